using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using IDE;
using TIEditor;
using TIEditor.Parser;
using Xunit;

// The pages share static state and windows: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds pages the way the main window does: each in a tab of a MainForm on a new folder, with
/// functions.xml and systemvars.xml read from the build output.
/// </summary>
internal static class Harness
{
    private static Page _checked;

    static Harness()
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "ti-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static MainForm NewForm()
    {
        return new MainForm(NewFolder());
    }

    /// <summary>
    /// A new page of a new main window, with the given texts in its first sections.
    /// </summary>
    public static Page NewPage(params string[] sections)
    {
        MainForm form = NewForm();
        form.NewPage();
        TextEditorControl[] editors = Editors(form.ActivePage);
        for (int i = 0; i < sections.Length; i++)
            editors[i].Text = sections[i];
        return form.ActivePage;
    }

    /// <summary>
    /// The errors of the four sections, prolog first, checked in one page kept for all checks.
    /// </summary>
    public static List<TiError> Check(params string[] sections)
    {
        _checked = _checked ?? NewPage();
        TextEditorControl[] editors = Editors(_checked);
        for (int i = 0; i < 4; i++)
            editors[i].Text = i < sections.Length ? sections[i] : "";
        return _checked.CheckErrors();
    }

    /// <summary>
    /// The section editors, in section order.
    /// </summary>
    public static TextEditorControl[] Editors(Page page)
    {
        return Descendants(page).OfType<TextEditorControl>().ToArray();
    }

    /// <summary>
    /// Selects the section's tab and puts the caret at the line and column, from 0.
    /// </summary>
    public static TextArea Caret(Page page, int section, int line, int column)
    {
        Descendants(page).OfType<TabControl>().First().SelectedIndex = section;
        TextArea area = Editors(page)[section].ActiveTextAreaControl.TextArea;
        area.Caret.Position = new TextLocation(column, line);
        return area;
    }

    private static IEnumerable<Control> Descendants(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
