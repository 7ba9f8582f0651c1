using System.Collections.Generic;

namespace TIEditor.Parser
{
    /// <summary>
    /// Functions and variables known to a check; a lookup that fails here goes on into the parent.
    /// </summary>
    public class Scope
    {
        private readonly Scope _parent;
        private readonly List<TiFunction> _functions = new List<TiFunction>();

        public Scope() : this(null) { }

        public Scope(Scope parent)
        {
            _parent = parent;
            Variables = new List<TiVar>();
        }

        /// <summary>
        /// This scope's own variables, not those of its parent.
        /// </summary>
        public List<TiVar> Variables { get; private set; }

        /// <summary>
        /// Set while the body of a loop is checked.
        /// </summary>
        public bool InsideLoop { get; set; }

        public void Add(TiFunction function)
        {
            _functions.Add(function);
        }

        public void Add(TiVar variable)
        {
            Variables.Add(variable);
        }

        public bool ContainsFunction(string name)
        {
            return GetFunction(name) != null;
        }

        public TiFunction GetFunction(string name)
        {
            return _functions.Find(f => f.Name == name) ?? (_parent == null ? null : _parent.GetFunction(name));
        }

        public TiVar GetVariable(string name)
        {
            return Variables.Find(v => v.Id == name) ?? (_parent == null ? null : _parent.GetVariable(name));
        }
    }
}
