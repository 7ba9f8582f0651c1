using System.Collections.Generic;
using System.Globalization;
using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.AtomNodes
{
  public class FloatNode : NumberNode
  {
    public FloatNode(IToken token)
      : base(token)
    {
    }

    public override bool CheckSematics(Scope scope, List<TiError> errors)
    {
      float value;
      // A literal is always written with a dot, whatever the machine's culture; text that float
      // cannot read is reported at the literal, like IntNode does.
      if (!float.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
      {
        errors.Add(new TiError
        {
          Line = Line,
          Column = CharPositionInLine,
          Message = "Integral constant is too large."
        });
        return false;
      }
      return true;
    }
  }
}
