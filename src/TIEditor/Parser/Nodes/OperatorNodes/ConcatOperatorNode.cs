/*
 * Type-checks the & operator: the base check runs first, then the left operand and then the right
 * operand must be String, and the result type is String from construction on.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes
{
    /// <summary>
    /// String concatenation &amp;: two String operands, a String result.
    /// </summary>
    public class ConcatOperatorNode : BinaryOperatorNode
    {
        public ConcatOperatorNode(IToken token) : base(token)
        {
            Operator = "&";
            ReturnType = TiTypes.String;
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // A failed base check returns at once, so no type error is added on top of it.
            if (!base.CheckSematics(scope, errors))
                return false;

            // Only the first bad operand is reported, as for the arithmetic operators.
            ExpressionNode wrong = LeftOperand.ReturnType != TiTypes.String ? LeftOperand
                : RightOperand.ReturnType != TiTypes.String ? RightOperand : null;
            if (wrong != null)
            {
                // The error points at the bad operand instead of the operator: 1 & "a" reports at
                // the 1 with "non-string left value".
                errors.Add(new TiError
                {
                    Line = wrong.Line,
                    Column = wrong.CharPositionInLine,
                    Message = string.Format("Invalid use of {0} operator with a non-string {1} value.", Operator,
                                            wrong == LeftOperand ? "left" : "right")
                });
                return false;
            }
            return true;
        }
    }
}
