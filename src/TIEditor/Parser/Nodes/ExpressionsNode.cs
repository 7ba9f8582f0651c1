/*
 * Checks the semantics of each child node in order against one shared scope, stopping at the first
 * failing child and succeeding only when every child passes.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes
{
    public class ExpressionsNode : TreeNode
    {
        public ExpressionsNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                if (!((TreeNode)GetChild(i)).CheckSematics(scope, errors))
                    return false;
            }
            return true;
        }
    }
}
