using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.RelationalOperators
{
    /// <summary>
    /// The numeric comparisons =, &lt;&gt;, &lt;, &gt;, &lt;= and &gt;=; the token kept in the node tells them apart.
    /// </summary>
    public class NumericRelationalOperatorNode : RelationalOperatorNode
    {
        public NumericRelationalOperatorNode(IToken token)
            : base(token)
        { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // The base has already refused operands of two different types, so the left operand
            // tells the type of both.
            if (!base.CheckSematics(scope, errors))
                return false;
            if (LeftOperand.ReturnType != TiTypes.Numeric)
            {
                errors.Add(new TiError
                {
                    Line = LeftOperand.Line,
                    Column = LeftOperand.CharPositionInLine,
                    Message = "Invalid type of left operand in the binary relational operator."
                });
                return false;
            }
            return true;
        }
    }
}
