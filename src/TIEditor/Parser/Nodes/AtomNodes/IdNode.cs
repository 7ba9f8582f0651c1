using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.AtomNodes
{
    /// <summary>
    /// A name read as a value: it takes the type of the variable it names.
    /// </summary>
    public class IdNode : ExpressionNode
    {
        public IdNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // Variable names are looked up lower-cased, so matching ignores case.
            TiVar variable = scope.GetVariable(Text.ToLower());
            if (variable == null)
            {
                errors.Add(new TiError
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = string.Format("The name '{0}' does not exist in the current context.", Text)
                });
                return false;
            }
            if (!variable.Initialized)
            {
                errors.Add(new TiError
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = string.Format("Use of unassigned variable '{0}'.", Text)
                });
                return false;
            }
            ReturnType = variable.Type;
            return true;
        }
    }
}
