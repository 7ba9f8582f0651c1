/*
 * Holds a variable's id and type, both fixed at construction, plus settable read-only and
 * initialized flags.
 */
using TIEditor.Parser.Nodes;

namespace TIEditor.Parser
{
    public class TiVar
    {
        public string Id { get; private set; }

        public TiTypes Type { get; private set; }

        public TiVar(string id, TiTypes type)
        {
            Id = id;
            Type = type;
        }

        public bool ReadOnly { get; set; }

        public bool Initialized { get; set; }
    }
}
