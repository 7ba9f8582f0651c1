using Antlr.Runtime;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// A call written as a statement; its children and checks are those of a function call.
    /// </summary>
    public class ProcedureCallStmtNode : FunctionCallStmtNode
    {
        public ProcedureCallStmtNode(IToken token) : base(token) { }
    }
}
