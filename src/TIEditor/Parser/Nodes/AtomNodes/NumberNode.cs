/*
 * Numeric literal nodes, whose result type is fixed as numeric when they are constructed.
 */
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.AtomNodes
{
  public abstract class NumberNode : ExpressionNode
  {
    protected NumberNode(IToken token)
      :base(token)
    {
      ReturnType = TiTypes.Numeric;
    }
  }
}
