using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Nodo de declaración elseif
    /// </summary>
    public class ElseIfStmtNode : TreeNode
    {
        /// <summary>
        /// Child 0 is the condition and child 1 the body; the parser must build the node in that
        /// order.
        /// </summary>
        public ExpressionNode Condition
        {
            get { return (ExpressionNode)GetChild(0); }
        }

        public TreeNode Expressions
        {
            get { return (TreeNode)GetChild(1); }
        }

        public ElseIfStmtNode(IToken token) : base(token)
        {
        }

        /// <summary>
        /// Chequeo de errores semanticos en elseif
        /// </summary>
        /// <param name="scope"> Scope actual </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns></returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            if (!Condition.CheckSematics(scope, errors))
            { return false; }
            // The condition is checked first so its ReturnType is known; a non-Boolean condition
            // stops before the body is checked.
            if (Condition.ReturnType != TiTypes.Boolean)
            {
                errors.Add(new TiError()
                {
                    Line = this.Line,
                    Column = this.CharPositionInLine,
                    Message = "Invalid use of elseif statement with a non-boolean condition."
                });
                return false;
            }
            return Expressions.CheckSematics(scope, errors);
        }
    }
}
