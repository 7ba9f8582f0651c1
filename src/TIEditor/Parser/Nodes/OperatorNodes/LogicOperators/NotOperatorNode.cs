using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.OperatorNodes.LogicOperators
{
    /// <summary>
    /// Operador not ~
    /// </summary>
    public class NotOperatorNode:ExpressionNode
    {
        public ExpressionNode Expression
        { 
            get
            {
                return (ExpressionNode)GetChild(0); }
        }
        public NotOperatorNode(IToken token)
            : base(token)
        { 
            // The result is always Boolean, even when the operand fails the check, so parent nodes
            // can still check their types.
            ReturnType=TiTypes.Boolean;
        }

        /// <summary>
        /// Chequeo de errores lógico
        /// </summary>
        /// <param name="scope"> Scope para ver la existencia de variable </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // Errors inside the operand stop here before its type is tested.
            if (!Expression.CheckSematics(scope,errors))
            { return false; }
            if (Expression.ReturnType != TiTypes.Boolean)
            {
                errors.Add(new TiError()
                {
                    Line=this.Line,
                    Column=this.CharPositionInLine,
                    Message="Invalid use of ~ operator with a non-bool value."
                });
                return false;
            }
            return true;
        }
    }
}
