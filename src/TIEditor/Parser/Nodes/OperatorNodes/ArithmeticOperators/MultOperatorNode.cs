using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    /// <summary>
    /// Arithmetic node that sets its operator text to "*".
    /// </summary>
    public class MultOperatorNode : ArithmeticOperatorNode
    {
        public MultOperatorNode(IToken token)
            : base(token)
        {
            Operator = "*";
        }
    }
}
