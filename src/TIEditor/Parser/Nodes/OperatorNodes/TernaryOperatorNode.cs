/*
 * Semantic check for the conditional operator, whose children 0, 1 and 2 are the condition, the
 * true branch and the false branch. Each child is checked first. Then the condition must be
 * boolean and both branches must report the same type, which becomes this node's type.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes
{
    public class TernaryOperatorNode : ExpressionNode
    {
        public ExpressionNode Condition
        {
            get { return (ExpressionNode)GetChild(0); }
        }

        public ExpressionNode TrueValue
        {
            get { return (ExpressionNode)GetChild(1); }
        }

        public ExpressionNode FalseValue
        {
            get { return (ExpressionNode)GetChild(2); }
        }


        public TernaryOperatorNode(IToken token) : base(token)
        {
        }

        /// <summary>
        /// Children are checked in order and the first failure stops the walk, so later children
        /// add no errors and ReturnType stays unset.
        /// </summary>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            if (!Condition.CheckSematics(scope, errors))
            {
                return false;
            }
            if (!TrueValue.CheckSematics(scope, errors))
            {
                return false;
            }
            if (!FalseValue.CheckSematics(scope, errors))
            {
                return false;
            }
            // This runs after the child checks because a child's ReturnType is only meaningful
            // once that child has passed its own check.
            if (Condition.ReturnType != TiTypes.Boolean)
            {
                errors.Add(new TiError
                               {
                                   Line = Condition.Line,
                                   Column = Condition.CharPositionInLine,
                                   Message = "Invalid use of ternary operator with a non-boolean condition."
                               });
                return false;
            }
            // The types must match exactly, with no widening, and the error is reported at the
            // false branch's position.
            if (TrueValue.ReturnType != FalseValue.ReturnType)
            {
                errors.Add(new TiError
                               {
                                   Line = FalseValue.Line,
                                   Column = FalseValue.CharPositionInLine,
                                   Message = "Invalid use of ternary operator with not matched types."
                               });
                return false;
            }
            ReturnType = TrueValue.ReturnType;
            return true;
        }
    }
}
