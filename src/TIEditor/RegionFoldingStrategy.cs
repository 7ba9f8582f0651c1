/*
 * Builds fold markers for "#region" and "#endregion" pairs. It scans each line's first non-blank
 * character and keeps the line indexes of open regions on a stack, so nested regions pair inner to
 * outer. Each fold runs from the "#region" column to the end of the "#endregion" keyword and is
 * labelled with the text after "#region".
 */
using System.Collections.Generic;
using ICSharpCode.TextEditor.Document;

namespace TIEditor{
    public class RegionFoldingStrategy : IFoldingStrategy
    {
      public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation)
      {
        var list = new List<FoldMarker>();
        var nestingRegions = new Stack<int>();

        for (int i = 0; i < document.TotalNumberOfLines; i++)
        {
          int j;
          var line = document.GetLineSegment(i);

          int length = document.TextLength;
          // Skips spaces and tabs, bounded by the document length rather than the line length. On
          // a blank line the scan stops at the line break.
          for (j = line.Offset;
              j < length && (document.GetCharAt(j) == ' ' || document.GetCharAt(j) == '\t');
              j++) ;
          if (j == length)
          {
            // Only whitespace remains up to the end of the document, so no further directives can
            // occur.
            break;
          }
          var start = j - line.Offset;

          if (document.GetCharAt(j) == '#')
          {
            var s = document.GetText(j, line.Length - start);
            if (s.StartsWith("#region"))
                nestingRegions.Push(i);
            // An "#endregion" with no open region is ignored. A "#region" that is never closed
            // produces no marker.
            if (s.StartsWith("#endregion") && nestingRegions.Count > 0)
            {
                var region_start_line = nestingRegions.Pop();
                var regionStartText = document.GetText(document.GetLineSegment(region_start_line));
                var lenght_of_region_start = regionStartText.IndexOf("#region");
                // Skips the 7 characters of "#region". For "  #region Setup", the start column is
                // 2 and the label is " Setup".
                var regionText = regionStartText.Substring(lenght_of_region_start + 7);

                if (regionText.Trim(new[] { ' ', '\t' }).Length == 0)
                    regionText = ". . .";

                list.Add(new FoldMarker(document, region_start_line, lenght_of_region_start, i, start + "#endregion".Length,
                                 FoldType.Unspecified, regionText));
            }
          }
        }
        return list;
      }
    }
}
