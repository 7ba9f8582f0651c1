/*
 * Checks that an integer literal's text fits in an int. For example, "3000000000" exceeds
 * 2147483647, so an error is reported at the token's position and the check returns false.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.AtomNodes
{
    public class IntNode : NumberNode
    {
        public IntNode(IToken token) : base(token)
        {
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            int value;
            if (!int.TryParse(Text, out value))
            {
                errors.Add(new TiError {Line = Line, Column = CharPositionInLine, Message = "Integral constant is too large."});
                return false;
            }
            return true;
        }
    }
}
