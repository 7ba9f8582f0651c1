/*
 * Semantic check for a function call used as an expression: child 0 is the name token and child 1
 * is a list node holding the argument expressions. The function is resolved in the scope, and the
 * argument count is checked against its required, fixed and variadic limits. Each argument is then
 * checked, and each argument's type is matched against its fixed or variadic parameter type. On
 * success the function's return type becomes this node's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using TIEditor.Parser.Nodes.AtomNodes;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    public class FunctionCallStmtNode : ExpressionNode
    {
        public string FunctionId
        {
            get { return GetChild(0).Text; }
        }

        /// <summary>
        /// This is enumerated lazily and walked again on every Count or ElementAt call; every child
        /// of the list node must be an ExpressionNode or the cast throws.
        /// </summary>
        public IEnumerable<ExpressionNode> Expressions
        {
            get
            {
                // An empty list node has no Children collection to walk, so zero arguments yield
                // an empty sequence.
                if (GetChild(1).ChildCount <= 0)
                {
                    yield break;
                }
                foreach (var e in ((CommonTree)GetChild(1)).Children)
                {
                    yield return (ExpressionNode) e;
                }
            }
        }

        public FunctionCallStmtNode(IToken token) : base(token)
        {
        }

        public override bool CheckSematics(Scope scope, List<TiError> errors)
        {
            // The lookup uses the lower-cased id, while error messages show the name as written.
            if (!scope.ContainsFunction(FunctionId.ToLower()))
            {
                errors.Add(new TiError
                               {
                                   Line = Line,
                                   Column = CharPositionInLine,
                                   Message =
                                       string.Format("The name '{0}' does not exist in the current context.",
                                                     FunctionId)
                               });
                return false;
            }
            var fun = scope.GetFunction(FunctionId.ToLower());
            // Worked example: with two fixed args, one of them required and no varargs, zero
            // arguments fail here, one or two pass, and three fail at the next check.
            if (fun.NonOptionalArgs > Expressions.Count())
            {
                errors.Add(new TiError()
                               {
                                   Line = Line,
                                   Column = CharPositionInLine,
                                   Message =
                                       string.Format("No overload for function '{0}' take {1} argument.",
                                                     FunctionId, Expressions.Count())
                               });
                return false;
            }
            // Arguments beyond the fixed list are allowed only when the function declares varargs.
            if (Expressions.Count() > fun.FixedArgs.Count() && !fun.HasVarArgs)
            {
                errors.Add(new TiError
                               {
                                   Line = Line,
                                   Column = CharPositionInLine,
                                   Message =
                                       string.Format("No overload for function '{0}' take {1} argument.",
                                                     FunctionId,
                                                     Expressions.Count())
                               });
                return false;
            }
            // Arguments are checked before any type comparison so their ReturnType is set, and the
            // first failing argument ends the check.
            foreach (var expr in Expressions)
            {
                if (!expr.CheckSematics(scope, errors))
                {
                    return false;
                }
            }
            // Math.Min covers calls that omit optional trailing arguments, so only the positions
            // actually supplied are compared.
            for (var i = 0; i < Math.Min(Expressions.Count(), fun.FixedArgs.Count()); i ++)
            {
                if (fun.FixedArgs.ElementAt(i) != Expressions.ElementAt(i).ReturnType)
                {
                    errors.Add(new TiError
                                   {
                                       Line = Expressions.ElementAt(i).Line,
                                       Column = Expressions.ElementAt(i).CharPositionInLine,
                                       Message = "Fixed parameter has an invalid type."
                                   });
                    return false;
                }
            }
            // This loop only runs when there are more arguments than fixed parameters; for
            // example, with two fixed parameters and four arguments, indices 2 and 3 must match
            // VarArgs.
            for (var i = fun.FixedArgs.Count(); i < Expressions.Count(); i ++)
            {
                if (fun.VarArgs != Expressions.ElementAt(i).ReturnType)
                {
                    errors.Add(new TiError
                                   {
                                       Line = Expressions.ElementAt(i).Line,
                                       Column = Expressions.ElementAt(i).CharPositionInLine,
                                       Message = "Variable parameter has an invalid type."
                                   });
                    return false;
                }
            }
            ReturnType = fun.ReturnType;
            return true;
        }

    }
}
