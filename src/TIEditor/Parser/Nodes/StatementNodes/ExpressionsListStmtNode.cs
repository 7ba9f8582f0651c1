/*
 * Checks each child in order against the same scope and stops at the first failure, so errors from
 * later children are never collected.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    public class ExpressionsListStmtNode : TreeNode
    {
        public ExpressionsListStmtNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                // Each child is cast to ExpressionNode, so any child of another type throws
                // InvalidCastException instead of being reported as an error.
                if (!((ExpressionNode)GetChild(i)).CheckSematics(scope, errors))
                    return false;
            }
            return true;
        }
    }
}
