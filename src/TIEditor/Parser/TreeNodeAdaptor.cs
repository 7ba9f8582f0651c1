/*
 * Acts as the ANTLR parser's tree adaptor, so every node the parser builds and every syntax error
 * it recovers from passes through here. Create maps each token type to a typed node class that
 * carries its own semantic check, and falls back to a plain CommonTree for unmapped types.
 * ErrorNode turns each recognition exception into a TiError with the token's line and column and
 * appends it to the shared _Errors list. It still lets the base adaptor build the error node so
 * parsing can go on. Callers read _Errors after parsing.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using TIEditor.Parser.Nodes;
using AtomNodes = TIEditor.Parser.Nodes.AtomNodes;
using OperatorNodes = TIEditor.Parser.Nodes.OperatorNodes;
using StatementNodes = TIEditor.Parser.Nodes.StatementNodes;

namespace TIEditor.Parser
{
    public class TreeNodeAdaptor : CommonTreeAdaptor
    {
        /// <summary>
        /// Collects syntax errors across every ErrorNode call on this adaptor instance; nothing
        /// here clears it.
        /// </summary>
        public List<TiError> _Errors = new List<TiError>();
        
        /// <summary>
        /// The parser calls this during error recovery, and the branch taken depends on the
        /// exception's runtime type.
        /// </summary>
        public override object ErrorNode(ITokenStream input, IToken start, IToken stop, RecognitionException e)
        {
            // This case is tested before MismatchedTokenException, its base class in the ANTLR
            // runtime, so a missing token gets its own message.
            if (e is MissingTokenException)
            {
                var missingTokenException = (MissingTokenException)e;
                // A token type of zero or less has no name to show and is reported as EOF; any
                // other type is looked up in the parser's name table.
                var expecting = missingTokenException.MissingType > 0 ? tigrammarParser.tokenNames[missingTokenException.MissingType] : "EOF";
                string message = string.Format("Unexpected token: {0}, expecting: {1}", missingTokenException.Token.Text, expecting);
                _Errors.Add(new TiError { Message = message, Line = e.Token.Line, Column = e.Token.CharPositionInLine });
            } else if (e is MismatchedTokenException)
            {
                var mismatchedTokenException = (MismatchedTokenException)e;
                var expecting = mismatchedTokenException.Expecting > 0 ? tigrammarParser.tokenNames[mismatchedTokenException.Expecting] : "EOF";
                string message = string.Format("Unexpected token: {0}, expecting: {1}.", mismatchedTokenException.Token.Text, expecting);
                _Errors.Add(new TiError { Message = message, Line = e.Token.Line, Column = e.Token.CharPositionInLine });
			} else if (e is NoViableAltException)
            {
                // No expected token is known for this exception, so only the offending token's
                // text is reported.
                string message = string.Format("No recognizable alternative exists for: {0}", e.Token.Text);        
                _Errors.Add(new TiError { Message = message, Line = e.Token.Line, Column = e.Token.CharPositionInLine });
			} else
			{
				// Fallback for any other recognition exception, which names the unexpected token's
				// type rather than an expected one.
				var message = "Unexpected token " + e.Token.Text + " of type: " + (e.UnexpectedType > 0 ? tigrammarParser.tokenNames[e.UnexpectedType] : "EOF") + ".";
                _Errors.Add(new TiError { Message = message, Line = e.Token.Line, Column = e.Token.CharPositionInLine });
			}
            // The base adaptor still builds the error node, so the parser gets a node back and can
            // continue after the error is recorded.
            return base.ErrorNode(input, start, stop, e);
        }

        /// <summary>
        /// Every token the parser turns into a tree node comes through here, so this switch decides
        /// which semantic check each node later runs.
        /// </summary>
        public override object Create(IToken payload)
        {
            if (payload != null)
            {
                switch (payload.Type)
                {
                    case tigrammarLexer.INT:
                        return new AtomNodes.IntNode(payload);
                    case tigrammarLexer.FLOAT:
                        return new AtomNodes.FloatNode(payload);
                    case tigrammarLexer.STRING:
                        return new AtomNodes.StringNode(payload);
                    case tigrammarLexer.ID:
                        return new AtomNodes.IdNode(payload);
                    case tigrammarLexer.PLUS:
                        return new OperatorNodes.ArithmeticOperators.PlusOperatorNode(payload);
                    case tigrammarLexer.MINUS:
                        return new OperatorNodes.ArithmeticOperators.MinusOperatorNode(payload);
                    case tigrammarLexer.MULT:
                        return new OperatorNodes.ArithmeticOperators.MultOperatorNode(payload);
                    case tigrammarLexer.DIV:
                        return new OperatorNodes.ArithmeticOperators.DivOperatorNode(payload);
                    case tigrammarLexer.DIV_ZERO:
                        return new OperatorNodes.ArithmeticOperators.DivZeroOperatorNode(payload);
                    case tigrammarLexer.EXP:
                        return new OperatorNodes.ArithmeticOperators.ExponentiationOperatorNode(payload);
                    case tigrammarLexer.CONCAT:
                        return new OperatorNodes.ConcatOperatorNode(payload);
                    case tigrammarLexer.NEG:
                        return new OperatorNodes.ArithmeticOperators.UnaryMinusOperatorNode(payload);
                    // All six numeric comparisons share one node class, and the token passed in
                    // keeps the specific operator.
                    case tigrammarLexer.EQUAL:                    
                    case tigrammarLexer.NOT_EQUAL:
                    case tigrammarLexer.GREATER_THAN:
                    case tigrammarLexer.LESS_THAN:                        
                    case tigrammarLexer.GREATER_THAN_E:                        
                    case tigrammarLexer.LESS_THAN_E:
                        return new OperatorNodes.RelationalOperators.NumericRelationalOperatorNode(payload);
                    // Comparisons written with the C_ tokens get the string relational node
                    // instead of the numeric one.
                    case tigrammarLexer.C_EQUAL:
                    case tigrammarLexer.C_NOT_EQUAL:
                        return new OperatorNodes.RelationalOperators.StringRelationalOperatorNode(payload);
                    // AND and OR share one logic node class, which receives the token that tells
                    // them apart.
                    case tigrammarLexer.AND:
                    case tigrammarLexer.OR:
                        return new OperatorNodes.LogicOperators.LogicOperatorNode(payload);
                    case tigrammarLexer.NOT:
						return new OperatorNodes.LogicOperators.NotOperatorNode(payload);
                    // The QUESTION token becomes the root of a ternary node, whose check expects
                    // exactly three expression children in order.
                    case tigrammarLexer.QUESTION:
                        return new OperatorNodes.TernaryOperatorNode(payload);
                    case tigrammarLexer.PARENTHESIS_EXPR:
                        return new StatementNodes.ParenthezedExprStmtNode(payload);
                    case tigrammarLexer.IDSTMT:
                        return new StatementNodes.IdStmtNode(payload);
                    case tigrammarLexer.ASSIGN:
                        return new StatementNodes.AssignationStmtNode(payload);
                    case tigrammarLexer.PROCEDURE_CALL:
                        return new StatementNodes.ProcedureCallStmtNode(payload);
                    // A FUNCTION_CALL node's check expects the name as child 0 and a list of
                    // argument expressions as child 1.
                    case tigrammarLexer.FUNCTION_CALL:
                        return new StatementNodes.FunctionCallStmtNode(payload);
					case tigrammarLexer.IF:
                        return new StatementNodes.IfStmtNode(payload);
					case tigrammarLexer.ELSEIF:
                        return new StatementNodes.ElseIfStmtNode(payload);
					case tigrammarLexer.ELSE: 
                        return new StatementNodes.ElseStmtNode(payload);
					case tigrammarLexer.WHILE:
                        return new StatementNodes.WhileStmtNode(payload);
					case tigrammarLexer.EXPRESSIONS:
                        return new StatementNodes.ExpressionsListStmtNode(payload);
					case tigrammarLexer.INTERRUPT:
                        return new StatementNodes.BreakStmtNode(payload);
					// EXPRESSIONS_AUX maps to ExpressionsNode from the base Nodes namespace,
					// unlike EXPRESSIONS, which becomes ExpressionsListStmtNode.
					case tigrammarLexer.EXPRESSIONS_AUX:
						return new ExpressionsNode(payload);
                    // CONDITION and CONSTANT both get OkNode, whose semantic check passes without
                    // looking at its children.
                    case tigrammarLexer.CONDITION:
                        return new OkNode(payload);
                    case tigrammarLexer.CONSTANT:
                        return new OkNode(payload);
                    // Unmapped token types become plain CommonTree nodes with no semantic check of
                    // their own.
                    default:
                        return new CommonTree(payload);
                }
            }
            // A null payload gives a token-less CommonTree, which the ANTLR adaptor uses as a nil
            // root when building node lists.
            return new CommonTree(payload);
        }
    }



}
