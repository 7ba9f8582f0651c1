using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Nodo para las expresiones de identificador solo
    /// </summary>
    public class IdStmtNode : TreeNode
    {        
        //Retorna el id
        public string Id
        {
            get
            {
                return GetChild(0).Text;
            }
        }

        public IdStmtNode(IToken token)
            : base(token)
        { }

        /// <summary>
        /// Chequeo de errores del nodo id solo
        /// </summary>
        /// <param name="scope"> Scope actual para verificar si es una función definida </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // Function names are looked up lower-cased, so matching ignores case.
            if (scope.ContainsFunction(Id.ToLower()))
            {
                TiFunction fun = scope.GetFunction(Id.ToLower());
                // A bare identifier is a call without arguments, so, as for an explicit call, it
                // is only valid for a function none of whose arguments is required.
                if (fun.NonOptionalArgs > 0)
                {
                    errors.Add(new TiError()
                    {
                        Line = this.Line,
                        Column = this.CharPositionInLine,
                        Message = string.Format("No overload for function '{0}' take 0 argument.", Id)
                    });
                    return false;
                }
            }
            else
            {
                errors.Add(new TiError()
                {
                    Line = this.Line,
                    Column = this.CharPositionInLine,
                    Message = string.Format("The name '{0}' does not exist in the current context.", Id)
                });
                return false;
            }
            return true;         
        }
    }
}
