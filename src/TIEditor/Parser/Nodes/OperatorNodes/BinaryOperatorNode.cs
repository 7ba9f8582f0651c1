/*
 * Two-operand expression nodes that read their operands from children 0 and 1 and check them left
 * to right.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes
{
  public abstract class BinaryOperatorNode : ExpressionNode
  {
    public ExpressionNode LeftOperand
    {
      get { return (ExpressionNode)GetChild(0); }
    }
    public ExpressionNode RightOperand
    {
      get { return (ExpressionNode)GetChild(1); }
    }
    protected string Operator { get; set; }

    protected BinaryOperatorNode(IToken token) : base(token) { }

    public override bool CheckSematics(Scope scope, List<TiError> errors)
    {
      // && short-circuits: if the left operand fails, the right one is never checked and its
      // errors are not reported.
      return LeftOperand.CheckSematics(scope, errors) && RightOperand.CheckSematics(scope, errors);
    }
  }
}
