/*
 * Tree node whose semantic check always succeeds without inspecting its children, the scope or
 * errors.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes
{
    public class OkNode : TreeNode
    {
        public OkNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            return true;
        }
    }
}
