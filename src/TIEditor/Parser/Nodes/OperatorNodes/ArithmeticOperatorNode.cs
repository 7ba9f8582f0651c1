/*
 * Type-checks binary arithmetic operators. Both operands are checked first, then each must be
 * numeric. The node's own type is set to numeric at construction.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes
{
  public abstract class ArithmeticOperatorNode : BinaryOperatorNode
  {
    protected ArithmeticOperatorNode(IToken token)
      : base(token)
    {
      ReturnType = TiTypes.Numeric;
    }

    public override bool CheckSematics(Scope scope, List<TiError> errors)
    {
      // Operand errors have already been reported by the base check, so stop here without adding a
      // type error on top.
      if (!base.CheckSematics(scope, errors))
        return false;

      if(LeftOperand.ReturnType != TiTypes.Numeric)
      {
        errors.Add(new TiError
        {
          Line = LeftOperand.Line,
          Column = LeftOperand.CharPositionInLine,
          Message = string.Format("Invalid use of {0} operator with a non-numeric left value.", Operator)
        });
        // Stop at the first bad operand, so a non-numeric left side hides any type error on the
        // right.
        return false;
      }

      if (RightOperand.ReturnType != TiTypes.Numeric)
      {
        errors.Add(new TiError
        {
          Line = RightOperand.Line,
          Column = RightOperand.CharPositionInLine,
          Message = string.Format("Invalid use of {0} operator with a non-numeric right value.", Operator)
        });
        return false;
      }

      return true;
    }
  }
}
