/*
 * An arithmetic operator node whose operator text is two backslashes; all semantic checking comes
 * from its base class.
 */
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    public class DivZeroOperatorNode : ArithmeticOperatorNode
    {
        public DivZeroOperatorNode(IToken token) : base(token)
        {
            Operator = @"\\";
        }
    }
}
