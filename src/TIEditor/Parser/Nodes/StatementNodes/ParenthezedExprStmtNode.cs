/*
 * Checks the inner expression and then copies its type, so the parentheses never change a type.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// An expression in parentheses, of its one child's type.
    /// </summary>
    public class ParenthezedExprStmtNode : ExpressionNode
    {
        public ExpressionNode Expression
        {
            get { return (ExpressionNode)GetChild(0); }
        }

        public ParenthezedExprStmtNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            if (!Expression.CheckSematics(scope, errors))
                return false;
            // ReturnType is set only after a successful check; on failure it keeps its earlier
            // value.
            ReturnType = Expression.ReturnType;
            return true;
        }
    }
}
