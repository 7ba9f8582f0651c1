/*
 * An else branch whose semantic check just delegates to its first child, the expressions it holds,
 * so it passes or fails exactly as that child does.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    public class ElseStmtNode : TreeNode
    {
        public TreeNode Expressions { get { return (TreeNode)GetChild(0); } }

        public ElseStmtNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            return Expressions.CheckSematics(scope, errors);
        }
    }
}
