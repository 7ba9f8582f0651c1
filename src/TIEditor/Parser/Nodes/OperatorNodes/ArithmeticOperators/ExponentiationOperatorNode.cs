namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    /// <summary>
    /// Nodo que representa la operación eleveda
    /// </summary>
    internal class ExponentiationOperatorNode : ArithmeticOperatorNode
    {
        public ExponentiationOperatorNode(Antlr.Runtime.IToken token)
            : base(token)
        {
            // Only the operator symbol is set here; type checking of the operands is left to the
            // ArithmeticOperatorNode base.
            Operator = "^";
        }
    }
}
