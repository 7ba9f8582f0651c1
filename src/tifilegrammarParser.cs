/*
 * Parses a token stream that must read HEADER, FOOTER, a literal '<EOF>' token and then end of
 * input, and builds a tree whose START_NODE root holds the HEADER and FOOTER tokens as children.
 * Callers construct it over a token stream and then call program(), which matches the four tokens
 * in order, keeps the matched tokens in rewrite streams, and assembles the tree through the tree
 * adaptor. Recognition errors are reported and recovered from, and the result holds an error node
 * instead of an exception being thrown.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;

public class tifilegrammarParser : Parser
{
    /// <summary>
    /// Token type numbers; apart from EOF, each value is the index of its name in tokenNames, so
    /// HEADER = 6 maps to "HEADER" and T__12 = 12 maps to "'&lt;EOF&gt;'".
    /// </summary>
    public const int EPILOG = 10;
    public const int START_NODE = 4;
    public const int WS = 5;
    public const int T__12 = 12;
    public const int FOOTER = 11;
    public const int PROLOG = 7;
    public const int HEADER = 6;
    public const int METADATA = 8;
    public const int EOF = -1;
    public const int DATA = 9;

    public static readonly string[] tokenNames = new string[] {
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "START_NODE", "WS", "HEADER", "PROLOG", "METADATA", "DATA", "EPILOG", "FOOTER", "'<EOF>'"
	};


    /// <summary>
    /// Sets of token types allowed after each match, used during error recovery; bit n stands for
    /// token type n, so 0x800 (bit 11) means only FOOTER may follow HEADER.
    /// </summary>
    public static readonly BitSet FOLLOW_HEADER_in_program306 = new BitSet(new ulong[] { 0x0000000000000800UL });
    public static readonly BitSet FOLLOW_FOOTER_in_program308 = new BitSet(new ulong[] { 0x0000000000001000UL });
    public static readonly BitSet FOLLOW_12_in_program311 = new BitSet(new ulong[] { 0x0000000000000000UL });
    public static readonly BitSet FOLLOW_EOF_in_program313 = new BitSet(new ulong[] { 0x0000000000000002UL });

    /// <summary>
    /// program() casts every node the adaptor creates to CommonTree, so any replacement adaptor set
    /// through TreeAdaptor must also produce CommonTree nodes.
    /// </summary>
    protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

    public tifilegrammarParser(ITokenStream input)
        : this(input, new RecognizerSharedState())
    {
    }
    public tifilegrammarParser(ITokenStream input, RecognizerSharedState state)
        : base(input, state)
    {
        InitializeCyclicDFAs();

    }

    public ITreeAdaptor TreeAdaptor
    {
        get { return this.adaptor; }
        set
        {
            this.adaptor = value;

        }
    }

    override public string[] TokenNames
    {
        get { return tifilegrammarParser.tokenNames; }
    }

    override public string GrammarFileName
    {
        get { return "C:\\Users\\devuser\\Documents\\grammars\\tifilegrammar\\tifilegrammar.g"; }
    }





    // $ANTLR start "program"
    // program : HEADER FOOTER '<EOF>' EOF -> ^( START_NODE HEADER FOOTER ) ;
    public tifilegrammarParser.program_return program()
    {
        tifilegrammarParser.program_return retval = new tifilegrammarParser.program_return();
        // The first token of the rule is recorded so that the tree's token boundaries, and any
        // error node, can start from it.
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken HEADER1 = null;
        IToken FOOTER2 = null;
        IToken char_literal3 = null;
        IToken EOF4 = null;

        // Each stream holds the token matched for its element until the rewrite turns it into a
        // tree node.
        RewriteRuleTokenStream stream_HEADER = new RewriteRuleTokenStream(adaptor, "token HEADER");
        RewriteRuleTokenStream stream_EOF = new RewriteRuleTokenStream(adaptor, "token EOF");
        RewriteRuleTokenStream stream_FOOTER = new RewriteRuleTokenStream(adaptor, "token FOOTER");
        RewriteRuleTokenStream stream_12 = new RewriteRuleTokenStream(adaptor, "token 12");
        try
        {
            // HEADER FOOTER '<EOF>' EOF
            {
                HEADER1 = (IToken)Match(input, HEADER, FOLLOW_HEADER_in_program306);
                stream_HEADER.Add(HEADER1);

                FOOTER2 = (IToken)Match(input, FOOTER, FOLLOW_FOOTER_in_program308);
                stream_FOOTER.Add(FOOTER2);

                // Type 12 is the token spelled '<EOF>' in the input, which is separate from the
                // real end of input (EOF, -1) matched next.
                char_literal3 = (IToken)Match(input, 12, FOLLOW_12_in_program311);
                stream_12.Add(char_literal3);

                EOF4 = (IToken)Match(input, EOF, FOLLOW_EOF_in_program313);
                stream_EOF.Add(EOF4);

                // AST REWRITE
                // elements:          HEADER, FOOTER
                // rule labels:       retval
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                // A nil node serves as a list holder for the rule's result; RulePostProcessing
                // later removes it.
                root_0 = (CommonTree)adaptor.Nil();
                // 20:31: -> ^( START_NODE HEADER FOOTER )
                {
                    // ^( START_NODE HEADER FOOTER )
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        // BecomeRoot makes a new START_NODE node the parent, so the matched tokens
                        // attached next become its children.
                        root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(START_NODE, "START_NODE"), root_1);

                        // Each stream holds exactly one token here, so each NextNode call yields
                        // that token's node once.
                        adaptor.AddChild(root_1, stream_HEADER.NextNode());
                        adaptor.AddChild(root_1, stream_FOOTER.NextNode());

                        adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;

            }

            retval.Stop = input.LT(-1);

            // A nil root with a single child collapses to that child, so Tree ends up as the
            // START_NODE subtree itself.
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);

        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            // The error node spans the tokens from the rule's start to the last token consumed
            // before recovery.
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        }
        return retval;
    }
    // $ANTLR end "program"
    public class program_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            // The setter casts, so assigning a tree that is not a CommonTree throws
            // InvalidCastException.
            set { tree = (CommonTree)value; }
        }
    }


    private void InitializeCyclicDFAs()
    {
    }
}
