using System.Collections.Generic;
using Antlr.Runtime;
using TIEditor.Parser.Nodes.AtomNodes;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Child 0 is the assigned name and child 1 the expression. A new name becomes a variable of
    /// the current scope with the expression's type.
    /// </summary>
    public class AssignationStmtNode : TreeNode
    {
        public IdNode Target
        {
            get { return (IdNode)GetChild(0); }
        }

        public ExpressionNode Expression
        {
            get { return (ExpressionNode)GetChild(1); }
        }

        public AssignationStmtNode(IToken token) : base(token) { }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            if (!Expression.CheckSematics(scope, errors))
                return false;

            string name = Target.Text.ToLower();
            TiVar variable = scope.GetVariable(name);
            if (variable == null)
            {
                scope.Add(new TiVar(name, Expression.ReturnType) { Initialized = true });
                return true;
            }
            if (variable.ReadOnly)
            {
                errors.Add(new TiError
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = string.Format("The variable '{0}' is read only and cannot be assigned to.", Target.Text)
                });
                return false;
            }
            if (variable.Type != Expression.ReturnType)
            {
                errors.Add(new TiError
                {
                    Line = Line,
                    Column = CharPositionInLine,
                    Message = string.Format("Cannot assign a {0} value to the {1} variable '{2}'.", Expression.ReturnType, variable.Type, Target.Text)
                });
                return false;
            }
            // A variable of the built-in scopes is shared by every page, so it is initialized
            // through a copy in this scope rather than changed.
            if (scope.Variables.Contains(variable))
                variable.Initialized = true;
            else if (!variable.Initialized)
                scope.Add(new TiVar(variable.Id, variable.Type) { Initialized = true });
            return true;
        }
    }
}
