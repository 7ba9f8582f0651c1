using System.Collections.Generic;
using System.Linq;

namespace TIEditor.Parser
{
    /// <summary>
    /// Symbol table entry for a built-in function: its fixed parameters' types, how many of them
    /// must be given, and the type every variable argument must have.
    /// </summary>
    public class TiFunction
    {
        public string Name { get; private set; }

        public TiTypes ReturnType { get; private set; }

        public List<TiTypes> FixedArgs { get; private set; }

        public int NonOptionalArgs { get; private set; }

        public TiTypes VarArgs { get; private set; }

        public bool HasVarArgs { get; set; }

        public TiFunction(string name, TiTypes returnType, List<TiTypes> fixedArgs, List<bool> optional, TiTypes varArgs)
        {
            Name = name;
            ReturnType = returnType;
            FixedArgs = fixedArgs;
            NonOptionalArgs = optional.Count(x => !x);
            VarArgs = varArgs;
        }
    }
}
