/*
 * Base for binary logical operators, whose result is always Boolean. The semantic check requires
 * both operands to be Boolean.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.LogicOperators
{
    public class LogicOperatorNode : BinaryOperatorNode
    {
        public LogicOperatorNode(IToken token) : base(token)
        {
            // Set in the constructor, so the result type is Boolean even when an operand is not.
            ReturnType = TiTypes.Boolean;
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // The base check runs first. If it fails, the operand types are not inspected, which
            // avoids stacking errors.
            if (!base.CheckSematics(scope, errors))
                return false;

            // The left operand is tested before the right, so at most one type error is added per
            // node, placed at the position of the offending operand.
            if (LeftOperand.ReturnType != TiTypes.Boolean)
            {
                errors.Add(new TiError
                               {
                                   Line = LeftOperand.Line,
                                   Column = LeftOperand.CharPositionInLine,
                                   Message = "Invalid use of binary logical operator with a non-boolean left value."
                               });
                return false;
            }

            if (RightOperand.ReturnType != TiTypes.Boolean)
            {
                errors.Add(new TiError
                               {
                                   Line = RightOperand.Line,
                                   Column = RightOperand.CharPositionInLine,
                                   Message = "Invalid use of binary logical operator with a non-boolean right value."
                               });
                return false;
            }

            return true;
        }
    }
}
