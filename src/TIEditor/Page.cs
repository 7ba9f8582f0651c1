/*
 * A Windows Forms control that edits one .ti document as four text sections (prolog, metadata,
 * data, epilog), each in its own TextEditorControl on its own tab. Loading first parses the whole
 * file with the file grammar to validate it, then lexes it again and routes token text by channel
 * into the four editors; saving writes each editor back between marker lines. The first Page
 * builds shared static state that later pages reuse: per-section scopes from functions.xml and
 * systemvars.xml, the completion provider, the parameter help window, the save dialog, and the
 * highlighting and folding strategies. Key and caret handlers drive the completion and
 * parameter-help popups. CheckErrors parses each section, runs a semantic check on it and carries
 * assigned variables into the next section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using TIEditor.CodeCompletion;
using TIEditor.LoadFile;
using TIEditor.Parser;
using TIEditor.Parser.Nodes.AtomNodes;
using TIEditor.Parser.Nodes.StatementNodes;
using IDE;
using DefinedFunction = IDE.DefinedFunction;
using SystemVariable = IDE.SystemVariable;
using TreeNode = TIEditor.Parser.TreeNode;

namespace TIEditor
{
    /// <summary>
    /// One open document. Editor index 0 to 3 matches the tab order, the Tags entries and the
    /// section templates below.
    /// </summary>
    public class Page : UserControl
    {
        /// <summary>
        /// DoSave writes this first and Footer last. LoadFile does not match this text; it relies
        /// on the file grammar and on the fixed marker lengths it strips from each section.
        /// </summary>
        private const string Header = "$$$PROGRAM_GENERATED_FILE\n" +
                                      "$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\n" +
                                      "$$$PLEASE DON'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\n" +
                                      "$$$UNLESS YOU KNOW WHAT YOU'RE DOING\n";

        /// <summary>
        /// Each section template wraps one editor's text between a start and an end marker line.
        /// LoadFile removes these markers by character count, so changing the marker text also
        /// means changing those counts.
        /// </summary>
        private const string Prolog = "$$$PROLOG\n" +
                                      "{0}\n" +
                                      "$$$END PROLOG\n";

        private const string Metadata = "$$$METADATA\n" +
                                        "{0}\n" +
                                        "$$$END METADATA\n";

        private const string Data = "$$$DATA\n" +
                                    "{0}\n" +
                                    "$$$END DATA\n";

        private const string Epilog = "$$$EPILOG\n" +
                                      "{0}\n" +
                                      "$$$END EPILOG\n";

        private const string Footer = "$$$PROGRAM_GENERATED_FILE END";

        /// <summary>
        /// The TextEditorProperties of the first editor ever created. NewEditor hands this object
        /// to every later editor, so all editors on all pages share one settings object.
        /// </summary>
        private static ITextEditorProperties _editorsSettings;
        /// <summary>
        /// Four editors per page, indexed like Tags.
        /// </summary>
        private TextEditorControl[] _editors;

        /// <summary>
        /// Section names by index. CheckErrors(int) stamps them onto each TiError as its Tag.
        /// </summary>
        public static string[] Tags = {"PROLOG", "METADATA", "DATA", "EPILOG"};
        public static SaveFileDialog _saveFileDialog;
        public static IFoldingStrategy _foldingStrategy;
        public static DefaultHighlightingStrategy _highlightingStrategy;

        /// <summary>
        /// Base scope per section, holding the built-in functions and system variables allowed in
        /// that section. Built once and shared by every page.
        /// </summary>
        public static Scope[] _scopes;
        public static MyCodeCompletionDataProvider CodeCompletionProvider;

        /// <summary>
        /// One parameter/function help window shared by all pages; _isvisibleFunctionInlineWindow
        /// tracks whether this code last showed it.
        /// </summary>
        public static MyDeclarationViewWindow _functionInlineWindow;

        public static List<DefinedFunction> FunctionDefinitions;
        public static List<SystemVariable> SystemVariablesDefinitions;

        /// <summary>
        /// Caret offset at the moment parameter help was last shown. CaretPositionChanged hides the
        /// window when the caret moves back to or before this offset.
        /// </summary>
        private static int _initialOffset;
        /// <summary>
        /// Passed to the help window when the first Page creates it, so it is expected to be set
        /// before any Page is constructed.
        /// </summary>
        public static Form parent;
        public static CodeCompletionWindow CompletionWindow;
        private static bool _isvisibleFunctionInlineWindow;

        /// <summary>
        /// Variables that carry over from one section to the next while CheckErrors() walks the
        /// sections in order.
        /// </summary>
        private Scope lastScope;

        private IContainer components;
        private Timer timer1;
        private SplitContainer splitContainer1;
        private Label label2;
        private Label label1;
        private Label label4;
        private Label label3;
        private SplitContainer splitContainer2;
        private TabControl tabControl1;
        private TabPage PROLOG;
        private TabPage METADATA;
        private TabPage DATA;
        private TabPage EPILOG;

        public Page()
        {
            InitializeGlobals();
        }

        /// <summary>
        /// InitializeComponent must run first because NewEditor adds each editor to a tab page
        /// created there. Each static is created only while it is still null, so only the first
        /// Page pays for the XML loading and scope building.
        /// </summary>
        private void InitializeGlobals()
        {
            InitializeComponent();

            if (_functionInlineWindow == null)
            {
                _functionInlineWindow = new MyDeclarationViewWindow(parent) {TopLevel = true, HideOnClick = true};
            }

            if (_highlightingStrategy == null)
                _highlightingStrategy = (DefaultHighlightingStrategy) HighlightingStrategyFactory.CreateHighlightingStrategy("Ti");

            _editors = new TextEditorControl[4];
            for (int i = 0; i < _editors.Length; i++)
            {
                _editors[i] = this.NewEditor(i);
            }

            // The scopes are built only once. The two definition lists are loaded here only if
            // they were not assigned beforehand.
            if (_scopes == null)
            {
                _scopes = new Scope[4];

                if (FunctionDefinitions == null)
                {
                    FunctionDefinitions = new MyXmlParser("functions.xml").Functions;
                }

                if (SystemVariablesDefinitions == null)
                {
                    SystemVariablesDefinitions = new MyXmlParser("systemvars.xml").Variables;
                }

                for (int i = 0; i < 4; i++)
                {
                    _scopes[i] = new Scope();
                }

                foreach (DefinedFunction df in FunctionDefinitions)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // ApplicableTabs holds one character per section. For example, "1010" adds
                        // the function to the prolog and data scopes only. Names are lowercased so
                        // scope lookups do not depend on case.
                        if (df.ApplicableTabs[i] == '1')
                        {
                            _scopes[i].Add(new TiFunction(df.Name.ToLower(), df.ReturnType, df.FixedArgsType, df.ParamsOptional, df.ArgsVarType){HasVarArgs = df.HasArgsVar});
                        }
                    }
                }

                foreach (SystemVariable systemVariable in SystemVariablesDefinitions)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (systemVariable.ApplicableTabs[i] == '1')
                        {
                            _scopes[i].Add(new TiVar(systemVariable.Name.ToLower(), systemVariable.Type)
                            {
                                ReadOnly = systemVariable.ReadOnly, Initialized = systemVariable.Initialized
                            });
                        }
                    }
                }
            }

            if (_saveFileDialog == null)
            {
                _saveFileDialog = new SaveFileDialog();
                _saveFileDialog.Filter = "TI Files (*.ti)| *.ti";
                _saveFileDialog.DefaultExt = "ti";
            }

            if (_foldingStrategy == null)
            {
                // Replaces the RegionFoldingStrategy that NewEditor gave each editor with this
                // single shared instance.
                _foldingStrategy = new RegionFoldingStrategy();
            }

            foreach (TextEditorControl editor in _editors)
            {
                editor.Document.FoldingManager.FoldingStrategy = _foldingStrategy;
            }

            if (CodeCompletionProvider == null)
            {
                MyCodeCompletionDataProvider codeCompletionProvider = new MyCodeCompletionDataProvider();
                // The keyword list is fixed here. Functions and system variables come from the
                // same lists that fill the scopes.
                codeCompletionProvider.LoadKeyWords(new[] { "While", "If", "Else", "ElseIf", "End", "Break", "EndIf" });
                codeCompletionProvider.LoadFunctions(FunctionDefinitions);
                codeCompletionProvider.LoadVariables(SystemVariablesDefinitions);
                CodeCompletionProvider = codeCompletionProvider;
            }
        }

        /// <summary>
        /// Works in two passes. The first parses the whole text to validate it. The second lexes
        /// the text and splits it into sections by token channel. Any failure, including a
        /// Substring out of range on a malformed section, surfaces only as "Invalid File".
        /// </summary>
        private void LoadFile(string file)
        {
            try
            {
                StreamReader reader = new StreamReader(file);
                string general = reader.ReadToEnd();
                reader.Close();

                // Only the validation pass gets the "<EOF>" suffix; the lexing pass below works on
                // the bare text.
                ANTLRStringStream antlrStringStream = new ANTLRStringStream(general + "<EOF>");
                tifilegrammarLexer tifilegrammarLexer = new tifilegrammarLexer(antlrStringStream);
                CommonTokenStream cts = new CommonTokenStream(tifilegrammarLexer);
                tifilegrammarParser p = new tifilegrammarParser(cts);

                var adaptor = new TreeNodeAdaptorTwo();

                p.TreeAdaptor = adaptor;

                p.program();

                // The adaptor counts parse errors without throwing, so errors are checked here
                // explicitly. The thrown exception is caught below and replaced.
                if (adaptor.ErrorCount > 0)
                {
                    throw new Exception("error");
                }

                string staProl = "";
                string metadat = "";
                string data = "";
                string epi = "";

                ANTLRStringStream aS = new ANTLRStringStream(general);
                tifilegrammarLexer lexer = new tifilegrammarLexer(aS);
                CommonTokenStream cs = new CommonTokenStream(lexer);
                cs.Reset();
                // Tokens are pulled directly from the token source until the EOF type. Channels
                // 44, 55, 66 and 77 collect prolog, metadata, data and epilog text in that order,
                // and tokens on any other channel are dropped.
                for (IToken token = cs.TokenSource.NextToken(); token.Type != tifilegrammarLexer.EOF; token = cs.TokenSource.NextToken())
                {
                    switch (token.Channel)
                    {
                        case 44:
                            staProl += token.Text;
                            break;
                        case 55:
                            metadat += token.Text;
                            break;
                        case 66:
                            data += token.Text;
                            break;
                        case 77:
                            epi += token.Text;
                            break;
                    }
                }

                // Each start count is one more than its marker line including its newline (for
                // example, "$$$PROLOG\n" is 10 characters and 11 are removed). Each end count
                // equals its end marker line with its newline (for example, "$$$END PROLOG\n" is
                // 14).
                staProl = staProl.Substring(11);
                staProl = staProl.Substring(0, staProl.Length - 14);

                metadat = metadat.Substring(13);
                metadat = metadat.Substring(0, metadat.Length - 16);

                data = data.Substring(9);
                data = data.Substring(0, data.Length - 12);

                epi = epi.Substring(11);
                epi = epi.Substring(0, epi.Length - 14);

                // Setting Text fires DocumentChanged, which appends '*' to the tab title only if
                // the page is already inside a TabPage.
                this._editors[0].Text = staProl;
                this._editors[1].Text = metadat;
                this._editors[2].Text = data;
                this._editors[3].Text = epi;
            }
            catch (Exception)
            {
                // The original exception is discarded; callers see only this message.
                throw new Exception("Invalid File");
            }
        }

        /// <summary>
        /// File is set only after LoadFile succeeds, so a failed load throws out of the constructor
        /// before any path is stored.
        /// </summary>
        public Page(string file)
        {
            InitializeGlobals();

            this.LoadFile(file);
            this.File = file;

            foreach (TextEditorControl textEditor in _editors)
            {
                // Loaded files open with every fold region collapsed. Later timer refreshes
                // regenerate the markers without setting IsFolded.
                List<FoldMarker> foldings = textEditor.Document.FoldingManager.FoldingStrategy.GenerateFoldMarkers(textEditor.Document, null, null);
                for (int i = 0; i < foldings.Count; i++)
                {
                    foldings[i].IsFolded = true;
                }
                textEditor.Document.FoldingManager.UpdateFoldings(foldings);
                textEditor.Invalidate();
            }
        }

        /// <summary>
        /// The finalizer disposes the four editors; Dispose(bool) below releases only the designer
        /// components.
        /// </summary>
        ~Page()
        {
            foreach (TextEditorControl control in _editors)
            {
                control.Dispose();
            }
        }

        /// <summary>
        /// Creates section editor i, wires its events to this page's handlers, places it on tab
        /// page i, and gives it the shared settings object. The tab control must already have at
        /// least i+1 pages.
        /// </summary>
        private TextEditorControl NewEditor(int i)
        {
            TextEditorControl editor = new TextEditorControl();
            editor.IndentStyle = IndentStyle.Smart;
            editor.TextEditorProperties.EnableFolding = true;
            editor.Document.HighlightingStrategy = _highlightingStrategy;
            editor.Document.FormattingStrategy = new DefaultFormattingStrategy();
            editor.Dock = DockStyle.Fill;
            editor.IsReadOnly = false;
            editor.Document.DocumentChanged += Document_DocumentChanged;


            editor.ActiveTextAreaControl.TextArea.KeyDown += TextAreaKeyDown;
            editor.ActiveTextAreaControl.TextArea.KeyPress += TextAreaKeyPress;
            editor.ActiveTextAreaControl.TextArea.KeyEventHandler += TextAreaKeyEventHandler;

            editor.ActiveTextAreaControl.TextArea.Caret.PositionChanged += CaretPositionChanged;
            editor.LostFocus += EditorLostFocus;
            editor.ActiveTextAreaControl.TextArea.Click += TextArea_Click;
            editor.ActiveTextAreaControl.TextArea.DoProcessDialogKey += editor_ActiveTextAreaControl_TextArea_DoProcessDialogKey;


            tabControl1.TabPages[i].Controls.Add(editor);

            // This is set before the shared-settings assignment below, so for the very first
            // editor it becomes part of the shared settings.
            editor.Document.TextEditorProperties.ConvertTabsToSpaces = true;

            // The first editor's properties become the shared object. OnSettingsChanged has an
            // empty body.
            if (_editorsSettings == null)
            {
                _editorsSettings = editor.TextEditorProperties;
                OnSettingsChanged();
            }
            else
            {
                editor.TextEditorProperties = _editorsSettings;
            }

            editor.Document.FoldingManager.FoldingStrategy = new RegionFoldingStrategy();
            return editor;
        }

        /// <summary>
        /// Escape closes the help windows. Returning false lets the editor go on processing the key
        /// as usual.
        /// </summary>
        private bool editor_ActiveTextAreaControl_TextArea_DoProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.HideHelpWindows();
            }
            return false;
        }

        private void TextArea_Click(object sender, EventArgs e)
        {
            this.HideHelpWindows();
        }

        /// <summary>
        /// Closes both popups. The completion window field is not cleared, so a later call may call
        /// Close on an already closed window.
        /// </summary>
        public void HideHelpWindows()
        {
            if (_isvisibleFunctionInlineWindow)
            {
                _functionInlineWindow.Hide();
                _isvisibleFunctionInlineWindow = false;
            }
            if (CompletionWindow != null)
            {
                CompletionWindow.Close();
            }
        }

        private void EditorLostFocus(object sender, EventArgs e)
        {
            HideHelpWindows();
        }

        /// <summary>
        /// Any change marks the page modified. SetModifiedFlag ignores repeated calls once the '*'
        /// is present.
        /// </summary>
        private void Document_DocumentChanged(object sender, DocumentEventArgs e)
        {
            SetModifiedFlag(true);
        }

        private void CaretPositionChanged(object sender, EventArgs e)
        {
            Caret caret = (Caret) sender;

            // Moving the caret back over the point where help was opened (for example, backspacing
            // past the '(') hides the parameter help.
            if (caret.Offset <= _initialOffset)
            {
                if (_functionInlineWindow.Visible)
                {
                    _functionInlineWindow.Visible = false;
                    _isvisibleFunctionInlineWindow = false;
                }
            }

            // Every caret move re-splits all four sections. A section with 15 newline characters
            // splits into 16 pieces, so it exceeds the limit and triggers the message below.
            string contentProlog = _editors[0].Text;
            string[] linesProlog = contentProlog.Split('\n');

            string contentMetadata = _editors[1].Text;
            string[] linesMetadata = contentMetadata.Split('\n');

            string contentData = _editors[2].Text;
            string[] linesData = contentData.Split('\n');

            string contentEpilog = _editors[3].Text;
            string[] linesEpilog = contentEpilog.Split('\n');

            string sections = "";

            sections += linesProlog.Length <= 15 ? "" : "Prolog\n";
            sections += linesMetadata.Length <= 15 ? "" : "Metadata\n";
            sections += linesData.Length <= 15 ? "" : "Data\n";
            sections += linesEpilog.Length <= 15 ? "" : "Epilog\n";

            if (linesProlog.Length > 15 || linesMetadata.Length > 15 || linesData.Length > 15 || linesEpilog.Length > 15)
            {
                MessageBox.Show("Sorry, The trial version has limitation on the amount of code you can write in a window - 15 lines. Please purchase full version to remove the limitations.\n\nYou have written extra code in:\n" + sections, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }

            // Caret Line and Column are zero-based, so the status labels show them plus one.
            label3.Text = (caret.Line + 1).ToString();
            label4.Text = (caret.Column + 1).ToString();
        }

        // Support ControlPressed + space shortcut
        private bool TextAreaKeyEventHandler(char ch)
        {
            // ControlPressed is updated in TextAreaKeyDown. Returning true for a space while
            // Control is held makes the editor treat the key as handled, so Ctrl+Space does not
            // insert a space.
            return ch == ' ' && ControlPressed;
        }

        /// <summary>
        /// '(' and ',' open or update parameter help for the function before the caret. Identifier
        /// characters, a quote, or whitespace right after '(' or ',' leave the window as it is. Any
        /// other character hides it.
        /// </summary>
        private static void TextAreaKeyPress(object sender, KeyPressEventArgs e)
        {
            TextArea textarea = (TextArea) sender;


            if (e.KeyChar == '(' || e.KeyChar == ',')
            {
                bool visible = _functionInlineWindow.Visible;
                _functionInlineWindow.Hide();

                bool first = e.KeyChar == '(';
                DefinedFunction function;
                int paramNo;


                // For '(' the scan is skipped and the parameter index is 0. For ',' the commas are
                // counted back to the opening parenthesis. For example, with the caret after
                // "max(a, b" the scan finds one comma and yields 2.
                GetFunctionAndParamNo(textarea, textarea.Caret.Offset - 1, out function, out paramNo, first);
                if (function != null)
                {
                    _initialOffset = textarea.Caret.Offset;

                    // Past the fixed parameters of a function without varargs, nothing is shown.
                    // The window was already hidden above and _initialOffset has already moved.
                    if (paramNo >= function.FixedArgsCount && !function.HasArgsVar) return;

                    string txt = function.Name + "(";
                    string currentArgTxt = "";
                    string currentArgDesc = "";

                    // Builds the signature "name(p as T, ...". Varargs are named by replacing $n$
                    // in VarArgsName with 1, 2, and so on, up to the current index, then followed
                    // by ", ... , <name with N>". For example, one fixed parameter, VarArgsName
                    // "v$n$" and index 2 give "f(x as T, v1 as U, v2 as U, ... , vN as U)".
                    if (!function.HasMultipleDefinitions())
                    {
                        for (int i = 0; i < function.ParamsNames.Count; i++)
                        {
                            if (i == paramNo)
                            {
                                currentArgTxt = string.Format("{0}: {1}\n", function.ParamsNames[i], function.FixedArgsType[i]);
                                currentArgDesc = string.Format("{0}\nExample:{1}", function.ParamsDesc[i], function.ParamsExample[i].Replace("$n$", i.ToString()).Replace("    ", ""));
                            }

                            txt = txt + function.ParamsNames[i] + " as " + function.FixedArgsType[i];
                            if (i < function.ParamsNames.Count - 1)
                                txt += ", ";
                        }

                        string vartxt = "";

                        for (int i = function.ParamsNames.Count; i <= paramNo; i++)
                        {
                            int idx = i - function.ParamsNames.Count + 1;

                            string argName = function.VarArgsName.Replace("$n$", idx.ToString());
                            
                            if (i == paramNo)
                            {
                                currentArgTxt = string.Format("{0}: {1}\n", argName, function.ArgsVarType);
                                currentArgDesc = string.Format("{0}\nExample:{1}",
                                    function.VarArgsDesc.Replace("$n$", idx.ToString()),
                                    function.VarArgsExample.Replace("$n$", idx.ToString()).Replace("    ", ""));
                            }

                            // The leading separator is left out only when the function has no
                            // fixed parameters and this is the first vararg.
                            vartxt = vartxt + (i == 0 ? "" : ", ") + argName + " as " + function.ArgsVarType;
                        }

                        if (function.HasArgsVar)
                        {
                            vartxt = vartxt + ", ... , " + function.VarArgsName.Replace("$n$", "N") + " as " + function.ArgsVarType;
                        }

                        txt = txt + vartxt + ")";
                    }
                    else
                    {
                        // Picks the signature variant by counting optional parameters among the
                        // first paramNo+1. For example, ParamsOptional [false, true, true] with
                        // paramNo 1 counts one and uses Definitions()[1].
                        int definition = function.ParamsOptional.Take(paramNo + 1).Count(x => x);
                        txt += function.Definitions()[definition] + ")";
                        currentArgTxt = string.Format("{0}: {1}\n", function.ParamsNames[paramNo], function.FixedArgsType[paramNo]);
                        currentArgDesc = string.Format("{0}\nExample:{1}", function.ParamsDesc[paramNo], function.ParamsExample[paramNo].Replace("$n$", paramNo.ToString()).Replace("    ", ""));
                    }

                    txt = txt + " as " + function.ReturnType;

                    _functionInlineWindow.Focus();
                    // On ',' with the window already visible, the window keeps its place instead
                    // of jumping to the caret.
                    if (e.KeyChar != ',' || !visible)
                    {
                        _functionInlineWindow.Location = SetHelpWindowLocation(textarea);
                    }
                    _isvisibleFunctionInlineWindow = false;

                    _functionInlineWindow.ShowArgsHelpWindow(txt, currentArgTxt, currentArgDesc, paramNo);
                    _isvisibleFunctionInlineWindow = true;
                }
            }
            else
            {
                if (IdLetter(e.KeyChar)) return;
                if (e.KeyChar == '\'') return;
                if (IsWhiteSpace(e.KeyChar))
                {
                    // Offset minus one skips the character being typed, so whitespace typed right
                    // after '(' or ',' keeps the help open.
                    char lastNonWhiteSpaceCharacter = GetLastNonWhiteSpaceCharacter(textarea, textarea.Caret.Offset - 1);
                    if (lastNonWhiteSpaceCharacter == '(' || lastNonWhiteSpaceCharacter == ',') return;
                }

                _functionInlineWindow.Hide();
                _isvisibleFunctionInlineWindow = false;
            }
        }

        /// <summary>
        /// Walks back from offset over whitespace. It returns 'a' when nothing else is found, a
        /// letter that can never match the '(' or ',' checks in the callers.
        /// </summary>
        private static char GetLastNonWhiteSpaceCharacter(TextArea textarea, int offset)
        {
            char c = 'a';
            if (offset >= 0)
            {
                IDocument document = textarea.Document;
                while (offset >= 0 && IsWhiteSpace(document.GetCharAt(offset)))
                    offset--;
                if (offset >= 0)
                    c = document.GetCharAt(offset);
            }
            return c;
        }

        /// <summary>
        /// Collects the run of identifier characters ending at offset, reading backwards. It
        /// returns "" if offset is negative or the character there is not part of an identifier.
        /// </summary>
        private static string GetWordAt(TextArea area, int offset)
        {
            string text = "";
            if (offset >= 0)
            {
                IDocument document = area.Document;
                while (offset >= 0 && IdLetter(document.GetCharAt(offset)))
                {
                    text = document.GetCharAt(offset) + text;
                    offset--;
                }
            }
            return text;
        }

        private static bool IdLetter(char p)
        {
            return TextUtilities.IsLetterDigitOrUnderscore(p);
        }

        private void TextAreaKeyDown(object sender, KeyEventArgs e)
        {
            // Recorded on every key down so TextAreaKeyEventHandler can tell whether Control is
            // held when the space arrives.
            ControlPressed = e.Control;
            if (e.Control && e.KeyCode == Keys.Space)
            {
                // The partial word before the caret becomes the completion filter. Variables are
                // gathered fresh each time from text before the caret.
                string filter = "";
                TextArea textarea = (TextArea) sender;
                if (textarea.Caret.Column > 0)
                    filter = GetWordAt(textarea, textarea.Caret.Offset - 1);
                CodeCompletionProvider.LoadCreatedVariables(CreatedVariables());
                CodeCompletionProvider.Filter = filter;

                char firstKey = ' ';
                CodeCompletionProvider.LoadCodeSnippets(TextEditorControlBase.ActiveCodeSnippets);
                CompletionWindow = CodeCompletionWindow.ShowCompletionWindow(
                    ParentForm, _editors[this.tabControl1.SelectedIndex],
                    "", CodeCompletionProvider, firstKey, true, false);

                // Marks the key as handled so the editor does not process Ctrl+Space further.
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                _functionInlineWindow.Hide();
            }
        }

        /// <summary>
        /// The trailing '*' on the tab title is the only record of the modified state. For example,
        /// "a.ti" becomes "a.ti*" on the first edit and goes back after a save. Nothing happens
        /// while the page has no parent tab.
        /// </summary>
        private void SetModifiedFlag(bool flag)
        {
            if (IsModified() != flag)
            {
                if (ParentTab != null)
                {
                    TabPage parent = ParentTab;
                    if (IsModified())
                    {
                        parent.Text = parent.Text.Substring(0, parent.Text.Length - 1);
                    }
                    else
                    {
                        parent.Text += '*';
                    }
                }
            }
        }

        private bool IsModified()
        {
            return ParentTab != null && ParentTab.Text.EndsWith("*");
        }

        private static void OnSettingsChanged()
        {
        }

        /// <summary>
        /// The cast throws if the control is placed in anything other than a TabPage, and yields
        /// null when it has no parent.
        /// </summary>
        public TabPage ParentTab
        {
            get { return (TabPage) this.Parent; }
        }

        /// <summary>
        /// Full path of the document. It stays null for a new page until it is saved or loaded.
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// Returns true only when the page already had a path. A first save through the dialog also
        /// returns false, just like cancelling it. The tab title becomes the part after the last
        /// backslash.
        /// </summary>
        public bool SaveCode()
        {
            if (File == null)
            {
                if (_saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File = _saveFileDialog.FileName;

                    string[] parts = File.Split('\\');

                    ParentTab.Text = parts[parts.Length - 1];

                    DoSave();
                }
                return false;
            }

            DoSave();
            return true;
        }

        /// <summary>
        /// StreamWriter overwrites the file. WriteLine adds a line terminator after each template,
        /// which already ends in "\n". The Footer is written without a newline.
        /// </summary>
        private void DoSave()
        {
            using (StreamWriter writeFile = new StreamWriter(File))
            {
                writeFile.BaseStream.Position = 0;

                writeFile.WriteLine(Header);
                writeFile.WriteLine(string.Format(Prolog, _editors[0].Text));
                writeFile.WriteLine(string.Format(Metadata, _editors[1].Text));
                writeFile.WriteLine(string.Format(Data, _editors[2].Text));
                writeFile.WriteLine(string.Format(Epilog, _editors[3].Text));
                writeFile.Write(Footer);

                writeFile.Close();
                SetModifiedFlag(false);
            }
        }

        public static Page LoadFrom(string file)
        {
            return new Page(file);
        }

        public List<TiError> CheckErrors()
        {

            var errors = new List<TiError>();

            // Sections must run in order 0 to 3 because CheckErrors(int) resets and then passes on
            // lastScope.
            for (int i = 0; i < 4; i++)
            {
                errors.AddRange(CheckErrors(i));
            }

            return errors;
        }

        /// <summary>
        /// Runs every 5000 ms (set in InitializeComponent). It regenerates fold markers for all
        /// four editors so new regions appear without folding them.
        /// </summary>
        private void Timer1Tick(object sender, EventArgs e)
        {
            lock (this)
            {
                foreach (TextEditorControl textEditor in _editors)
                {
                    List<FoldMarker> foldings = textEditor.Document.FoldingManager.FoldingStrategy.GenerateFoldMarkers(textEditor.Document, null, null);

                    textEditor.Document.FoldingManager.UpdateFoldings(foldings);

                    textEditor.Invalidate();
                }
            }
        }

        private bool ControlPressed { get; set; }

        /// <summary>
        /// Collects the text of each IdNode whose parent is an assignment statement. It recurses
        /// into everything else, but not into a matched node.
        /// </summary>
        private static void Dfs(ITree tree, ICollection<string> ids)
        {
            if (tree is IdNode && tree.Parent is AssignationStmtNode)
            {
                ids.Add(tree.Text);
            }
            else
            {
                for (int i = 0; i < tree.ChildCount; i++)
                {
                    Dfs(tree.GetChild(i), ids);
                }
            }
        }

        /// <summary>
        /// Scans sections from prolog up to the active one. In the active section it stops at the
        /// caret, so only identifiers written before the caret are offered. If no tab is selected,
        /// all four sections are scanned.
        /// </summary>
        private IEnumerable<string> CreatedVariables()
        {
            List<string> identifiers = new List<string>();
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    var content = _editors[i].Text;

                    // Token lines count from 1 and the "<START>\n" prefix shifts them by one more.
                    // That is why the caret line is compared with +2.
                    ANTLRStringStream AS = new ANTLRStringStream("<START>\n" + content + "\n<EOF>");
                    tigrammarLexer lexer = new tigrammarLexer(AS);
                    CommonTokenStream cs = new CommonTokenStream(lexer);

                    cs.Reset();

                    IToken token = cs.TokenSource.NextToken();

                    while (token.Type != tigrammarLexer.EOF)
                    {
                        if (_editors[i] == ActiveEditor)
                        {
                            var active = ActiveEditor.ActiveTextAreaControl.TextArea;

                            if ((token.Line > active.Caret.Line + 2) || (token.Line == active.Caret.Line + 2 && token.CharPositionInLine + token.Text.Length >= active.Caret.Column))
                            {
                                break;
                            }
                        }

                        // Identifier tokens are collected. Duplicates are removed without regard
                        // to case, and the first spelling seen is kept.
                        if (token.Type == tigrammarLexer.ID)
                        {
                            if (identifiers.Find(id => id.ToLower().CompareTo(token.Text.ToLower()) == 0) == null)
                                identifiers.Add(token.Text);
                        }

                        token = cs.TokenSource.NextToken();
                    }

                    // Sections after the active one are never scanned.
                    if (_editors[i] == ActiveEditor)
                        break;
                }
            }
            catch (Exception)
            {
                // Any lexer failure discards every identifier gathered so far, including those
                // from earlier sections.
                return new List<string>();
            }

            // Removes system variable names regardless of case. The query is lazy and runs when
            // the completion provider enumerates it.
            return from id in identifiers
                where SystemVariablesDefinitions.Select(x => x.Name).ToList().Find(v => v.ToLower().CompareTo(id.ToLower()) == 0) == null
                select id;
        }

        /// <summary>
        /// Returns the errors for one section with lines shifted back to the section's own
        /// numbering. Syntax and lexical errors skip the semantic check. In that case lastScope
        /// keeps the variables from earlier sections for the next one.
        /// </summary>
        private IEnumerable<TiError> CheckErrors(int tagNumber)
        {
            var errors = new List<TiError>();

            // Variables carry over from section to section during a full check. Section 0 starts
            // from an empty carried scope, even when its text fails to parse, so CheckErrors() must
            // run sections in order 0 to 3.
            if (tagNumber == 0)
            {
                lastScope = new Scope();
            }

            try
            {
                #region antlr stuff

                string content = _editors[tagNumber].Text;

                // The "<START>" line shifts every parser line up by one; the loop near the end
                // undoes this.
                ANTLRStringStream AS = new ANTLRStringStream("<START>\n" + content + "\n<EOF>");
                tigrammarLexer lexer = new tigrammarLexer(AS);
                CommonTokenStream cs = new CommonTokenStream(lexer);

                tigrammarParser p = new tigrammarParser(cs);

                var adaptor = new TreeNodeAdaptor();

                p.TreeAdaptor = adaptor;

                var program = p.program();

                List<TiError> lexicalErrors = new List<TiError>();


                #endregion

                #region check comments

                // The comment check lexes the bare text without the "<START>" prefix, so its token
                // lines are one lower than the parser's.
                ANTLRStringStream tinyAS = new ANTLRStringStream(content);
                tigrammarLexer tinyLexer = new tigrammarLexer(tinyAS);
                CommonTokenStream tcs = new CommonTokenStream(tinyLexer);

                var commentLines = new List<int>();

                tcs.Reset();

                IToken lastToken = tcs.TokenSource.NextToken();

                while (lastToken.Type != tigrammarLexer.EOF)
                {
                    // A comment token (checked here by its type) that falls on a line where an
                    // earlier token was seen is an error. Only tokens not on channel 99 mark a
                    // line as used.
                    if (lastToken.Type == tigrammarLexer.COMMENT && commentLines.Contains(lastToken.Line))
                    {
                        // The +1 puts this line on the same numbering as the parser errors, so the
                        // shared shift at the end applies to both.
                        lexicalErrors.Add(new TiError { Line = lastToken.Line + 1, Column = lastToken.CharPositionInLine, Message = "Comments must be on a separate line." });
                    }

                    if (lastToken.Channel != 99)
                    {
                        if (!commentLines.Contains(lastToken.Line))
                            commentLines.Add(lastToken.Line);
                    }

                    lastToken = tcs.TokenSource.NextToken();
                }

                #endregion

                foreach (var error in lexicalErrors)
                {
                    adaptor._Errors.Add(error);
                }

                // Semantic errors are reported only for a section that has no syntax or lexical
                // errors.
                if (adaptor._Errors.Count > 0)
                {
                    errors.AddRange(adaptor._Errors);
                }
                else if (program.Tree != null)
                {
                    var node = (TreeNode)program.Tree;

                    // The section's own base scope plus every variable carried from earlier
                    // sections forms the scope for the check.
                    var currentScope = new Scope(_scopes[tagNumber]);

                    foreach (var variable in lastScope.Variables)
                    {
                        currentScope.Variables.Add(variable);
                    }

                    node.CheckSematics(currentScope, errors);

                    // After the check, lastScope holds every variable in the checked scope and is
                    // passed on to the next section.
                    lastScope = new Scope();

                    foreach (var varible in currentScope.Variables)
                    {
                        lastScope.Variables.Add(varible);
                    }
                }

                // Uses TiError's own ordering.
                if (errors.Count > 0)
                    errors.Sort();
            }
            catch (Exception ex)
            {
                // An invalid character stops the lexer. Its line already counts the "<START>"
                // line, like parser errors.
                if (ex.InnerException is NoViableAltException)
                {
                    var exception = (NoViableAltException) ex.InnerException;
                    errors.Add(new TiError
                                   {
                                       Message = "Invalid character " + (char) exception.Character,
                                       Column = exception.CharPositionInLine,
                                       Line = exception.Line
                                   });
                }
                else if (ex.InnerException is MismatchedTokenException)
                {
                    var exception = (MismatchedTokenException) ex.InnerException;
                    // Only the lexer's mismatches reach this point (the parser turns its own into
                    // error nodes), and for those Expecting is the expected character.
                    var token = (char) exception.Expecting;
                    var message = string.Format("Missed Token, expecting \" {0} \".", token);
                    errors.Add(new TiError
                                   {
                                       Message = message,
                                       Line = exception.Line,
                                       Column = exception.CharPositionInLine
                                   });
                }
                else
                {
                    // Any other failure is listed too, so the section is not shown as free of
                    // errors; one with no position goes on the section's first line, which is
                    // line 2 here because of the "<START>" line.
                    var exception = ex.InnerException as RecognitionException;
                    errors.Add(new TiError
                                   {
                                       Message = (ex.InnerException ?? ex).Message,
                                       Line = exception != null ? exception.Line : 2,
                                       Column = exception != null ? exception.CharPositionInLine : 0
                                   });
                }
            }

            foreach (var error in errors)
            {
                error.Line = error.Line - 1;
                error.Tag = Tags[tagNumber];
            }

            return from x in errors where x.Line != 0 select x;
        }

        /// <summary>
        /// Finds the function whose argument list the caret is in, and the 0-based index of the
        /// parameter being started. When first is true, offset is just before the typed '(' and the
        /// index is 0. Otherwise the scan moves left to the unmatched '(', counting commas along
        /// the way.
        /// </summary>
        private static void GetFunctionAndParamNo(TextArea textarea, int offset, out DefinedFunction function, out int paramNo, bool first)
        {
            IDocument document = textarea.Document;
            int i = 0;

            if (!first)
            {
                // Starts at 1 because the ',' being typed ends one parameter.
                ++i;
                while (offset >= 0)
                {
                    char c = document.GetCharAt(offset);
                    if (c == '(')
                    {
                        --offset;
                        break;
                    }
                    else if (c == ',')
                    {
                        ++i;
                    }
                    else if (c == ')')
                    {
                        // For a nested ")", the scan jumps to the "(" that opens its group. Commas
                        // inside that group are then not counted.
                        offset = FirstOpenParentesis(textarea, offset);
                    }
                    --offset;
                }
            }

            // Whitespace between the name and '(' is allowed, so "max (" still finds max.
            while (offset >= 0 && IsWhiteSpace(document.GetCharAt(offset)))
                --offset;

            // If no '(' was found, offset is below 0 and the word is empty. Names are compared
            // without regard to case.
            string id = GetWordAt(textarea, offset).ToLower();

            function = FunctionDefinitions.Find(f => f.Name.ToLower().CompareTo(id) == 0);

            paramNo = i;
        }

        /// <summary>
        /// Returns the offset of the '(' that matches the ')' at offset, counting nesting depth. It
        /// returns -1 when there is none.
        /// </summary>
        private static int FirstOpenParentesis(TextArea textarea, int offset)
        {
            IDocument document = textarea.Document;
            int depth = 0;

            while (offset >= 0)
            {
                if (document.GetCharAt(offset) == ')')
                {
                    ++depth;
                }
                else if (document.GetCharAt(offset) == '(' && --depth == 0)
                {
                    break;
                }
                --offset;
            }
            return offset;
        }

        private static bool IsWhiteSpace(char ch)
        {
            return ch == ' ' || ch == '\t' || ch == '\n' || ch == '\r';
        }

        public TextEditorControl ActiveEditor
        {
            // Null while no tab is selected; the help methods below use it without checking.
            get { return tabControl1.SelectedIndex < 0 ? null : _editors[tabControl1.SelectedIndex]; }
        }

        public static DefaultHighlightingStrategy HighlightingStrategy
        {
            get { return _highlightingStrategy; }
            // Only editors created afterwards pick up a new value, because NewEditor assigns the
            // strategy at creation.
            set { _highlightingStrategy = value; }
        }

        private void TabControl1SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.tabControl1.SelectedIndex >= 0)
                this._editors[this.tabControl1.SelectedIndex].Focus();
        }

        /// <summary>
        /// Does the same as Ctrl+Space, for the editor on the selected tab.
        /// </summary>
        public void DisplayWordCompletion()
        {
            string filter = "";
            var textarea = ActiveEditor.ActiveTextAreaControl.TextArea;
            if (textarea.Caret.Column > 0)
                filter = GetWordAt(textarea, textarea.Caret.Offset - 1);
            CodeCompletionProvider.LoadCreatedVariables(CreatedVariables());
            CodeCompletionProvider.Filter = filter;

            char firstKey = ' ';
            CodeCompletionProvider.LoadCodeSnippets(TextEditorControlBase.ActiveCodeSnippets);
            CompletionWindow = CodeCompletionWindow.ShowCompletionWindow(
                ParentForm, _editors[this.tabControl1.SelectedIndex],
                "", CodeCompletionProvider, firstKey, true, false);

        }

        /// <summary>
        /// Shows parameter help without a character being typed. The comma count therefore includes
        /// the parameter under the caret and is reduced by one. For example, the caret after
        /// "max(a, b" gives 2, then 1.
        /// </summary>
        public void DisplayParameterInfo(bool flag)
        {
            _functionInlineWindow.Hide();
            _isvisibleFunctionInlineWindow = false;

            DefinedFunction function;
            int paramNo;
            ICSharpCode.TextEditor.TextArea textArea = ActiveEditor.ActiveTextAreaControl.TextArea;

            GetFunctionAndParamNo(textArea, textArea.Caret.Offset - 1, out function, out paramNo, false);
            paramNo--;

            if (function != null)
            {
                _initialOffset = textArea.Caret.Offset;

                if (paramNo >= function.FixedArgsCount && !function.HasArgsVar)
                {
                    return;
                }

                string txt = function.Name + "(";
                string currentArgTxt = "";
                string currentArgDesc = "";

                if (!function.HasMultipleDefinitions())
                {
                    for (int i = 0; i < function.ParamsNames.Count; i++)
                    {
                        if (i == paramNo)
                        {
                            currentArgTxt = string.Format("{0}: {1}\n", function.ParamsNames[i].Replace("$n$", i.ToString()).Replace("    ", ""), function.FixedArgsType[i]);
                            currentArgDesc = string.Format("{0}\nExample:{1}", function.ParamsDesc[i].Replace("$n$", i.ToString()).Replace("    ", ""), function.ParamsExample[i].Replace("$n$", i.ToString()).Replace("    ", ""));
                        }
                  
                        txt = txt + function.ParamsNames[i] + " as " + function.FixedArgsType[i];
                        if(i < function.ParamsNames.Count - 1)
                            txt += ", ";
                    }

                    string vartxt = "";

                    for (int i = function.ParamsNames.Count; i <= paramNo; i++)
                    {
                        int idx = i - function.ParamsNames.Count + 1;

                        string argName = function.VarArgsName.Replace("$n$", idx.ToString());

                        if (i == paramNo)
                        {
                            currentArgTxt = string.Format("{0}: {1}\n", argName, function.ArgsVarType);
                            currentArgDesc = string.Format("{0}\nExample:{1}".Replace("$n$", idx.ToString()),
                                function.VarArgsDesc.Replace("$n$", idx.ToString()),
                                function.VarArgsExample.Replace("$n$", idx.ToString()).Replace("    ", ""));
                        }

                        vartxt = vartxt + (i == 0 ? "" : ", ") + argName + " as " + function.ArgsVarType;
                    }

                    if (function.HasArgsVar)
                    {
                        vartxt = vartxt + ", ... , " + function.VarArgsName.Replace("$n$", "N") + " as " + function.ArgsVarType;
                    }

                    txt = txt + vartxt + ")";
                }
                else
                {
                    int definition = function.ParamsOptional.Take(paramNo + 1).Count(x => x);

                    txt += function.Definitions()[definition] + ")";
                    currentArgTxt = string.Format("{0}: {1}\n", function.ParamsNames[paramNo], function.FixedArgsType[paramNo]);
                    currentArgDesc = string.Format("{0}\nExample:{1}", function.ParamsDesc[paramNo], function.ParamsExample[paramNo].Replace("    ", ""));
                }

                txt = txt + " as " + function.ReturnType;

                _functionInlineWindow.Focus();
                _functionInlineWindow.Location = SetHelpWindowLocation(textArea);

                // Strips any $n$ placeholders still left in the signature text.
                _functionInlineWindow.ShowArgsHelpWindow(txt.Replace("$n$", ""), currentArgTxt, currentArgDesc, paramNo);
                _isvisibleFunctionInlineWindow = true;
            }
        }

        /// <summary>
        /// Joins the identifier characters before and after the caret, so a caret inside "abs"
        /// yields "abs".
        /// </summary>
        private string GetCurrentWord()
        {
            TextArea textarea = ActiveEditor.ActiveTextAreaControl.TextArea;
            IDocument document = textarea.Document;
            string text = GetWordAt(textarea, textarea.Caret.Offset - 1);

            for (int i = textarea.Caret.Offset; i < document.TextContent.Length && IdLetter(document.GetCharAt(i)); i++)
            {
                text += document.GetCharAt(i);
            }
            return text;
        }

        /// <summary>
        /// Looks up the word under the caret in the function list, ignoring case. If found, it
        /// moves the help window and sets its description; with no match, nothing changes.
        /// </summary>
        internal void DisplayFunctionInfo()
        {
            TextArea textarea = ActiveEditor.ActiveTextAreaControl.TextArea;

            string word = GetCurrentWord().ToLower();

            DefinedFunction data = FunctionDefinitions.Find(f => f.Name.ToLower().CompareTo(word) == 0);


            if (data != null)
            {
                _functionInlineWindow.Focus();
                _functionInlineWindow.Location = SetHelpWindowLocation(textarea);

                _functionInlineWindow.Description = CodeCompletionProvider.GetFunctionInfo(data);

                _isvisibleFunctionInlineWindow = true;
            }
        }

        /// <summary>
        /// Places the help window 150 pixels below the caret's screen point. X is capped so the
        /// window's right edge stays inside the primary screen's working area, but never below its
        /// left edge. For example, a right edge of 1920, width 400 and caret X 1700 give X 1520.
        /// </summary>
        private static Point SetHelpWindowLocation(TextArea textarea)
        {
            Point p = textarea.Caret.ScreenPosition;

            p.Y += 150;
            Rectangle rectangle = Screen.PrimaryScreen.WorkingArea;
            p.X = Math.Min(p.X, Math.Max(rectangle.Right - _functionInlineWindow.Width, rectangle.Left));

            return p;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases only the designer components; the editors are disposed by the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The four tab pages are added in section order, which NewEditor and
        /// _editors rely on. label3 and label4 show the caret's line and column. The timer starts
        /// enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Page));
            this.timer1 = new Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.PROLOG = new TabPage();
            this.METADATA = new TabPage();
            this.DATA = new TabPage();
            this.EPILOG = new TabPage();
            this.splitContainer2 = new SplitContainer();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new EventHandler(this.Timer1Tick);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.PROLOG);
            this.tabControl1.Controls.Add(this.METADATA);
            this.tabControl1.Controls.Add(this.DATA);
            this.tabControl1.Controls.Add(this.EPILOG);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.TabControl1SelectedIndexChanged);
            // 
            // PROLOG
            // 
            resources.ApplyResources(this.PROLOG, "PROLOG");
            this.PROLOG.Name = "PROLOG";
            this.PROLOG.UseVisualStyleBackColor = true;
            // 
            // METADATA
            // 
            resources.ApplyResources(this.METADATA, "METADATA");
            this.METADATA.Name = "METADATA";
            this.METADATA.UseVisualStyleBackColor = true;
            // 
            // DATA
            // 
            resources.ApplyResources(this.DATA, "DATA");
            this.DATA.Name = "DATA";
            this.DATA.UseVisualStyleBackColor = true;
            // 
            // EPILOG
            // 
            resources.ApplyResources(this.EPILOG, "EPILOG");
            this.EPILOG.Name = "EPILOG";
            this.EPILOG.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // Page
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Page";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
