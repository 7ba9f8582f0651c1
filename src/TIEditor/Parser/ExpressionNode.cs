/*
 * Parse-tree nodes that yield a value, each exposing the TiTypes of its result.
 */
using Antlr.Runtime;

namespace TIEditor.Parser
{
  public abstract class ExpressionNode : TreeNode
  {
    protected ExpressionNode(IToken token) : base(token) { }

    public TiTypes ReturnType { get; protected set; }
  }
}
