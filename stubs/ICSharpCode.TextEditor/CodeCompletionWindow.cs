// Stand-in for ICSharpCode.TextEditor: the completion list and the code snippets, written from the
// calls of this program. The list is a small top-level window beside the caret; Enter or a double
// click inserts the chosen item through the provider, Escape closes it.
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Gui.CompletionWindow
{
    public interface ICompletionData
    {
        string Text { get; }
        string Description { get; }
        int ImageIndex { get; }
    }

    public class DefaultCompletionData : ICompletionData
    {
        public DefaultCompletionData(string text, string description, int imageIndex)
        {
            Text = text;
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Text { get; private set; }
        public string Description { get; private set; }
        public int ImageIndex { get; private set; }
    }

    public enum CompletionDataProviderKeyResult
    {
        NormalKey,
        InsertionKey
    }

    public interface ICompletionDataProvider
    {
        ImageList ImageList { get; }
        string PreSelection { get; }
        int DefaultIndex { get; }
        CompletionDataProviderKeyResult ProcessKey(char key);
        bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key);
        ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped);
    }

    public class CodeCompletionWindow : Form
    {
        private static CodeCompletionWindow _shown;
        private readonly ICompletionDataProvider _provider;
        private readonly TextArea _textArea;
        private readonly ListView _list;

        private CodeCompletionWindow(ICompletionDataProvider provider, TextArea textArea, ICompletionData[] data)
        {
            _provider = provider;
            _textArea = textArea;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(220, 160);
            Point caret = textArea.Caret.ScreenPosition;
            Location = new Point(caret.X, caret.Y + textArea.Font.Height);

            _list = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.List,
                MultiSelect = false,
                HideSelection = false,
                SmallImageList = provider.ImageList
            };
            foreach (ICompletionData item in data)
            {
                _list.Items.Add(new ListViewItem(item.Text, item.ImageIndex) { Tag = item });
            }
            _list.Items[provider.DefaultIndex < data.Length ? provider.DefaultIndex : 0].Selected = true;
            // Only Enter, Escape and double click are handled here: typed characters never reach
            // ProcessKey and the list is not filtered, unlike the library's window, which does
            // both.
            _list.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) InsertSelected();
                else if (e.KeyCode == Keys.Escape) Close();
            };
            _list.DoubleClick += (sender, e) => InsertSelected();
            Controls.Add(_list);
        }

        /// <summary>Shows the provider's data beside the caret; with no data, shows nothing and returns null.</summary>
        public static CodeCompletionWindow ShowCompletionWindow(Form parent, TextEditorControl control, string fileName,
            ICompletionDataProvider provider, char firstChar, bool showDeclarationWindow, bool fixedListViewWidth)
        {
            // showDeclarationWindow and fixedListViewWidth are ignored in this stub, so no item
            // description is shown; the library's window can show the selected item's description
            // beside the list.
            TextArea textArea = control.ActiveTextAreaControl.TextArea;
            ICompletionData[] data = provider.GenerateCompletionData(fileName, textArea, firstChar);
            if (data == null || data.Length == 0) return null;
            if (_shown != null) _shown.Close();
            _shown = new CodeCompletionWindow(provider, textArea, data) { Owner = parent };
            _shown.Show();
            return _shown;
        }

        public new void Close()
        {
            if (!IsDisposed) base.Close();
        }

        private void InsertSelected()
        {
            if (_list.SelectedItems.Count == 0) return;
            int wordStart = _textArea.Caret.Offset - (_provider.PreSelection ?? "").Length;
            _provider.InsertAction((ICompletionData) _list.SelectedItems[0].Tag, _textArea, wordStart, '\n');
            Close();
            _textArea.Focus();
        }
    }
}

namespace ICSharpCode.TextEditor.Src.Document.CodeSnippets
{
    public class CodeSnippet
    {
        public string Key { get; set; }
        public string Body { get; set; }
    }
}
