namespace TIEditor.Parser
{
    /// <summary>
    /// Sorts by line, then by column, so errors list in document order.
    /// </summary>
    public class TiError : System.IComparable<TiError>
    {
        /// <summary>
        /// Gets or sets the Line.
        /// </summary>
        public int Line { get; set; }

        /// <summary>
        /// Gets or sets the Column.
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// Gets or sets the Error Message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Sorts errors.
        /// </summary>
        /// <param name="other">Error to compare to.</param>
        /// <returns>Sorted errors.</returns>
        public int CompareTo(TiError other)
        {
            // Column breaks ties only when both errors sit on the same line.
            if (Line == other.Line)
                return Column.CompareTo(other.Column);

            return Line.CompareTo(other.Line);
        }

        /// <summary>
        /// Gets Error description.
        /// </summary>
        /// <returns>Error as string.</returns>
        public override string ToString()
        {
            // Formats as "line,column: message", e.g. "3,14: Integral constant is too large.".
            return string.Format("{0},{1}: {2}", Line, Column, Message);
        }

        public string Tag { get; set; }
    }
}
