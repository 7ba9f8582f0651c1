/*
 * Type-checks a unary minus: its one child must pass its own check and be Numeric, and the result
 * type is Numeric from construction on.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    /// <summary>
    /// Unary minus: one Numeric operand, a Numeric result.
    /// </summary>
    public class UnaryMinusOperatorNode : ExpressionNode
    {
        public ExpressionNode Operand
        {
            get { return (ExpressionNode)GetChild(0); }
        }

        public UnaryMinusOperatorNode(IToken token)
            : base(token)
        {
            ReturnType = TiTypes.Numeric;
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // A failed operand has already reported its own error, so this returns without adding
            // another one.
            if (!Operand.CheckSematics(scope, errors))
                return false;
            if (Operand.ReturnType != TiTypes.Numeric)
            {
                errors.Add(new TiError
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = "Invalid use of unary - operator with a non-numeric value."
                });
                return false;
            }
            return true;
        }
    }
}
