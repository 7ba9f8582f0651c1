/*
 * Base for binary comparison nodes. The result type is fixed to Boolean, and the semantic check
 * first runs the base binary checks, then rejects operands whose types differ.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes
{
    public abstract class RelationalOperatorNode : BinaryOperatorNode
    {
        protected RelationalOperatorNode(IToken token)
            : base(token)
        {
            ReturnType = TiTypes.Boolean;
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            if (!base.CheckSematics(scope, errors))
                return false;

            // Types must be exactly equal, and no conversion is tried; a mismatch records one
            // error at this node's line and column and fails the check.
            if (LeftOperand.ReturnType != RightOperand.ReturnType)
            {
                errors.Add(new TiError()
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = "Types of left and right operands of the binary relational operator does not match."
                }
                );
                return false;
            }

            return true;
        }
    }
}
