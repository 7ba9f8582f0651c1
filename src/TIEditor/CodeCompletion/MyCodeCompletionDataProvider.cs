/*
 * Supplies the code-completion list for the editor from one shared list that holds keywords,
 * functions, system variables, local variables and code snippets, each tagged with an image index.
 * The Load methods fill that list, and the variable and snippet loaders first remove the entries
 * they added on earlier calls. GenerateCompletionData filters it by substring, and InsertAction
 * writes the chosen entry over the identifier at the caret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using IDE;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using ICSharpCode.TextEditor.Src.Document.CodeSnippets;

namespace TIEditor.CodeCompletion
{
    public class MyCodeCompletionDataProvider : ICompletionDataProvider
    {
        /// <summary>
        /// Placeholders in order: name, type, description, syntax, example, as filled by
        /// GetSystemVarInfo.
        /// </summary>
        const string SysvarDescription = "System Variable {0} as {1}\n{2}\n\nSyntax:\n{3}\n\nExample:{4}";
        const string FuncDescription = "{0}{1}\n\nExample:{2}";
        const string CodeSnippetDescription = "Code Snippet\n{0}";

        /// <summary>
        /// Static, so every provider reads the same list, and each constructor call replaces it
        /// with an empty one.
        /// </summary>
        static List<ICompletionData> data;
        private readonly ImageList images;
        private List<DefaultCompletionData> _actualVariables;
        private List<DefaultCompletionData> _actualCodeSnippets;

        public string Filter { get; set; }

        public MyCodeCompletionDataProvider()
        {
            data = new List<ICompletionData>();
            images = new ImageList();
            // The order of these adds fixes the image indices used below: 0 function, 1 variable,
            // 2 keyword, 3 local variable, 4 rule function, 5 snippet.
            images.Images.Add(Properties.Resources.func);
            images.Images.Add(Properties.Resources.var);
            images.Images.Add(Properties.Resources.keyword);
            images.Images.Add(Properties.Resources.localvar);
            images.Images.Add(Properties.Resources.rulefun);
            images.Images.Add(Properties.Resources.snippetico);
            _actualVariables = new List<DefaultCompletionData>();
            _actualCodeSnippets = new List<DefaultCompletionData>();
        }

        public int DefaultIndex { get { return 0; } }

        public bool ContainsWord(string text, string pattern)
        {
            return text.Contains(pattern);
        }
        public ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped)
        {
            // A non-empty fileName is used as the search text; otherwise Filter is. Matching
            // ignores case and accepts any substring, so "tot" matches "Total".
            return fileName != ""
                ? data.Where(d => ContainsWord(d.Text.ToLower(), fileName.ToLower())).ToArray()
                : data.Where(d => ContainsWord(d.Text.ToLower(), Filter.ToLower())).ToArray();
        }

        public ImageList ImageList { get { return images; } }

        static bool IdLetter(char p)
        {
            return TextUtilities.IsLetterDigitOrUnderscore(p);
        }
        public bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key)
        {
            int delStartOffset = 0;
            IDocument d = textArea.Document;

            // Counts the identifier characters that follow the insertion point, so the rest of the
            // word under the caret is replaced. For "abc xyz" with insertion at offset 4, three
            // characters ("xyz") are replaced.
            while (insertionOffset + delStartOffset < d.TextLength && IdLetter(d.GetCharAt(insertionOffset + delStartOffset)))
                delStartOffset++;

            textArea.Document.Replace(insertionOffset, delStartOffset, data.Text);
            TextLocation insertionLocation = textArea.Document.OffsetToPosition(insertionOffset);

            // Moves the caret to the end of the inserted text, keeping the caret's current line.
            textArea.Caret.Position = new TextLocation(insertionLocation.Column + data.Text.Length, textArea.Caret.Line);
            return true;
        }

        public string PreSelection { get { return Filter; } }

        public void LoadKeyWords(IEnumerable<string> keywords)
        {
            foreach (string s in keywords)
            {
                data.Add(new DefaultCompletionData(s, s, 2));
            }
        }

        public void LoadCreatedVariables(IEnumerable<string> variables)
        {
            // Takes out the local-variable entries added by the previous call before loading the
            // new set.
            foreach (DefaultCompletionData item in _actualVariables)
            {
                data.Remove(item);
            }

            _actualVariables = new List<DefaultCompletionData>();

            foreach (string v in variables)
            {
                _actualVariables.Add(new DefaultCompletionData(v, "Local Variable", 3));
            }
            foreach (DefaultCompletionData item in _actualVariables)
            {
                // An entry is added only when no entry with the same text exists yet, so a keyword
                // or function of that name keeps its place and repeated names in the input appear
                // once.
                if (data.Where(x => x.Text == item.Text).Count() == 0)
                    data.Add(item);
            }
        }
        public void LoadFunctions(IEnumerable<DefinedFunction> functions)
        {
            foreach (DefinedFunction f in functions)
            {
                string doc = GetFunctionInfo(f);
                // Functions whose ApplicableIn includes "Rule" get the rule-function image (4);
                // all others get the plain function image (0).
                if (f.ApplicableIn.Contains("Rule"))
                {
                    data.Add(new DefaultCompletionData(f.Name, doc, 4)); 
                }
                else
                {
                    data.Add(new DefaultCompletionData(f.Name, doc, 0));
                }
            }
        }

        public void LoadVariables(IEnumerable<SystemVariable> variables)
        {
            foreach (SystemVariable v in variables)
            {
                string doc = GetSystemVarInfo(v);
                data.Add(new DefaultCompletionData(v.Name, doc, 1));
            }
        }

        public CompletionDataProviderKeyResult ProcessKey(char key)
        {
            // Identifier characters return InsertionKey; every other key returns NormalKey.
            return !TextUtilities.IsLetterDigitOrUnderscore(key)
                ? CompletionDataProviderKeyResult.NormalKey
                : CompletionDataProviderKeyResult.InsertionKey;
        }

        public void LoadCodeSnippets(IEnumerable<CodeSnippet> codeSnippets)
        {
            // Removes the snippet entries recorded by earlier calls, then adds and records the new
            // ones.
            foreach (DefaultCompletionData item in _actualCodeSnippets)
            {
                data.Remove(item);
            }
            foreach (var codeSnippet in codeSnippets)
            {
                var entry = new DefaultCompletionData(codeSnippet.Key, String.Format(CodeSnippetDescription, codeSnippet.Body), 5);
                _actualCodeSnippets.Add(entry);
                data.Add(entry);
            }
        }

        public string GetSystemVarInfo(SystemVariable variable)
        {
            return string.Format(SysvarDescription,
                variable.Name, variable.Type, variable.Description, variable.Syntax, variable.Example);
        }

        public string GetFunctionInfo(DefinedFunction function)
        {
            List<string> defs = new List<string>();
            // Writes one "Function Name(args) as ReturnType" line for each definition. A function
            // with two definitions gives two lines, each ending in a newline.
            for (int i = 0; i < function.Definitions().Count; i++)
            {
                defs.Add(string.Format("Function {0}({1}) as {2}", function.Name, function.Definitions()[i], function.ReturnType));
            }
            string definitions = defs.Aggregate("", (current, def) => current + (def + '\n'));
            // A one-line example gets a leading newline so it starts below "Example:". Runs of
            // four spaces are removed in both cases.
            string example = !function.Example.Contains("\n") ? '\n' + function.Example.Replace("    ", "") : function.Example.Replace("    ", "");
            // Writes the cleaned text back into function.Description: leading newlines, spaces and
            // CRs are trimmed, CRLF becomes LF, and runs of eight spaces are removed.
            function.Description = function.Description.TrimStart(new char[] { '\n', ' ', '\r' }).Replace("\r\n", "\n").Replace("        ", "");
            return (string.Format(FuncDescription, definitions, function.Description.TrimStart(new char[] { '\n', ' ', '\r' }), example));
        }
    }
}
