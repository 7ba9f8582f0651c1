/*
 * Base parse-tree node. Each subclass checks itself within a scope, adds problems to errors and
 * returns whether it passed.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace TIEditor.Parser
{
  public abstract class TreeNode : CommonTree
  {
    public abstract bool CheckSematics(Scope scope, List<TiError> errors);

    protected TreeNode(IToken token) : base(token) { }
  }
}
