/*
 * Splits a text file into tokens: a fixed header, four sections (prolog, metadata, data, epilog)
 * each enclosed by its own start and end markers, a footer marker, the literal text "<EOF>", and
 * single whitespace characters. mTokens asks PredictToken which rule applies by comparing the
 * upcoming characters with literal markers, then calls that rule's m-method, which consumes the
 * text and records the token type and channel in the shared recognizer state. Each section rule
 * matches its opening marker, consumes characters one at a time until LoopUntil sees the end
 * marker or end of input, then matches the end marker, so a section token spans both markers and
 * everything between. Section tokens go to their own numbered channels, and whitespace goes to the
 * hidden channel. The constructors build the DFA objects with their static tables and
 * special-state methods, but the choices between rules are made by lookahead in PredictToken,
 * LoopUntil and mHEADER.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

/// <summary>
/// Failures inside mTokens, mHEADER, mFOOTER and the special-state methods are rethrown as a plain
/// System.Exception with the message "error" and the original exception as the inner exception. A
/// caller that catches only RecognitionException therefore does not catch them.
/// </summary>
public class tifilegrammarLexer : Lexer {
    // Antlr3.Runtime 3.5.1 names the channels TokenChannels and has no UnpackEncodedStringArray.
    private const int DEFAULT_TOKEN_CHANNEL = TokenChannels.Default;
    /// <summary>
    /// Only mWS uses this, to put whitespace tokens out of the way of a reader of the default
    /// channel.
    /// </summary>
    private const int HIDDEN = TokenChannels.Hidden;
    /// <summary>
    /// Unpacks each state's encoded row separately, giving one short[] per entry of the input array
    /// in the same order. The static DFAn_transition fields are built through it.
    /// </summary>
    private static short[][] UnpackEncodedStringArray(string[] encoded) { return System.Array.ConvertAll(encoded, DFA.UnpackEncodedString); }

    // The tables of the DFAs below are empty, so the lexer's decisions look ahead in the text itself.
    private bool LookingAt(string text)
    {
        // Compares character i of text with lookahead position i+1 without consuming anything, so
        // a caller can try several markers at the same position. An empty text returns true, and a
        // comparison that runs past the end of input fails, because the end-of-input value -1
        // equals no character. For example, with "$$$P" ahead, LookingAt("$$$") reads LA(1) to
        // LA(3), finds '$' each time, and returns true.
        for (int i = 0; i < text.Length; i++)
            if (input.LA(i + 1) != text[i]) return false;
        return true;
    }

    // A section's text runs up to its end marker (alternative 2 leaves the loop).
    private int LoopUntil(string end)
    {
        // Returns 1 to consume one more character and 2 to leave the loop. The marker is tested
        // before each character is consumed, so the section stops at the first occurrence of its
        // end marker. For "\n$$$PROLOG ab\n$$$END PROLOG", the loop consumes " ab" and then stops.
        // At end of input the loop also ends, and the caller's match of the end marker then throws
        // for an unterminated section.
        return input.LA(1) == CharStreamConstants.EndOfFile || LookingAt(end) ? 2 : 1;
    }

    // The alternatives of Tokens, in order: T__12, WS, HEADER, PROLOG, METADATA, DATA, EPILOG, FOOTER.
    private int PredictToken()
    {
        // Each marker begins with a newline, so they must be tried before the whitespace test
        // below. Otherwise that newline would become a WS token, and the marker would no longer be
        // found at the current position. No marker is a prefix of another, so their order among
        // themselves does not change the result.
        string[] markers = { "\n$$$PROLOG", "\n$$$METADATA", "\n$$$DATA", "\n$$$EPILOG", "\n$$$PROGRAM_GENERATED_FILE END" };
        for (int i = 0; i < markers.Length; i++)
            if (LookingAt(markers[i])) return i + 4;
        // This is the literal five-character text "<EOF>", not the end of the input.
        if (LookingAt("<EOF>")) return 1;
        // The header is the only alternative that starts with "$$$" without a leading newline. Any
        // "$$$" here is sent to mHEADER, and if the rest of the header text differs, mHEADER's
        // Match fails.
        if (LookingAt("$$$")) return 3;
        if (" \t\r\n".IndexOf((char) input.LA(1)) >= 0) return 2;
        // Decision number 6 is the same number DFA6 carries for the Tokens decision, and mTokens
        // wraps this exception.
        throw new NoViableAltException("", 6, 0, input);
    }
    /// <summary>
    /// Token type numbers that the rules store in state.type. EOF is -1, the same value the
    /// character stream returns at end of input.
    /// </summary>
    public const int EPILOG=10;
    public const int START_NODE=4;
    public const int WS=5;
    public const int T__12=12;
    public const int FOOTER=11;
    public const int PROLOG=7;
    public const int HEADER=6;
    public const int METADATA=8;
    public const int EOF=-1;
    public const int DATA=9;

    /// <summary>
    /// The value is a constant and does not depend on the input being lexed.
    /// </summary>
    public override string GrammarFileName
    {
    	get { return "C:\\Users\\dalravik\\Documents\\grammars\\tifilegrammar\\tifilegrammar.g";} 
    }

    /// <summary>
    /// One DFA object per decision. As their Description strings state, decision 1 is the header
    /// choice, 2 to 5 are the section loops, and 6 is the token choice.
    /// </summary>
    protected DFA1 dfa1;
    protected DFA2 dfa2;
    protected DFA3 dfa3;
    protected DFA4 dfa4;
    protected DFA5 dfa5;
    protected DFA6 dfa6;
	/// <summary>
	/// DFA1 and DFA6 take only the recognizer. DFA2 to DFA5 also receive the matching
	/// DFAn_SpecialStateTransition instance method, so they are created per lexer instance, in the
	/// constructors.
	/// </summary>
	private void InitializeCyclicDFAs()
	{
    	this.dfa1 = new DFA1(this);
    	this.dfa2 = new DFA2(this, DFA2_SpecialStateTransition);
    	this.dfa3 = new DFA3(this, DFA3_SpecialStateTransition);
    	this.dfa4 = new DFA4(this, DFA4_SpecialStateTransition);
    	this.dfa5 = new DFA5(this, DFA5_SpecialStateTransition);
    	this.dfa6 = new DFA6(this);
	}

    /// <summary>
    /// The input stream is not set here, so one must be supplied before tokens are requested.
    /// </summary>
    public tifilegrammarLexer() 
    {
		InitializeCyclicDFAs();
    }
    /// <summary>
    /// Passes a null shared state through to the two-argument constructor, which hands it to the
    /// base Lexer.
    /// </summary>
    public tifilegrammarLexer(ICharStream input)
		: this(input, null) {
    }
    /// <summary>
    /// The DFAs are created after the base constructor has stored the input and the state.
    /// </summary>
    public tifilegrammarLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
		InitializeCyclicDFAs(); 

    }
    
    /// <summary>
    /// Runs once for each token: it picks one rule through PredictToken and runs it, and that rule
    /// consumes the text and leaves the type and channel in state for the base lexer.
    /// </summary>
    override public void mTokens()
    {
        // tifilegrammarLexer.g:1:8: ( T__12 | WS | HEADER | PROLOG | METADATA | DATA | EPILOG | FOOTER )
        int alt6 = 8;
        // A failed prediction, such as the NoViableAltException for an unexpected character,
        // reaches the caller wrapped in a plain Exception with the message "error".
        try
        {
            alt6 = PredictToken();
        }
        catch (Exception e)
        {
            throw new Exception("error", e);
        }
        // PredictToken returns only values from 1 to 8 or throws, so every value reaching the
        // switch has a case. The cases follow the alternative order listed above PredictToken.
        switch (alt6) 
        {
            case 1 :
                // tifilegrammarLexer.g:1:10: T__12
                {
                    mT__12(); 

                }
                break;
            case 2 :
                // tifilegrammarLexer.g:1:16: WS
                {
                    mWS(); 

                }
                break;
            case 3 :
                // tifilegrammarLexer.g:1:19: HEADER
                {
                    mHEADER(); 

                }
                break;
            case 4 :
                // tifilegrammarLexer.g:1:26: PROLOG
                {
                    mPROLOG(); 

                }
                break;
            case 5 :
                // tifilegrammarLexer.g:1:33: METADATA
                {
                    mMETADATA(); 

                }
                break;
            case 6 :
                // tifilegrammarLexer.g:1:42: DATA
                {
                    mDATA(); 

                }
                break;
            case 7 :
                // tifilegrammarLexer.g:1:47: EPILOG
                {
                    mEPILOG(); 

                }
                break;
            case 8 :
                // tifilegrammarLexer.g:1:54: FOOTER
                {
                    mFOOTER(); 

                }
                break;

        }

    }

    // $ANTLR start "T__12"
    public void mT__12() // throws RecognitionException [1]
    {
    		// Matches the literal text "<EOF>" character by character and emits token type 12 on
    		// the default channel. Match throws if any of the five characters differs.
    		int _type = T__12;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:9:7: ( '<EOF>' )
        // tifilegrammarLexer.g:9:9: '<EOF>'
        {
            Match("<EOF>"); 


        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "T__12"

    // $ANTLR start "WS"
    public void mWS() // throws RecognitionException [1]
    {
    		int _type = WS;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:45:5: ( ( ' ' | '\\r' | '\\t' | '\\n' ) )
        // tifilegrammarLexer.g:45:7: ( ' ' | '\\r' | '\\t' | '\\n' )
        {
            // The range '\t' to '\n' covers tab and line feed, so with the other two tests the
            // accepted set is tab, line feed, carriage return and space. Each call consumes
            // exactly one character, so a run of three blanks becomes three WS tokens.
            if ( (input.LA(1) >= '\t' && input.LA(1) <= '\n') || input.LA(1) == '\r' || input.LA(1) == ' ' ) 
            {
                input.Consume();

            }
            else 
            {
                // PredictToken picks this rule only after seeing one of these four characters, so
                // this branch is reached only when mWS is called some other way. Recover is called
                // before the exception is thrown.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                Recover(mse);
                throw mse;}

             // Whitespace stays in the token stream but on the hidden channel, away from a reader
             // of the default channel.
             _channel = HIDDEN; 

        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "WS"

    // $ANTLR start "HEADER"
    public void mHEADER() // throws RecognitionException [1]
    {
    		int _type = HEADER;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        int alt1 = 2;
        // The prefix "$$$PROGRAM_GENERATED_FILE" is 25 characters long, so lookahead position 26
        // is the first line break. A '\r' there selects the CRLF form (alternative 1), and
        // anything else, normally '\n', selects the LF form (alternative 2). Other text at that
        // position also goes to alternative 2 and fails inside its Match.
        alt1 = input.LA(26) == '\r' ? 1 : 2;
        switch (alt1) 
        {
            case 1 :
                try {
            	    // tifilegrammarLexer.g:26:2: '$$$PROGRAM_GENERATED_FILE\\r\\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\\r\\n$$$PLEASE DON\\'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\\r\\n$$$UNLESS YOU KNOW WHAT YOU\\'RE DOING'
                    {
                        // Matches the whole four-line header with CRLF breaks. Only the first
                        // break was checked beforehand, so a header with mixed line endings fails
                        // here.
                        Match("$$$PROGRAM_GENERATED_FILE\r\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\r\n$$$PLEASE DON'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\r\n$$$UNLESS YOU KNOW WHAT YOU'RE DOING"); 

                    
                    }

                }
                catch (Exception e)
                {
                	// A mismatch in the header surfaces as a plain Exception, with the original
                	// exception from Match as its inner exception.
                	throw new Exception("error", e);
                }
                break;
            case 2 :
                try {
            	    // tifilegrammarLexer.g:28:4: '$$$PROGRAM_GENERATED_FILE\\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\\n$$$PLEASE DON\\'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\\n$$$UNLESS YOU KNOW WHAT YOU\\'RE DOING'
                    {
                        // Same header text with LF breaks. A '\r' anywhere after the first break
                        // fails this match.
                        Match("$$$PROGRAM_GENERATED_FILE\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\n$$$PLEASE DON'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\n$$$UNLESS YOU KNOW WHAT YOU'RE DOING"); 

                    
                    }

                }
                catch (Exception e)
                {
                	throw new Exception("error", e);
                }
                break;

        }
        // Both forms yield the same HEADER type on the default channel. Only the token text shows
        // which line endings the header used.
        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "HEADER"

    // $ANTLR start "PROLOG"
    public void mPROLOG() // throws RecognitionException [1]
    {
    		int _type = PROLOG;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:34:2: ( '\\n$$$PROLOG' ( options {greedy=false; } : . )* '\\n$$$END PROLOG' )
        // tifilegrammarLexer.g:34:4: '\\n$$$PROLOG' ( options {greedy=false; } : . )* '\\n$$$END PROLOG'
        {
            // The token text starts at this newline, so the line break ending the previous line
            // belongs to the PROLOG token, not to a WS token.
            Match("\n$$$PROLOG"); 

            // tifilegrammarLexer.g:40:18: ( options {greedy=false; } : . )*
            do 
            {
                int alt2 = 2;
                // Value 1 consumes one character with MatchAny. Value 2 leaves the loop, either at
                // the end marker or at end of input.
                alt2 = LoopUntil("\n$$$END PROLOG");
                if (alt2 != 1)
                {
                    break;
                }
                // tifilegrammarLexer.g:40:45: .
                MatchAny(); 
            } while (true);

            // Reached either at the end marker, which this consumes, or at end of input, where
            // this Match throws, so an unterminated section yields no token.
            Match("\n$$$END PROLOG"); 

             // Channel 44 is neither the default nor the hidden channel, so a reader of the
             // default channel does not see PROLOG tokens. METADATA, DATA and EPILOG use 55, 66
             // and 77 in the same way, one channel per section kind.
             _channel = 44; 

        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "PROLOG"

    // $ANTLR start "METADATA"
    public void mMETADATA() // throws RecognitionException [1]
    {
    		int _type = METADATA;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:47:2: ( '\\n$$$METADATA' ( options {greedy=false; } : . )* '\\n$$$END METADATA' )
        // tifilegrammarLexer.g:47:4: '\\n$$$METADATA' ( options {greedy=false; } : . )* '\\n$$$END METADATA'
        {
            // Same steps as mPROLOG with the METADATA markers. Only "\n$$$END METADATA" stops the
            // loop, so an "\n$$$END ..." line of another section that appears inside the metadata
            // is consumed as content.
            Match("\n$$$METADATA"); 

            // tifilegrammarLexer.g:44:20: ( options {greedy=false; } : . )*
            do 
            {
                int alt3 = 2;
                alt3 = LoopUntil("\n$$$END METADATA");
                if (alt3 != 1)
                {
                    break;
                }
                // tifilegrammarLexer.g:44:47: .
                MatchAny(); 
            } while (true);

            // Consumes the end marker, or throws when the loop stopped at end of input.
            Match("\n$$$END METADATA"); 

             // Channel 55 keeps METADATA tokens apart from the other section kinds.
             _channel = 55; 

        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "METADATA"

    // $ANTLR start "DATA"
    public void mDATA() // throws RecognitionException [1]
    {
    		int _type = DATA;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:54:2: ( '\\n$$$DATA' ( options {greedy=false; } : . )* '\\n$$$END DATA' )
        // tifilegrammarLexer.g:54:4: '\\n$$$DATA' ( options {greedy=false; } : . )* '\\n$$$END DATA'
        {
            // PredictToken sends text here only if it starts with "\n$$$DATA". "\n$$$METADATA"
            // differs from it at the fifth character, so the two openings never compete.
            Match("\n$$$DATA"); 

            // tifilegrammarLexer.g:49:16: ( options {greedy=false; } : . )*
            do 
            {
                int alt4 = 2;
                alt4 = LoopUntil("\n$$$END DATA");
                if (alt4 != 1)
                {
                    break;
                }
                // tifilegrammarLexer.g:49:43: .
                MatchAny(); 
            } while (true);

            // Consumes the end marker, or throws when the loop stopped at end of input.
            Match("\n$$$END DATA"); 

             // Channel 66 is used only by DATA tokens.
             _channel = 66; 

        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "DATA"

    // $ANTLR start "EPILOG"
    public void mEPILOG() // throws RecognitionException [1]
    {
    		int _type = EPILOG;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        // tifilegrammarLexer.g:61:2: ( '\\n$$$EPILOG' ( options {greedy=false; } : . )* '\\n$$$END EPILOG' )
        // tifilegrammarLexer.g:61:4: '\\n$$$EPILOG' ( options {greedy=false; } : . )* '\\n$$$END EPILOG'
        {
            // The loop stops at the first "\n$$$END EPILOG". If that line also appears earlier
            // inside the epilog text, the token ends there, and the remaining text is lexed anew
            // by mTokens.
            Match("\n$$$EPILOG"); 

            // tifilegrammarLexer.g:53:18: ( options {greedy=false; } : . )*
            do 
            {
                int alt5 = 2;
                alt5 = LoopUntil("\n$$$END EPILOG");
                if (alt5 != 1)
                {
                    break;
                }
                // tifilegrammarLexer.g:53:45: .
                MatchAny(); 
            } while (true);

            // Consumes the end marker, or throws when the loop stopped at end of input.
            Match("\n$$$END EPILOG"); 

             // Channel 77 is used only by EPILOG tokens.
             _channel = 77; 

        }

        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "EPILOG"

    // $ANTLR start "FOOTER"
    public void mFOOTER()
    {
    		// The footer is a single marker with no content, and it stays on the default channel,
    		// so unlike the sections a reader of that channel sees it.
    		int _type = FOOTER;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
        try 
    	{
            // tifilegrammarLexer.g:68:2: ( '\\n$$$PROGRAM_GENERATED_FILE END' )
            // tifilegrammarLexer.g:68:4: '\\n$$$PROGRAM_GENERATED_FILE END'
            {
                // The footer shares its text after the newline with the start of the header, but
                // the header never starts with a newline, so PredictToken keeps them apart.
                Match("\n$$$PROGRAM_GENERATED_FILE END"); 


            }

        }
        catch (Exception e)
        {
        	// A mismatch in the footer surfaces as a plain Exception, with the original exception
        	// from Match as its inner exception.
        	throw new Exception("error", e);
        }
        this.state.type = _type;
        this.state.channel = _channel;
    }
    // $ANTLR end "FOOTER"

	#region DFA

	const string DFA1_eotS =
	    "\u001c\uffff";
	/// <summary>
	/// DFA1 never reads these encoded strings directly. The static fields further down unpack them
	/// into arrays, and the DFA constructor stores those arrays.
	/// </summary>
	const string DFA1_eofS =
	    "\u001c\uffff";
	const string DFA1_minS =
	    "";
	const string DFA1_maxS =
	    "";
	const string DFA1_acceptS =
	    "";
	const string DFA1_specialS =
	    "\u001c\uffff}>";
	/// <summary>
	/// One encoded string per state, each unpacked into its own short[] row by
	/// UnpackEncodedStringArray.
	/// </summary>
	static readonly string[] DFA1_transitionS = {
		"\u0001\u0001",
		"\u0001\u0002",
		"\u0001\u0003",
		"\u0001\u0004",
		"\u0001\u0005",
		"\u0001\u0006",
		"\u0001\u0007",
		"\u0001\u0008",
		"\u0001\u0009",
		"\u0001\u000a",
		"\u0001\u000b",
		"\u0001\u000c",
		"\u0001\u000d",
		"\u0001\u000e",
		"\u0001\u000f",
		"\u0001\u0010",
		"\u0001\u0011",
		"\u0001\u0012",
		"\u0001\u0013",
		"\u0001\u0014",
		"\u0001\u0015",
		"\u0001\u0016",
		"\u0001\u0017",
		"\u0001\u0018",
		"\u0001\u0019",
		"",
		"",
		""
	};

	/// <summary>
	/// These static readonly arrays are built once, when the class is first used, and shared by
	/// every lexer instance. The DFA constructors store references to them.
	/// </summary>
	static readonly short[] DFA1_eot = DFA.UnpackEncodedString(DFA1_eotS);
	static readonly short[] DFA1_eof = DFA.UnpackEncodedString(DFA1_eofS);
	static readonly char[] DFA1_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1_minS);
	static readonly char[] DFA1_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1_maxS);
	static readonly short[] DFA1_accept = DFA.UnpackEncodedString(DFA1_acceptS);
	static readonly short[] DFA1_special = DFA.UnpackEncodedString(DFA1_specialS);
	static readonly short[][] DFA1_transition = UnpackEncodedStringArray(DFA1_transitionS);

	/// <summary>
	/// Describes the HEADER decision. It takes no special-state handler, so its transitions come
	/// only from its tables.
	/// </summary>
	protected class DFA1 : DFA
	{
		public DFA1( BaseRecognizer recognizer )
		{
	    	this.recognizer = recognizer;
	    	// The decision number identifies this DFA in errors raised through it.
	    	this.decisionNumber = 1;
	    	this.eot = DFA1_eot;
	    	this.eof = DFA1_eof;
	    	this.min = DFA1_min;
	    	this.max = DFA1_max;
	    	this.accept = DFA1_accept;
	    	this.special = DFA1_special;
	    	this.transition = DFA1_transition;
		}

	    /// <summary>
	    /// The special-state methods use dfa.Description as the message text of the
	    /// NoViableAltException they raise.
	    /// </summary>
	    public override string Description
	    {
	    	get { return "27:1: HEADER : ( '$$$PROGRAM_GENERATED_FILE\\r\\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\\r\\n$$$PLEASE DON\\'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\\r\\n$$$UNLESS YOU KNOW WHAT YOU\\'RE DOING' | '$$$PROGRAM_GENERATED_FILE\\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\\n$$$PLEASE DON\\'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\\n$$$UNLESS YOU KNOW WHAT YOU\\'RE DOING' );"; }
	    }

	}


	const string DFA2_eotS =
	    "\u0010\uffff";
	const string DFA2_eofS =
	    "\u0010\uffff";
	const string DFA2_minS =
	    "";
	const string DFA2_maxS =
	    "";
	const string DFA2_acceptS =
	    "";
	const string DFA2_specialS =
	    "";
	static readonly string[] DFA2_transitionS = {
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		""
	};

	/// <summary>
	/// Same unpacking as for DFA1, built once and shared.
	/// </summary>
	static readonly short[] DFA2_eot = DFA.UnpackEncodedString(DFA2_eotS);
	static readonly short[] DFA2_eof = DFA.UnpackEncodedString(DFA2_eofS);
	static readonly char[] DFA2_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2_minS);
	static readonly char[] DFA2_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2_maxS);
	static readonly short[] DFA2_accept = DFA.UnpackEncodedString(DFA2_acceptS);
	static readonly short[] DFA2_special = DFA.UnpackEncodedString(DFA2_specialS);
	static readonly short[][] DFA2_transition = UnpackEncodedStringArray(DFA2_transitionS);

	protected class DFA2 : DFA
	{
		/// <summary>
		/// Unlike DFA1, passes the special-state handler to the base DFA constructor, so states
		/// marked special are resolved by DFA2_SpecialStateTransition.
		/// </summary>
		public DFA2( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
	    	this.recognizer = recognizer;
	    	this.decisionNumber = 2;
	    	this.eot = DFA2_eot;
	    	this.eof = DFA2_eof;
	    	this.min = DFA2_min;
	    	this.max = DFA2_max;
	    	this.accept = DFA2_accept;
	    	this.special = DFA2_special;
	    	this.transition = DFA2_transition;
		}

	    public override string Description
	    {
	    	// Position 40:18 is the one noted at the loop in mPROLOG, so this DFA describes the
	    	// same loop that mPROLOG runs through LoopUntil.
	    	get { return "()* loopback of 40:18: ( options {greedy=false; } : . )*"; }
	    }

	}


	const string DFA3_eotS =
	    "\u0012\uffff";
	const string DFA3_eofS =
	    "\u0012\uffff";
	const string DFA3_minS =
	    "";
	const string DFA3_maxS =
	    "";
	const string DFA3_acceptS =
	    "";
	const string DFA3_specialS =
	    "";
	static readonly string[] DFA3_transitionS = {
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		""
	};

	/// <summary>
	/// Same unpacking as for DFA1, built once and shared.
	/// </summary>
	static readonly short[] DFA3_eot = DFA.UnpackEncodedString(DFA3_eotS);
	static readonly short[] DFA3_eof = DFA.UnpackEncodedString(DFA3_eofS);
	static readonly char[] DFA3_min = DFA.UnpackEncodedStringToUnsignedChars(DFA3_minS);
	static readonly char[] DFA3_max = DFA.UnpackEncodedStringToUnsignedChars(DFA3_maxS);
	static readonly short[] DFA3_accept = DFA.UnpackEncodedString(DFA3_acceptS);
	static readonly short[] DFA3_special = DFA.UnpackEncodedString(DFA3_specialS);
	static readonly short[][] DFA3_transition = UnpackEncodedStringArray(DFA3_transitionS);

	protected class DFA3 : DFA
	{
		/// <summary>
		/// States marked special are resolved by DFA3_SpecialStateTransition.
		/// </summary>
		public DFA3( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
	    	this.recognizer = recognizer;
	    	this.decisionNumber = 3;
	    	this.eot = DFA3_eot;
	    	this.eof = DFA3_eof;
	    	this.min = DFA3_min;
	    	this.max = DFA3_max;
	    	this.accept = DFA3_accept;
	    	this.special = DFA3_special;
	    	this.transition = DFA3_transition;
		}

	    public override string Description
	    {
	    	// Position 44:20 is the one noted at the loop in mMETADATA.
	    	get { return "()* loopback of 44:20: ( options {greedy=false; } : . )*"; }
	    }

	}


	const string DFA4_eotS =
	    "\u000e\uffff";
	const string DFA4_eofS =
	    "\u000e\uffff";
	const string DFA4_minS =
	    "";
	const string DFA4_maxS =
	    "";
	const string DFA4_acceptS =
	    "";
	const string DFA4_specialS =
	    "";
	static readonly string[] DFA4_transitionS = {
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		""
	};

	/// <summary>
	/// Same unpacking as for DFA1, built once and shared.
	/// </summary>
	static readonly short[] DFA4_eot = DFA.UnpackEncodedString(DFA4_eotS);
	static readonly short[] DFA4_eof = DFA.UnpackEncodedString(DFA4_eofS);
	static readonly char[] DFA4_min = DFA.UnpackEncodedStringToUnsignedChars(DFA4_minS);
	static readonly char[] DFA4_max = DFA.UnpackEncodedStringToUnsignedChars(DFA4_maxS);
	static readonly short[] DFA4_accept = DFA.UnpackEncodedString(DFA4_acceptS);
	static readonly short[] DFA4_special = DFA.UnpackEncodedString(DFA4_specialS);
	static readonly short[][] DFA4_transition = UnpackEncodedStringArray(DFA4_transitionS);

	protected class DFA4 : DFA
	{
		/// <summary>
		/// States marked special are resolved by DFA4_SpecialStateTransition.
		/// </summary>
		public DFA4( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
	    	this.recognizer = recognizer;
	    	this.decisionNumber = 4;
	    	this.eot = DFA4_eot;
	    	this.eof = DFA4_eof;
	    	this.min = DFA4_min;
	    	this.max = DFA4_max;
	    	this.accept = DFA4_accept;
	    	this.special = DFA4_special;
	    	this.transition = DFA4_transition;
		}

	    public override string Description
	    {
	    	// Position 49:16 is the one noted at the loop in mDATA.
	    	get { return "()* loopback of 49:16: ( options {greedy=false; } : . )*"; }
	    }

	}


	const string DFA5_eotS =
	    "\u0010\uffff";
	const string DFA5_eofS =
	    "\u0010\uffff";
	const string DFA5_minS =
	    "";
	const string DFA5_maxS =
	    "";
	const string DFA5_acceptS =
	    "";
	const string DFA5_specialS =
	    "";
	static readonly string[] DFA5_transitionS = {
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		""
	};

	/// <summary>
	/// Same unpacking as for DFA1, built once and shared.
	/// </summary>
	static readonly short[] DFA5_eot = DFA.UnpackEncodedString(DFA5_eotS);
	static readonly short[] DFA5_eof = DFA.UnpackEncodedString(DFA5_eofS);
	static readonly char[] DFA5_min = DFA.UnpackEncodedStringToUnsignedChars(DFA5_minS);
	static readonly char[] DFA5_max = DFA.UnpackEncodedStringToUnsignedChars(DFA5_maxS);
	static readonly short[] DFA5_accept = DFA.UnpackEncodedString(DFA5_acceptS);
	static readonly short[] DFA5_special = DFA.UnpackEncodedString(DFA5_specialS);
	static readonly short[][] DFA5_transition = UnpackEncodedStringArray(DFA5_transitionS);

	protected class DFA5 : DFA
	{
		/// <summary>
		/// States marked special are resolved by DFA5_SpecialStateTransition.
		/// </summary>
		public DFA5( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
	    	this.recognizer = recognizer;
	    	this.decisionNumber = 5;
	    	this.eot = DFA5_eot;
	    	this.eof = DFA5_eof;
	    	this.min = DFA5_min;
	    	this.max = DFA5_max;
	    	this.accept = DFA5_accept;
	    	this.special = DFA5_special;
	    	this.transition = DFA5_transition;
		}

	    public override string Description
	    {
	    	// Position 53:18 is the one noted at the loop in mEPILOG.
	    	get { return "()* loopback of 53:18: ( options {greedy=false; } : . )*"; }
	    }

	}


	const string DFA6_eotS =
	    "\u0001\uffff\u0005\u0008\u0002\uffff\u0006\u0008\u0002\uffff\u0001\u0014" +
	    "\u0003\uffff";
	const string DFA6_eofS =
	    "\u0010\uffff";
	const string DFA6_minS =
	    "\u0007\u0024\u0002\uffff\u0006\u0024\u0002\uffff\u0007\u0024";
	const string DFA6_maxS =
	    "\u0007\u0064\u0002\uffff\u0006\u0064\u0002\uffff\u0007\u0064";
	const string DFA6_acceptS =
	    "\u0007\uffff\u0001\u0003\u0001\u0004\u0006\uffff\u0001\u0001\u0001" +
	    "\u0002\u0007\uffff";
	const string DFA6_specialS =
	    "\u0010\uffff}>";
	static readonly string[] DFA6_transitionS = {
		"",
		"",
		"\u0001\u0005",
		"",
		"",
		"\u0001\u0006",
		"\u0001\u0007",
		"",
		"\u0001\u000c",
		"",
		"",
		"",
		"\u0001\u000d",
		"",
		"",
		""
	};

	/// <summary>
	/// Same unpacking as for DFA1, built once and shared.
	/// </summary>
	static readonly short[] DFA6_eot = DFA.UnpackEncodedString(DFA6_eotS);
	static readonly short[] DFA6_eof = DFA.UnpackEncodedString(DFA6_eofS);
	static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
	static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
	static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
	static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
	static readonly short[][] DFA6_transition = UnpackEncodedStringArray(DFA6_transitionS);

	/// <summary>
	/// Describes the token choice that mTokens makes, with the same decision number 6 that
	/// PredictToken reports in its NoViableAltException.
	/// </summary>
	protected class DFA6 : DFA
	{
		public DFA6( BaseRecognizer recognizer )
		{
	    	this.recognizer = recognizer;
	    	this.decisionNumber = 6;
	    	this.eot = DFA6_eot;
	    	this.eof = DFA6_eof;
	    	this.min = DFA6_min;
	    	this.max = DFA6_max;
	    	this.accept = DFA6_accept;
	    	this.special = DFA6_special;
	    	this.transition = DFA6_transition;
		}

	    public override string Description
	    {
	    	get { return "1:1: Tokens : ( T__12 | WS | HEADER | PROLOG | METADATA | DATA | EPILOG | FOOTER );"; }
	    }

	}

 
	
	/// <summary>
	/// Resolves one special state of decision 2 from the next character. Each of the 14 cases tests
	/// LA(1) against one character of the 14-character marker "\n$$$END PROLOG" and returns the
	/// state that continues the marker. Any other character returns state 2, which stays in the
	/// section's content.
	/// </summary>
	protected internal int DFA2_SpecialStateTransition(DFA dfa, int s, IIntStream _input)
	{
		// The local input hides the lexer's field, so the method reads the stream the DFA passed
		// in.
		IIntStream input = _input;
		// _s keeps the incoming state, because s is set to -1 before each test and the exception
		// must report the state that failed.
		int _s = s;
    	switch ( s )
    	{
    	case 0 : 
    		int LA2_3 = input.LA(1);
    		s = -1;
    		if ( (LA2_3 == '\u0024') ) { s = 3; }

    		else if ( ((LA2_3 >= '\u0000' && LA2_3 <= '#') || (LA2_3 >= '%' && LA2_3 <= '\uFFFF')) ) { s = 2; }

    		// A non-negative s is a found transition. s is still -1 only when neither test
    		// matched.
    		if ( s >= 0 ) return s;
    		break; 
    	case 1 : 
    		int LA2_4 = input.LA(1);
    		s = -1;
    		if ( (LA2_4 == '\u0024') ) { s = 4; }

    		else if ( ((LA2_4 >= '\u0000' && LA2_4 <= '#') || (LA2_4 >= '%' && LA2_4 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 2 : 
    		int LA2_5 = input.LA(1);
    		s = -1;
    		if ( (LA2_5 == '\u0024') ) { s = 5; }

    		else if ( ((LA2_5 >= '\u0000' && LA2_5 <= '#') || (LA2_5 >= '%' && LA2_5 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	// For example, this case returns 6 when 'E' is next and 2 when 'X' is next, and at end of
    	// input it falls through to the exception.
    	case 3 : 
    		int LA2_6 = input.LA(1);
    		s = -1;
    		if ( (LA2_6 == 'E') ) { s = 6; }

    		else if ( ((LA2_6 >= '\u0000' && LA2_6 <= 'D') || (LA2_6 >= 'F' && LA2_6 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 4 : 
    		int LA2_7 = input.LA(1);
    		s = -1;
    		if ( (LA2_7 == 'N') ) { s = 7; }

    		else if ( ((LA2_7 >= '\u0000' && LA2_7 <= 'M') || (LA2_7 >= 'O' && LA2_7 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 5 : 
    		int LA2_8 = input.LA(1);
    		s = -1;
    		if ( (LA2_8 == 'D') ) { s = 8; }

    		else if ( ((LA2_8 >= '\u0000' && LA2_8 <= 'C') || (LA2_8 >= 'E' && LA2_8 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 6 : 
    		int LA2_9 = input.LA(1);
    		s = -1;
    		if ( (LA2_9 == ' ') ) { s = 9; }

    		else if ( ((LA2_9 >= '\u0000' && LA2_9 <= '\u001F') || (LA2_9 >= '!' && LA2_9 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 7 : 
    		int LA2_10 = input.LA(1);
    		s = -1;
    		if ( (LA2_10 == 'P') ) { s = 10; }

    		else if ( ((LA2_10 >= '\u0000' && LA2_10 <= 'O') || (LA2_10 >= 'Q' && LA2_10 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 8 : 
    		int LA2_11 = input.LA(1);
    		s = -1;
    		if ( (LA2_11 == 'R') ) { s = 11; }

    		else if ( ((LA2_11 >= '\u0000' && LA2_11 <= 'Q') || (LA2_11 >= 'S' && LA2_11 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 9 : 
    		int LA2_12 = input.LA(1);
    		s = -1;
    		if ( (LA2_12 == 'O') ) { s = 12; }

    		else if ( ((LA2_12 >= '\u0000' && LA2_12 <= 'N') || (LA2_12 >= 'P' && LA2_12 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 10 : 
    		int LA2_13 = input.LA(1);
    		s = -1;
    		if ( (LA2_13 == 'L') ) { s = 13; }

    		else if ( ((LA2_13 >= '\u0000' && LA2_13 <= 'K') || (LA2_13 >= 'M' && LA2_13 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 11 : 
    		int LA2_14 = input.LA(1);
    		s = -1;
    		if ( (LA2_14 == 'O') ) { s = 14; }

    		else if ( ((LA2_14 >= '\u0000' && LA2_14 <= 'N') || (LA2_14 >= 'P' && LA2_14 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 12 : 
    		int LA2_15 = input.LA(1);
    		s = -1;
    		if ( (LA2_15 == 'G') ) { s = 15; }

    		else if ( ((LA2_15 >= '\u0000' && LA2_15 <= 'F') || (LA2_15 >= 'H' && LA2_15 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 13 : 
    		int LA2_16 = input.LA(1);
    		s = -1;
    		// This is the only case that tests a line feed, and it leads to state 1.
    		if ( (LA2_16 == '\n') ) { s = 1; }

    		else if ( ((LA2_16 >= '\u0000' && LA2_16 <= '\t') || (LA2_16 >= '\u000B' && LA2_16 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	}
    	// The else branches cover every character value except the tested one, so in practice only
    	// the end-of-input value -1 reaches this point.
    	try
    	{
    		NoViableAltException nvae =
    			new NoViableAltException(dfa.Description, 2, _s, input);
    		// dfa.Error is given the exception before it is thrown. The catch below then turns it,
    		// or anything dfa.Error throws, into a plain Exception with the original exception as
    		// its inner exception.
    		dfa.Error(nvae);
    		throw nvae;
    	}
    	catch (Exception e)
    	{
    		throw new Exception("error", e);
    	}
    }

	/// <summary>
	/// Same scheme as DFA2_SpecialStateTransition for the METADATA loop. Its 16 cases test the
	/// characters of the 16-character marker "\n$$$END METADATA", and any other character returns
	/// state 2. The case numbers are special-state indices and do not follow the marker's order:
	/// case 14 tests '$' and case 0 tests 'T'.
	/// </summary>
	protected internal int DFA3_SpecialStateTransition(DFA dfa, int s, IIntStream _input)
	{
		IIntStream input = _input;
		// Kept for the exception, as in DFA2_SpecialStateTransition.
		int _s = s;
    	switch ( s )
    	{
    	case 0 : 
    		int LA3_16 = input.LA(1);
    		s = -1;
    		if ( (LA3_16 == 'T') ) { s = 16; }

    		else if ( ((LA3_16 >= '\u0000' && LA3_16 <= 'S') || (LA3_16 >= 'U' && LA3_16 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 1 : 
    		int LA3_17 = input.LA(1);
    		s = -1;
    		if ( (LA3_17 == 'A') ) { s = 17; }

    		else if ( ((LA3_17 >= '\u0000' && LA3_17 <= '@') || (LA3_17 >= 'B' && LA3_17 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 2 : 
    		int LA3_14 = input.LA(1);
    		s = -1;
    		if ( (LA3_14 == 'D') ) { s = 14; }

    		else if ( ((LA3_14 >= '\u0000' && LA3_14 <= 'C') || (LA3_14 >= 'E' && LA3_14 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 3 : 
    		int LA3_15 = input.LA(1);
    		s = -1;
    		if ( (LA3_15 == 'A') ) { s = 15; }

    		else if ( ((LA3_15 >= '\u0000' && LA3_15 <= '@') || (LA3_15 >= 'B' && LA3_15 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 4 : 
    		int LA3_8 = input.LA(1);
    		s = -1;
    		if ( (LA3_8 == 'D') ) { s = 8; }

    		else if ( ((LA3_8 >= '\u0000' && LA3_8 <= 'C') || (LA3_8 >= 'E' && LA3_8 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 5 : 
    		int LA3_2 = input.LA(1);
    		s = -1;
    		// The line feed that opens the end marker leads to state 1.
    		if ( (LA3_2 == '\n') ) { s = 1; }

    		else if ( ((LA3_2 >= '\u0000' && LA3_2 <= '\t') || (LA3_2 >= '\u000B' && LA3_2 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 6 : 
    		int LA3_9 = input.LA(1);
    		s = -1;
    		if ( (LA3_9 == ' ') ) { s = 9; }

    		else if ( ((LA3_9 >= '\u0000' && LA3_9 <= '\u001F') || (LA3_9 >= '!' && LA3_9 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 7 : 
    		int LA3_7 = input.LA(1);
    		s = -1;
    		if ( (LA3_7 == 'E') ) { s = 6; }

    		else if ( ((LA3_7 >= '\u0000' && LA3_7 <= 'D') || (LA3_7 >= 'F' && LA3_7 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 8 : 
    		int LA3_6 = input.LA(1);
    		s = -1;
    		if ( (LA3_6 == 'N') ) { s = 7; }

    		else if ( ((LA3_6 >= '\u0000' && LA3_6 <= 'M') || (LA3_6 >= 'O' && LA3_6 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 9 : 
    		int LA3_4 = input.LA(1);
    		s = -1;
    		if ( (LA3_4 == 'T') ) { s = 12; }

    		else if ( ((LA3_4 >= '\u0000' && LA3_4 <= 'S') || (LA3_4 >= 'U' && LA3_4 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 10 : 
    		int LA3_11 = input.LA(1);
    		s = -1;
    		if ( (LA3_11 == 'A') ) { s = 13; }

    		else if ( ((LA3_11 >= '\u0000' && LA3_11 <= '@') || (LA3_11 >= 'B' && LA3_11 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 11 : 
    		int LA3_13 = input.LA(1);
    		s = -1;
    		if ( (LA3_13 == 'M') ) { s = 10; }

    		else if ( ((LA3_13 >= '\u0000' && LA3_13 <= 'L') || (LA3_13 >= 'N' && LA3_13 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 12 : 
    		int LA3_10 = input.LA(1);
    		s = -1;
    		if ( (LA3_10 == 'E') ) { s = 11; }

    		else if ( ((LA3_10 >= '\u0000' && LA3_10 <= 'D') || (LA3_10 >= 'F' && LA3_10 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 13 : 
    		int LA3_3 = input.LA(1);
    		s = -1;
    		if ( (LA3_3 == '\u0024') ) { s = 5; }

    		else if ( ((LA3_3 >= '\u0000' && LA3_3 <= '#') || (LA3_3 >= '%' && LA3_3 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 14 : 
    		int LA3_0 = input.LA(1);
    		s = -1;
    		if ( (LA3_0 == '\u0024') ) { s = 4; }

    		else if ( ((LA3_0 >= '\u0000' && LA3_0 <= '#') || (LA3_0 >= '%' && LA3_0 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 15 : 
    		int LA3_1 = input.LA(1);
    		s = -1;
    		if ( (LA3_1 == '\u0024') ) { s = 3; }

    		else if ( ((LA3_1 >= '\u0000' && LA3_1 <= '#') || (LA3_1 >= '%' && LA3_1 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	}
    	try
    	{
    		// The decision number 3 matches DFA3, and this is reached only when LA(1) is -1.
    		NoViableAltException nvae =
    			new NoViableAltException(dfa.Description, 3, _s, input);
    		dfa.Error(nvae);
    		throw nvae;
    	}
    	catch (Exception e)
    	{
    		throw new Exception("error", e);
    	}
    }

	/// <summary>
	/// Same scheme for the DATA loop. Its 12 cases test the characters of the 12-character marker
	/// "\n$$$END DATA", and any other character returns state 2.
	/// </summary>
	protected internal int DFA4_SpecialStateTransition(DFA dfa, int s, IIntStream _input)
	{
		IIntStream input = _input;
		int _s = s;
    	switch ( s )
    	{
    	case 0 : 
    		int LA4_0 = input.LA(1);
    		s = -1;
    		if ( (LA4_0 == 'A') ) { s = 11; }

    		else if ( ((LA4_0 >= '\u0000' && LA4_0 <= '@') || (LA4_0 >= 'B' && LA4_0 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 1 : 
    		int LA4_1 = input.LA(1);
    		s = -1;
    		if ( (LA4_1 == 'T') ) { s = 12; }

    		else if ( ((LA4_1 >= '\u0000' && LA4_1 <= 'S') || (LA4_1 >= 'U' && LA4_1 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 2 : 
    		int LA4_8 = input.LA(1);
    		s = -1;
    		if ( (LA4_8 == 'A') ) { s = 13; }

    		else if ( ((LA4_8 >= '\u0000' && LA4_8 <= '@') || (LA4_8 >= 'B' && LA4_8 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 3 : 
    		int LA4_13 = input.LA(1);
    		s = -1;
    		// The line feed that opens the end marker leads to state 1.
    		if ( (LA4_13 == '\n') ) { s = 1; }

    		else if ( ((LA4_13 >= '\u0000' && LA4_13 <= '\t') || (LA4_13 >= '\u000B' && LA4_13 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 4 : 
    		int LA4_12 = input.LA(1);
    		s = -1;
    		if ( (LA4_12 == 'N') ) { s = 7; }

    		else if ( ((LA4_12 >= '\u0000' && LA4_12 <= 'M') || (LA4_12 >= 'O' && LA4_12 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 5 : 
    		int LA4_6 = input.LA(1);
    		s = -1;
    		if ( (LA4_6 == 'D') ) { s = 8; }

    		else if ( ((LA4_6 >= '\u0000' && LA4_6 <= 'C') || (LA4_6 >= 'E' && LA4_6 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 6 : 
    		int LA4_5 = input.LA(1);
    		s = -1;
    		if ( (LA4_5 == ' ') ) { s = 9; }

    		else if ( ((LA4_5 >= '\u0000' && LA4_5 <= '\u001F') || (LA4_5 >= '!' && LA4_5 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 7 : 
    		int LA4_14 = input.LA(1);
    		s = -1;
    		if ( (LA4_14 == 'D') ) { s = 10; }

    		else if ( ((LA4_14 >= '\u0000' && LA4_14 <= 'C') || (LA4_14 >= 'E' && LA4_14 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 8 : 
    		int LA4_9 = input.LA(1);
    		s = -1;
    		if ( (LA4_9 == 'E') ) { s = 6; }

    		else if ( ((LA4_9 >= '\u0000' && LA4_9 <= 'D') || (LA4_9 >= 'F' && LA4_9 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 9 : 
    		int LA4_3 = input.LA(1);
    		s = -1;
    		if ( (LA4_3 == '\u0024') ) { s = 5; }

    		else if ( ((LA4_3 >= '\u0000' && LA4_3 <= '#') || (LA4_3 >= '%' && LA4_3 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 10 : 
    		int LA4_10 = input.LA(1);
    		s = -1;
    		if ( (LA4_10 == '\u0024') ) { s = 4; }

    		else if ( ((LA4_10 >= '\u0000' && LA4_10 <= '#') || (LA4_10 >= '%' && LA4_10 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 11 : 
    		int LA4_2 = input.LA(1);
    		s = -1;
    		if ( (LA4_2 == '\u0024') ) { s = 3; }

    		else if ( ((LA4_2 >= '\u0000' && LA4_2 <= '#') || (LA4_2 >= '%' && LA4_2 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	}
    	try
    	{
    		// The decision number 4 matches DFA4, and this is reached only when LA(1) is -1.
    		NoViableAltException nvae =
    			new NoViableAltException(dfa.Description, 4, _s, input);
    		dfa.Error(nvae);
    		throw nvae;
    	}
    	catch (Exception e)
    	{
    		throw new Exception("error", e);
    	}
    }

	/// <summary>
	/// Same scheme for the EPILOG loop. Its 14 cases test the characters of the 14-character marker
	/// "\n$$$END EPILOG", and any other character returns state 2.
	/// </summary>
	protected internal int DFA5_SpecialStateTransition(DFA dfa, int s, IIntStream _input)
	{
		IIntStream input = _input;
		int _s = s;
    	switch ( s )
    	{
    	case 0 : 
    		int LA5_13 = input.LA(1);
    		s = -1;
    		// The line feed that opens the end marker leads to state 1.
    		if ( (LA5_13 == '\n') ) { s = 1; }

    		else if ( ((LA5_13 >= '\u0000' && LA5_13 <= '\t') || (LA5_13 >= '\u000B' && LA5_13 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 1 : 
    		int LA5_6 = input.LA(1);
    		s = -1;
    		if ( (LA5_6 == 'E') ) { s = 6; }

    		else if ( ((LA5_6 >= '\u0000' && LA5_6 <= 'D') || (LA5_6 >= 'F' && LA5_6 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 2 : 
    		int LA5_7 = input.LA(1);
    		s = -1;
    		if ( (LA5_7 == 'N') ) { s = 7; }

    		else if ( ((LA5_7 >= '\u0000' && LA5_7 <= 'M') || (LA5_7 >= 'O' && LA5_7 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 3 : 
    		int LA5_8 = input.LA(1);
    		s = -1;
    		if ( (LA5_8 == 'D') ) { s = 8; }

    		else if ( ((LA5_8 >= '\u0000' && LA5_8 <= 'C') || (LA5_8 >= 'E' && LA5_8 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 4 : 
    		int LA5_9 = input.LA(1);
    		s = -1;
    		if ( (LA5_9 == ' ') ) { s = 9; }

    		else if ( ((LA5_9 >= '\u0000' && LA5_9 <= '\u001F') || (LA5_9 >= '!' && LA5_9 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 5 : 
    		int LA5_10 = input.LA(1);
    		s = -1;
    		if ( (LA5_10 == '\u0024') ) { s = 3; }

    		else if ( ((LA5_10 >= '\u0000' && LA5_10 <= '#') || (LA5_10 >= '%' && LA5_10 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 6 : 
    		int LA5_11 = input.LA(1);
    		s = -1;
    		if ( (LA5_11 == '\u0024') ) { s = 4; }

    		else if ( ((LA5_11 >= '\u0000' && LA5_11 <= '#') || (LA5_11 >= '%' && LA5_11 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 7 : 
    		int LA5_12 = input.LA(1);
    		s = -1;
    		if ( (LA5_12 == '\u0024') ) { s = 5; }

    		else if ( ((LA5_12 >= '\u0000' && LA5_12 <= '#') || (LA5_12 >= '%' && LA5_12 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 8 : 
    		int LA5_5 = input.LA(1);
    		s = -1;
    		if ( (LA5_5 == 'O') ) { s = 14; }

    		else if ( ((LA5_5 >= '\u0000' && LA5_5 <= 'N') || (LA5_5 >= 'P' && LA5_5 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 9 : 
    		int LA5_3 = input.LA(1);
    		s = -1;
    		if ( (LA5_3 == 'G') ) { s = 15; }

    		else if ( ((LA5_3 >= '\u0000' && LA5_3 <= 'F') || (LA5_3 >= 'H' && LA5_3 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 10 : 
    		int LA5_2 = input.LA(1);
    		s = -1;
    		if ( (LA5_2 == 'E') ) { s = 10; }

    		else if ( ((LA5_2 >= '\u0000' && LA5_2 <= 'D') || (LA5_2 >= 'F' && LA5_2 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 11 : 
    		int LA5_1 = input.LA(1);
    		s = -1;
    		if ( (LA5_1 == 'P') ) { s = 11; }

    		else if ( ((LA5_1 >= '\u0000' && LA5_1 <= 'O') || (LA5_1 >= 'Q' && LA5_1 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 12 : 
    		int LA5_0 = input.LA(1);
    		s = -1;
    		// For example, 'I' returns state 12, while 'X' returns 2, which stays in the epilog's
    		// content.
    		if ( (LA5_0 == 'I') ) { s = 12; }

    		else if ( ((LA5_0 >= '\u0000' && LA5_0 <= 'H') || (LA5_0 >= 'J' && LA5_0 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	case 13 : 
    		int LA5_4 = input.LA(1);
    		s = -1;
    		if ( (LA5_4 == 'L') ) { s = 13; }

    		else if ( ((LA5_4 >= '\u0000' && LA5_4 <= 'K') || (LA5_4 >= 'M' && LA5_4 <= '\uFFFF')) ) { s = 2; }

    		if ( s >= 0 ) return s;
    		break; 
    	}
    	try
    	{
    		// The decision number 5 matches DFA5. The catch that follows wraps this exception the
    		// same way as in the other special-state methods.
    		NoViableAltException nvae =
    			new NoViableAltException(dfa.Description, 5, _s, input);
    		dfa.Error(nvae);
    		throw nvae;
    	}
    	catch (Exception e)
    	{
    		throw new Exception("error", e);
    	}
    }
	#endregion 
 
}
