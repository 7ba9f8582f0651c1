namespace IDE
{
    /// <summary>
    /// Variable de Sistema
    /// </summary>
    public class SystemVariable
    {
        /// <summary>
        /// Instacia de una variable de sistema
        /// </summary>
        /// <param name="readOnly"> Variable solo de lectura</param>
        /// <param name="initialized"> Variable Inicializada </param>
        public SystemVariable(bool readOnly, bool initialized)
        {
            ReadOnly = readOnly;
            Initialized = initialized;
        }

        public string Name { get; set; }
        public TIEditor.Parser.TiTypes Type { get; set; }
        public bool ReadOnly { get; private set; }
        public bool Initialized { get; set; } 

        public string ApplicableTabs { get; set; }
        public string Description { get; set; }      
        public string ApplicableIn { get; set; }
        public string Syntax { get; set; }
        public string ReturnDescription { get; set; }
        public string Example { get; set; }
    }
}
