/*
 * Arithmetic division node that only sets its operator symbol to "/".
 */
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    public class DivOperatorNode : ArithmeticOperatorNode
    {
        public DivOperatorNode(IToken token)
            : base(token)
        {
            Operator = "/";
        }
    }
}
