using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.AtomNodes
{
    /// <summary>
    /// Nodo de tipo valor String
    /// </summary>
    public class StringNode : ExpressionNode
    {
        public StringNode(IToken token)
            : base(token)
        { 
            // A string literal always has type String and needs no checks.
            ReturnType=TiTypes.String;
        }

        /// <summary>
        /// Chequea semantica en valor string
        /// </summary>
        /// <param name="scope"> Scope para ver la existencia de variable </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            return true;
        }
    }
}
