using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Child 0 is the condition and child 1 the body, which is checked as inside a loop.
    /// </summary>
    public class WhileStmtNode : TreeNode
    {
        public ExpressionNode Condition
        {
            get { return (ExpressionNode)GetChild(0); }
        }

        public TreeNode Expressions
        {
            get { return (TreeNode)GetChild(1); }
        }

        public WhileStmtNode(IToken token) : base(token) { }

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
                    Message = "Invalid use of while statement with a non-boolean condition."
                });
                return false;
            }
            // Blocks open no scope of their own; only the loop flag is set for the body.
            bool insideLoop = scope.InsideLoop;
            scope.InsideLoop = true;
            bool result = Expressions.CheckSematics(scope, errors);
            scope.InsideLoop = insideLoop;
            return result;
        }
    }
}
