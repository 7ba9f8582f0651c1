/*
 * Checks an if statement. The condition must pass its own check and be Boolean. Then the body
 * child and every later child are checked in order, stopping at the first failure.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
  public class IfStmtNode : TreeNode
  {
    public ExpressionNode Condition
    {
      get { return (ExpressionNode)base.GetChild(0); }
    }

    public TreeNode Expressions
    {
      get { return (TreeNode)base.GetChild(1); }
    }

    public IfStmtNode(IToken token) : base(token) { }

    public override bool CheckSematics(Scope scope, List<TiError> errors)
    {
      if (!Condition.CheckSematics(scope, errors))
        return false;
      if (Condition.ReturnType != TiTypes.Boolean)
      {
        errors.Add(new TiError
        {
          Line = Line,
          Column = CharPositionInLine,
          Message = "Invalid use of if statement with a non-bool condition."
        });
        return false;
      }
      if (!Expressions.CheckSematics(scope, errors))
        return false;
      // Children from index 2 on, after the condition and body, are checked in the same scope.
      // With only two children this loop does nothing.
      for (int i = 2; i < ChildCount; i++)
        if (!((TreeNode)GetChild(i)).CheckSematics(scope, errors))
          return false;
      return true;
    }
  }
}
