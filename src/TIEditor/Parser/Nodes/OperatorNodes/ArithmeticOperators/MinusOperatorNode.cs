namespace TIEditor.Parser.Nodes.OperatorNodes.ArithmeticOperators
{
    /// <summary>
    /// Nodo de tipo operador aritmetico resta 
    /// </summary>
    public class MinusOperatorNode:ArithmeticOperatorNode
    {
        public MinusOperatorNode(Antlr.Runtime.IToken token)
            : base(token)
        { 
            // Only the operator symbol is set; operand checks come from the ArithmeticOperatorNode
            // base.
            Operator="-";
        }
    }
}
