/*
 * A leaf node for a semicolon token; its semantic check always succeeds and adds no errors to the
 * list.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.TokenNodes
{
    public class SemicolonTokenNode : TreeNode
    {
        public SemicolonTokenNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            return true;
        }
    }
}
