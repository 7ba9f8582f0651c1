using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.RelationalOperators
{
    public class StringRelationalOperatorNode:RelationalOperatorNode
    {
        public StringRelationalOperatorNode(IToken token)
            : base(token)
        { }

        /// <summary>
        /// Chequeo de errores en operador relacional de cadenas
        /// </summary>
        /// <param name="scope"> Scope actual </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // Operand checks from the base run first, so the operand types are known before they
            // are compared.
            if (!base.CheckSematics(scope, errors))
            { return false; }
            // Only the first failing operand is reported; a bad right operand is not seen while
            // the left one is wrong.
            if (LeftOperand.ReturnType != TiTypes.String)
            {
                errors.Add(new TiError()
                {
                    Line=LeftOperand.Line,
                    Column=LeftOperand.CharPositionInLine,
                    Message="Invalid type of left operand in the binary relational operator."
                });
                return false;
            }
            if (RightOperand.ReturnType != TiTypes.String)
            {
                errors.Add(new TiError()
                {
                    Line = RightOperand.Line,
                    Column = RightOperand.CharPositionInLine,
                    Message = "Invalid type of right operand in the binary relational operator."
                });
                return false;
            }
            return true;
        }
    }
}
