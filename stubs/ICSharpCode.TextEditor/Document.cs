// Stand-in for ICSharpCode.TextEditor: the document, folding and strategy types, written from the
// calls of this program. Lines are separated by '\n'; folds are kept but not drawn, and the
// highlighting strategy carries its name and colours nothing.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Document
{
    public class DocumentEventArgs : EventArgs
    {
    }

    public class LineSegment
    {
        public LineSegment(int offset, int length)
        {
            Offset = offset;
            Length = length;
        }

        public int Offset { get; private set; }

        /// <summary>The line's length without its line break.</summary>
        public int Length { get; private set; }
    }

    public interface IDocument
    {
        string TextContent { get; set; }
        int TextLength { get; }
        int TotalNumberOfLines { get; }
        char GetCharAt(int offset);
        string GetText(int offset, int length);
        string GetText(LineSegment segment);
        LineSegment GetLineSegment(int line);
        TextLocation OffsetToPosition(int offset);
        void Replace(int offset, int length, string text);
        FoldingManager FoldingManager { get; }
        DefaultHighlightingStrategy HighlightingStrategy { get; set; }
        DefaultFormattingStrategy FormattingStrategy { get; set; }
        ITextEditorProperties TextEditorProperties { get; set; }
        event EventHandler<DocumentEventArgs> DocumentChanged;
    }

    /// <summary>The text of a TextBox seen as a document.</summary>
    public class DefaultDocument : IDocument
    {
        private readonly TextBox _textBox;

        public DefaultDocument(TextBox textBox)
        {
            _textBox = textBox;
            FoldingManager = new FoldingManager();
            TextEditorProperties = new DefaultTextEditorProperties();
            _textBox.TextChanged += (sender, e) =>
            {
                if (DocumentChanged != null) DocumentChanged(this, new DocumentEventArgs());
            };
        }

        public event EventHandler<DocumentEventArgs> DocumentChanged;

        public string TextContent
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        public int TextLength
        {
            get { return TextContent.Length; }
        }

        public int TotalNumberOfLines
        {
            // Only '\n' ends a line here, so a '\r' stays in the line's text; the library's
            // document also treats "\r\n" and a lone '\r' as line ends.
            get { return TextContent.Split('\n').Length; }
        }

        public FoldingManager FoldingManager { get; private set; }
        public DefaultHighlightingStrategy HighlightingStrategy { get; set; }
        public DefaultFormattingStrategy FormattingStrategy { get; set; }
        public ITextEditorProperties TextEditorProperties { get; set; }

        public char GetCharAt(int offset)
        {
            return TextContent[offset];
        }

        public string GetText(int offset, int length)
        {
            return TextContent.Substring(offset, length);
        }

        public string GetText(LineSegment segment)
        {
            return GetText(segment.Offset, segment.Length);
        }

        public LineSegment GetLineSegment(int line)
        {
            string[] lines = TextContent.Split('\n');
            int offset = 0;
            for (int i = 0; i < line; i++)
            {
                offset += lines[i].Length + 1;
            }
            return new LineSegment(offset, lines[line].Length);
        }

        public TextLocation OffsetToPosition(int offset)
        {
            string before = TextContent.Substring(0, offset);
            int lineStart = before.LastIndexOf('\n') + 1;
            return new TextLocation(offset - lineStart, before.Split('\n').Length - 1);
        }

        /// <summary>Keeps the caret on the same text: after the change when it stood behind it.</summary>
        public void Replace(int offset, int length, string text)
        {
            int caret = _textBox.SelectionStart;
            if (caret >= offset + length) caret += text.Length - length;
            else if (caret > offset) caret = offset + text.Length;
            TextContent = TextContent.Remove(offset, length).Insert(offset, text);
            _textBox.SelectionStart = caret;
        }
    }

    public enum FoldType
    {
        Unspecified
    }

    public class FoldMarker
    {
        /// <summary>
        /// This stub drops startColumn, endColumn, foldType and foldText, unlike the library's
        /// FoldMarker, which keeps the columns, the type and the text shown when folded.
        /// </summary>
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn, FoldType foldType, string foldText)
        {
            StartLine = startLine;
            EndLine = endLine;
        }

        public int StartLine { get; private set; }
        public int EndLine { get; private set; }
        public bool IsFolded { get; set; }
    }

    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }

    public class FoldingManager
    {
        public FoldingManager()
        {
            FoldMarker = new List<FoldMarker>();
        }

        public IFoldingStrategy FoldingStrategy { get; set; }

        /// <summary>The markers given to the last UpdateFoldings.</summary>
        public List<FoldMarker> FoldMarker { get; private set; }

        public void UpdateFoldings(List<FoldMarker> markers)
        {
            FoldMarker = markers;
        }
    }

    public class DefaultHighlightingStrategy
    {
        public DefaultHighlightingStrategy(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class HighlightingStrategyFactory
    {
        public static DefaultHighlightingStrategy CreateHighlightingStrategy(string name)
        {
            // Any name gives a new strategy here, while the library looks the name up among its
            // loaded syntax definitions.
            return new DefaultHighlightingStrategy(name);
        }
    }

    public class DefaultFormattingStrategy
    {
    }
}
