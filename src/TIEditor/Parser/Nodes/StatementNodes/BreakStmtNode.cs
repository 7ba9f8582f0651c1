using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Nodo de declaración de break;
    /// </summary>
    public class BreakStmtNode : TreeNode
    {
        public BreakStmtNode(IToken token)
            : base(token)
        { }

        /// <summary>
        /// Chequeo de errores sematicos en break dentro de ciclo
        /// </summary>
        /// <param name="scope"> Scope actual </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // Valid only when the scope reports that it is inside a loop.
            if (!scope.InsideLoop)
            {
                errors.Add(new TiError()
                {
                    Line=this.Line,
                    Column=this.CharPositionInLine,
                    Message="No enclosing loop out of which to break."
                });
                return false;
            }
            return true;
        }
    }
}
