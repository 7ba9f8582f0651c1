/*
 * Describes one predefined function from an external definition file: its name, types, help texts
 * and per-parameter lists, which are parallel and indexed by argument position. Definitions()
 * turns the fixed and variable arguments into human-readable signature strings, and caches them on
 * the first call.
 */
using System.Collections.Generic;

namespace IDE
{
    /// <summary>
    /// Clase para modelar una función previamente definidad
    /// </summary>
    public class DefinedFunction
    {
        /// <summary>
        /// Cache for Definitions(). It stays null until the first call, so property changes made
        /// after that call are not reflected.
        /// </summary>
        List<string> definitions = null;
        public string Name{get; set;}
        public int FixedArgsCount { get; set; }

        /// <summary>
        /// Retorna si tiene varibale de argumento 
        /// </summary>
        public bool HasArgsVar { get; private set; }      
        
        public List<TIEditor.Parser.TiTypes> FixedArgsType { get; set; }

        public TIEditor.Parser.TiTypes ReturnType { get; set; }
        public string Description { get; set; }

        public TIEditor.Parser.TiTypes ArgsVarType { get; set; }
        public string Syntax { get; set; }
        public string ApplicableIn { get; set; }
        public string ApplicableTabs { get; set; }
        public List<string> ParamsNames { get; set; }
        public List<string> ParamsDesc { get; set; }
        public List<string> ParamsExample { get; set; }
        public List<bool> ParamsOptional { get; set; }     
        public string VarArgsName { get; set; }
        public string VarArgsDesc { get; set; }
        public string VarArgsExample { get; set; }
        public string Example { get; set; }

        public DefinedFunction(bool argumentsVariable)
        {
            this.HasArgsVar = argumentsVariable;          
        }

        /// <summary>
        /// True when at least one fixed argument is marked optional. ParamsOptional must be set
        /// first.
        /// </summary>
        public bool HasMultipleDefinitions()
        {
            return ParamsOptional.Contains(true);
        }

        /// <summary>
        /// Accumulates "name as type" pieces in m. Each optional argument adds a signature that
        /// ends with it, and each required one overwrites entry 0. Example: a required a:Numeric
        /// and an optional b:String yield ["a as Numeric", "a as Numeric, b as String"]. If every
        /// argument is optional, entry 0 stays "", the zero-argument form. The parameter lists must
        /// hold at least FixedArgsCount items.
        /// </summary>
        public IList<string> Definitions()
        {
            if (definitions == null)
            {
                definitions = new List<string>();
                string m = "";
                definitions.Add(m);
                for (int i = 0; i < FixedArgsCount; i++)
                {
                    m += ParamsNames[i] + " as " + FixedArgsType[i];
                    if (ParamsOptional[i])
                    {                    
                        definitions.Add(m);
                    }
                    else
                    {
                        definitions[0] = m;
                    }
                    
                    if (i < FixedArgsCount - 1)
                    {
                        m += ", ";
                    }
                }
                if (HasArgsVar)
                {
                    // Writes two sample variable arguments with $n$ replaced by 1 and 2, then an
                    // ellipsis and the N form. For example, "x$n$" gives "x1 as Numeric, x2 as
                    // Numeric, ..., xN as Numeric". The full form replaces entry 0.
                    for (int i = 1; i < 3 ; i++)
                    {
                        string varArg = VarArgsName.Replace("$n$", i.ToString());
                        m += (m == "" ? "" : ", ") + varArg + " as " + ArgsVarType;                  
                    }
                    m += ", ..., ";
                    m += VarArgsName.Replace("$n$", "N") + " as " + ArgsVarType;
                    definitions[0] = m;
                }
            }
            return definitions;
        }
    }
}
