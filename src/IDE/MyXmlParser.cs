/*
 * Reads an XML catalogue of functions and system variables from a file path, once, in the
 * constructor. Each Item element becomes either a SystemVariable, when its type attribute is
 * "var", or otherwise a DefinedFunction. Type names are mapped to TiTypes through
 * ConvertToTiTypes. Results are kept in document order and exposed through Functions and
 * Variables, which return the same lists the constructor filled.
 */
using System.Collections.Generic;
using System.Xml;

namespace IDE
{
    public class MyXmlParser
    {
        private List<DefinedFunction> _functions;
        private List<SystemVariable> _variables;

        /// <summary>
        /// The match ignores case, and both "numeric" and "number" give Numeric. Any other text,
        /// including an empty string, gives Nothing.
        /// </summary>
        private static TIEditor.Parser.TiTypes ConvertToTiTypes(string type)
        {
            switch (type.ToLower())
            {
                case "string":
                    return TIEditor.Parser.TiTypes.String;
                case "numeric":
                    return TIEditor.Parser.TiTypes.Numeric;
                case "number":
                    return TIEditor.Parser.TiTypes.Numeric;
                case "boolean":
                    return TIEditor.Parser.TiTypes.Boolean;
            }
            return TIEditor.Parser.TiTypes.Nothing;
        }

        /// <summary>
        /// Analisador de Xml
        /// </summary>
        /// <param name="path"> Dirección url </param>
        public MyXmlParser(string path)
        {
            _functions = new List<DefinedFunction>();
            _variables = new List<SystemVariable>();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            // Visits Item elements at any depth, not only the direct children of the root.
            foreach (XmlNode node in xmlDoc.GetElementsByTagName("Item"))
            {
                bool isVariable = false;
                bool isReadOnly = false;
                bool isInitialized = false;
                // The readonly and initialized flags are read only when a type attribute is
                // present. bool.Parse throws on any value other than true or false, in any letter
                // case.
                if (node.Attributes["type"] != null)
                {
                    isVariable = node.Attributes["type"].Value.ToLower() == "var";
                    if (node.Attributes["readonly"] != null)
                    {
                        isReadOnly = bool.Parse(node.Attributes["readonly"].Value);
                    }
                    if (node.Attributes["initialized"] != null)
                    {
                        isInitialized = bool.Parse(node.Attributes["initialized"].Value);
                    }
                }
                // These child elements are required on every Item. The indexer returns null for a
                // missing element, so reading InnerText then throws.
                string name = node["ItemName"].InnerText;
                string applicableIn = node["ApplicableIn"].InnerText;
                string applicableTabs = node["ApplicableTabs"].InnerText;
                string syntax = node["Syntax"].InnerText;
                string returnType = node["ReturnType"].InnerText.ToLower();
                string returnDesc = node["ReturnDescription"].InnerText;
                string example = node["Example"].InnerText;
                // Function
                if (!isVariable)
                {
                    string desc = node["FunctionDesc"].InnerText;
                    // ArgumentFixed and its count attribute are required for functions. A
                    // non-numeric count makes int.Parse throw.
                    int argsFixedCount = int.Parse(node["ArgumentFixed"].Attributes["count"].Value);
                    XmlNode argsVarNode = node["ArgumentVar"];

                    string argsVarType = "";
                    bool argsHasVar = argsVarNode != null ? true : false;
                    string argsVarName = "";
                    string argsVarDesc = "";
                    string argsVarExample = "";

                    // Only the first Arg element under ArgumentVar is read, so a function has a
                    // single variable-argument template.
                    if (argsHasVar)
                    {
                        argsVarType = argsVarNode["Arg"]["Type"].InnerText;
                        argsVarName = argsVarNode["Arg"]["Name"].InnerText;
                        argsVarDesc = argsVarNode["Arg"]["Desc"].InnerText;
                        argsVarExample = argsVarNode["Arg"]["Example"].InnerText;
                    }

                    List<TIEditor.Parser.TiTypes> argsType = new List<TIEditor.Parser.TiTypes>();
                    List<string> argsName = new List<string>();
                    List<string> argsDesc = new List<string>();
                    List<string> argsExample = new List<string>();
                    List<bool> argsOptional = new List<bool>();
                    if (argsFixedCount > 0)
                    {
                        for (int i = 0; i < argsFixedCount; i++)
                        {
                            // Arguments are taken by position among the child nodes. The first
                            // count children must therefore be argument elements, and any other
                            // node placed among them is read as an argument.
                            XmlNode arg = node["ArgumentFixed"].ChildNodes[i];
                            string optional = "";
                            if (arg.Attributes["type"] != null)
                            {
                                optional = arg.Attributes["type"].InnerText;
                            }
                            // Only the exact, case-sensitive value "Optional" marks an argument as
                            // optional.
                            argsOptional.Add(optional == "Optional" ? true : false);
                            argsType.Add(ConvertToTiTypes(arg["Type"].InnerText.ToLower()));
                            argsName.Add(arg["Name"].InnerText);
                            argsDesc.Add(arg["Desc"].InnerText);
                            argsExample.Add(arg["Example"].InnerText);
                        }
                    }
                    DefinedFunction func = new DefinedFunction(argsHasVar)
                    {
                        FixedArgsCount = argsFixedCount,
                        Name = name,
                        ReturnType = ConvertToTiTypes(returnType),
                        FixedArgsType = argsType,                       
                        Description = desc,
                        Syntax = syntax,
                        ApplicableIn = applicableIn,
                        ApplicableTabs = applicableTabs,
                        ParamsNames = argsName,
                        ParamsDesc = argsDesc,
                        ParamsExample = argsExample,
                        ParamsOptional = argsOptional,
                        VarArgsName = argsVarName,
                        VarArgsDesc = argsVarDesc,
                        VarArgsExample = argsVarExample,
                        Example = example
                    };
                    // Without variable arguments, ArgsVarType keeps its default value.
                    if (argsHasVar)
                    {
                        func.ArgsVarType = ConvertToTiTypes(argsVarType);
                    }

                    _functions.Add(func);
                }
                // System Variables
                else
                {
                    // Variables use ItemDesc rather than FunctionDesc. The ReturnDescription read
                    // above is stored only for variables.
                    string desc = node["ItemDesc"].InnerText;
                    SystemVariable sysVar = new SystemVariable(isReadOnly, isInitialized)
                    {
                        Name = name,
                        Description = desc,
                        ApplicableIn = applicableIn,
                        ApplicableTabs = applicableTabs,
                        Syntax = syntax,
                        Type = ConvertToTiTypes(returnType),
                        ReturnDescription = returnDesc,
                        Example = example
                    };
                    _variables.Add(sysVar);
                }
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes made by a caller are seen by every other
        /// holder of this parser.
        /// </summary>
        public List<DefinedFunction> Functions
        {
            get { return _functions; }
        }

        public List<SystemVariable> Variables
        {
            get { return _variables; }
        }
    }
}
