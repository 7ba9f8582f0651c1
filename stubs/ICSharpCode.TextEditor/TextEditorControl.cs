// Stand-in for ICSharpCode.TextEditor: a small replacement of the editor component, written from
// the calls of this program. The text area is a plain multi-line TextBox; nothing is highlighted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Src.Document.CodeSnippets;

namespace ICSharpCode.TextEditor
{
    public enum IndentStyle
    {
        None,
        Auto,
        Smart
    }

    public interface ITextEditorProperties
    {
        bool EnableFolding { get; set; }
        bool ConvertTabsToSpaces { get; set; }
    }

    /// <summary>
    /// Both flags start false in this stub, EnableFolding included, while the library's
    /// DefaultTextEditorProperties starts with folding enabled.
    /// </summary>
    public class DefaultTextEditorProperties : ITextEditorProperties
    {
        public bool EnableFolding { get; set; }
        public bool ConvertTabsToSpaces { get; set; }
    }

    public struct TextLocation
    {
        public TextLocation(int column, int line) : this()
        {
            Column = column;
            Line = line;
        }

        public int Column { get; private set; }
        public int Line { get; private set; }
    }

    public static class TextUtilities
    {
        public static bool IsLetterDigitOrUnderscore(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }
    }

    public class TextEditorControlBase : UserControl
    {
        private static readonly List<CodeSnippet> Snippets = new List<CodeSnippet>();

        public static List<CodeSnippet> ActiveCodeSnippets
        {
            get { return Snippets; }
        }
    }

    public class TextEditorControl : TextEditorControlBase
    {
        public TextEditorControl()
        {
            ActiveTextAreaControl = new TextAreaControl();
            Controls.Add(ActiveTextAreaControl.TextArea);
        }

        public TextAreaControl ActiveTextAreaControl { get; private set; }

        public IDocument Document
        {
            get { return ActiveTextAreaControl.TextArea.Document; }
        }

        public override string Text
        {
            get { return Document.TextContent; }
            set { Document.TextContent = value; }
        }

        public ITextEditorProperties TextEditorProperties
        {
            get { return Document.TextEditorProperties; }
            set { Document.TextEditorProperties = value; }
        }

        /// <summary>
        /// In this stub the value is only stored and nothing reads it, so typing never indents; the
        /// library passes the control's IndentStyle on to the document's editor properties, where
        /// it is used when new lines are indented.
        /// </summary>
        public IndentStyle IndentStyle { get; set; }

        public bool IsReadOnly
        {
            get { return ActiveTextAreaControl.TextArea.ReadOnly; }
            set { ActiveTextAreaControl.TextArea.ReadOnly = value; }
        }
    }

    public class TextAreaControl
    {
        public TextAreaControl()
        {
            TextArea = new TextArea();
        }

        public TextArea TextArea { get; private set; }
    }

    public class TextArea : TextBox
    {
        public TextArea()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Dock = DockStyle.Fill;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            Document = new DefaultDocument(this);
            Caret = new Caret(this);
        }

        public IDocument Document { get; private set; }
        public Caret Caret { get; private set; }

        /// <summary>Called once per typed character; true swallows the character.</summary>
        public event Func<char, bool> KeyEventHandler;

        /// <summary>Called for dialog keys such as Escape; true marks the key as processed.</summary>
        public event Func<Keys, bool> DoProcessDialogKey;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled) return;
            if (KeyEventHandler != null && KeyEventHandler(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\t' && Document.TextEditorProperties.ConvertTabsToSpaces)
            {
                SelectedText = "    ";
                e.Handled = true;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (DoProcessDialogKey != null && DoProcessDialogKey(keyData)) || base.ProcessDialogKey(keyData);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Caret.Update();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            Caret.Update();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            Caret.Update();
        }
    }

    public class Caret
    {
        private readonly TextArea _textArea;
        private int _lastOffset;

        internal Caret(TextArea textArea)
        {
            _textArea = textArea;
        }

        public event EventHandler PositionChanged;

        public int Offset
        {
            get { return _textArea.SelectionStart; }
        }

        public TextLocation Position
        {
            get { return _textArea.Document.OffsetToPosition(Offset); }
            set
            {
                // The position is not checked here: a line or column past the text is not clamped
                // the way the library's caret clamps a position it is given, so the offset is just
                // the line start plus the column.
                _textArea.SelectionStart = _textArea.Document.GetLineSegment(value.Line).Offset + value.Column;
                _textArea.SelectionLength = 0;
                Update();
            }
        }

        public int Line
        {
            get { return Position.Line; }
        }

        public int Column
        {
            get { return Position.Column; }
        }

        public Point ScreenPosition
        {
            get { return _textArea.PointToScreen(_textArea.GetPositionFromCharIndex(Offset)); }
        }

        internal void Update()
        {
            if (Offset == _lastOffset) return;
            _lastOffset = Offset;
            if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
        }
    }
}
