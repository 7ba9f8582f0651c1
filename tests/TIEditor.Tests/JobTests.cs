/*
 * Drives the IDE end to end through MainForm and Page, each test on a new temporary folder made by
 * Harness. Files are made with NewFile, opened with OpenFile, edited through the four section
 * editors and written with SaveCode. Page.LoadFrom then reads a file back into a new page so the
 * round trip can be compared. The error list, completion, parameter help and function info are
 * checked by calling the form's or page's action and then reading what it left in the ErrorList
 * view or in static members of Page, such as CodeCompletionProvider and _functionInlineWindow.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using IDE;
using TIEditor;
using TiFunction = TIEditor.Parser.TiFunction;
using TiTypes = TIEditor.Parser.TiTypes;
using TIEditor.TreeViewManager;
using Xunit;

/// <summary>
/// One test a job of the IDE, each through the main window or a page hosted in it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// These four comment lines open a saved file. The test below appends the four sections to
    /// them, each between "$$$NAME" and "$$$END NAME", and closes with the
    /// "$$$PROGRAM_GENERATED_FILE END" line.
    /// </summary>
    private const string Header = "$$$PROGRAM_GENERATED_FILE\n$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\n" +
                                  "$$$PLEASE DON'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\n$$$UNLESS YOU KNOW WHAT YOU'RE DOING\n";

    [Fact]
    public void StartShowsTheExplorerRootTheTabsAndTheErrorList()
    {
        string folder = Harness.NewFolder();
        var form = new MainForm(folder);
        form.Show();
        // A new form on a folder shows exactly one explorer root, named after the folder's last
        // path part.
        Assert.Equal(Path.GetFileName(folder), form.Explorer.Nodes.Cast<TreeNode>().Single().Text);
        Assert.True(form.Explorer.Visible && form.Tabs.Visible && form.ErrorList.Visible);
        Assert.Equal(new[] { "Section", "Line", "Column", "Message" }, form.ErrorList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
        form.Close();
    }

    [Fact]
    public void OpenFillsTheFourSectionsAndRefusesADamagedFile()
    {
        string file = Path.Combine(Harness.NewFolder(), "open.ti");
        string text = Header + "\n$$$PROLOG\nx = 1\n$$$END PROLOG\n\n$$$METADATA\n\n$$$END METADATA\n\n" +
                      "$$$DATA\nPrint('a')\nPrint('b')\n$$$END DATA\n\n$$$EPILOG\n# done\n$$$END EPILOG\n\n$$$PROGRAM_GENERATED_FILE END";
        File.WriteAllText(file, text);
        // The newline after each opening marker and before each closing marker is not kept. So
        // "\nx = 1\n" becomes "x = 1", and METADATA, which holds only "\n\n", becomes "".
        Assert.Equal(new[] { "x = 1", "", "Print('a')\nPrint('b')", "# done" }, Harness.Editors(Page.LoadFrom(file)).Select(e => e.Text));

        // Cutting just before "$$$END DATA" leaves DATA unclosed and drops EPILOG and the end
        // line. Assert.Throws needs exactly System.Exception here, not a subclass.
        File.WriteAllText(file, text.Substring(0, text.IndexOf("$$$END DATA")));
        Assert.Equal("Invalid File", Assert.Throws<Exception>(() => Page.LoadFrom(file)).Message);
    }

    [Fact]
    public void SaveWritesWhatOpenReadsBackAndClearsTheModifiedMark()
    {
        MainForm form = Harness.NewForm();
        string file = form.NewFile().Direction;
        form.OpenFile(file);
        string[] sections = { "x = 1", "#region a\ny = 2\n#endregion", "", "Print('done')" };
        TextEditorControl[] editors = Harness.Editors(form.ActivePage);
        for (int i = 0; i < 4; i++)
            editors[i].Text = sections[i];
        // Any edit marks the tab title with a trailing "*"; a successful SaveCode takes it off
        // again, leaving only the file name.
        Assert.EndsWith("*", form.Tabs.SelectedTab.Text);

        Assert.True(form.ActivePage.SaveCode());
        // Backslashes are turned into slashes so that Path.GetFileName finds the name on any
        // platform, whichever separator Direction uses.
        Assert.Equal(Path.GetFileName(file.Replace('\\', '/')), form.Tabs.SelectedTab.Text);
        // Region lines and an empty section must come back unchanged.
        Assert.Equal(sections, Harness.Editors(Page.LoadFrom(file)).Select(e => e.Text));
    }

    [Fact]
    public void CheckErrorsListsEachErrorWithItsSectionLineAndMessage()
    {
        MainForm form = Harness.NewForm();
        form.NewPage();
        TextEditorControl[] editors = Harness.Editors(form.ActivePage);
        // Each row joins its cells with "|" in column order, Section|Line|Column|Message. Lines
        // count from 1 and columns from 0.
        Func<string[]> rows = () => form.ErrorList.Items.Cast<ListViewItem>()
            .Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        // A number cut short stops the lexer; it is listed, and the sections after it are checked.
        editors[0].Text = "total = 1.";
        editors[3].Text = "SkipRecord";
        form.CheckErrors();
        // "total = 1." is ten characters long, so column 10 is the end of the line, just past the
        // dot.
        Assert.Equal(new[] { "PROLOG|1|10|A recognition error occurred.", "EPILOG|1|0|The name 'SkipRecord' does not exist in the current context." }, rows());

        // A bare name calls a function whose arguments are all optional; a float is read with a dot
        // whatever the culture, here one whose decimal separator is a comma.
        Page._scopes[2].Add(new TiFunction("stamp", TiTypes.String, new List<TiTypes> { TiTypes.String }, new List<bool> { true }, TiTypes.Nothing));
        editors[0].Text = "total = 0.5\nname = 'ab' & Mid('xyz', 2)\nSource = name";
        editors[2].Text = "While total < 10 && ~IsEmpty(Source)\n  total = total + Max(1, 2, 3)\n  If total > 5\n    Break\n  EndIf\nEnd\nSkipRecord\nStamp";
        editors[3].Text = "Print(name & ' ' & Today())";
        // The culture is restored in finally, so later code on this thread reads numbers as before
        // even when CheckErrors throws.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        try { form.CheckErrors(); }
        finally { Thread.CurrentThread.CurrentCulture = culture; }
        // An empty list means several things are accepted: variables assigned in PROLOG are known
        // in later sections; Max takes any count of numbers; Break is allowed inside a While
        // nested in an If; SkipRecord and Stamp are allowed in DATA.
        Assert.Empty(rows());

        editors[1].Text = "Break";
        editors[3].Text = "Print(name)\nSkipRecord";
        form.CheckErrors();
        // Errors come in section order. SkipRecord, accepted in DATA above, is refused in EPILOG.
        Assert.Equal(new[] { "METADATA|1|0|No enclosing loop out of which to break.", "EPILOG|2|0|The name 'SkipRecord' does not exist in the current context." }, rows());
    }

    [Fact]
    public void CompletionOffersKeywordsDefinitionsAndTheVariablesAssignedBeforeTheCaret()
    {
        Page page = Harness.NewPage("before = 1\nsource = 'a'", "", "inside = 2\nnext = \nafter = 3");
        TextArea area = Harness.Caret(page, 2, 1, 7);
        page.DisplayWordCompletion();
        var offered = Page.CodeCompletionProvider.GenerateCompletionData("", area, ' ').Select(d => d.Text).ToList();
        Assert.Empty(new[] { "While", "EndIf", "Mid", "IsEmpty", "True", "Source", "before", "inside" }.Except(offered));
        Assert.Empty(offered.Intersect(new[] { "after", "source" }));

        Harness.Editors(page)[2].Text = "total = Le";
        area = Harness.Caret(page, 2, 0, 10);
        page.DisplayWordCompletion();
        ICompletionDataProvider provider = Page.CodeCompletionProvider;
        ICompletionData len = provider.GenerateCompletionData("", area, ' ').Single(d => d.Text == "Len");
        // The caret is at offset 10, after "Le". The asserted result shows the typed part is
        // replaced: 10 - 2 = 8, so "Le" at offset 8 becomes "Len" and the caret ends at column 11.
        provider.InsertAction(len, area, area.Caret.Offset - provider.PreSelection.Length, '\n');
        Assert.Equal("total = Len", area.Document.TextContent);
        Assert.Equal(11, area.Caret.Column);
    }

    [Fact]
    public void ParameterHelpShowsTheSignatureAndTheArgumentAtTheCaret()
    {
        Page page = Harness.NewPage("part = Mid('abc', 2");
        // "part = Mid('abc', 2" is 19 characters long, so the caret sits after the second
        // argument. The help picks the two-argument definition and describes its second parameter,
        // start.
        Harness.Caret(page, 0, 0, 19);
        page.DisplayParameterInfo(true);
        Assert.Equal("Mid(text as String, start as Numeric) as String\n\nstart: Numeric\nThe first character, from 1.\nExample:2",
            Page._functionInlineWindow.Description);
    }

    [Fact]
    public void FunctionInfoShowsTheDefinitionsTheDescriptionAndTheExample()
    {
        Page page = Harness.NewPage("part = Mid('abc', 2)");
        // Column 8 falls inside "Mid", which spans columns 7 to 9. Both definitions are listed,
        // followed by the description and the example.
        Harness.Caret(page, 0, 0, 8);
        page.DisplayFunctionInfo();
        Assert.Equal("Function Mid(text as String, start as Numeric) as String\n" +
                     "Function Mid(text as String, start as Numeric, length as Numeric) as String\n" +
                     "Takes a part of a text, from start to its end or of the given length.\n\nExample:\npart = Mid('abcdef', 2, 3)",
            Page._functionInlineWindow.Description);
    }

    [Fact]
    public void LoadedRegionsGiveFoldMarkersThatStartFolded()
    {
        MainForm form = Harness.NewForm();
        string file = form.NewFile().Direction;
        form.OpenFile(file);
        Harness.Editors(form.ActivePage)[1].Text = "#region outer\nx = 1\n  #region inner\n  y = 2\n  #endregion\n#endregion";
        form.ActivePage.SaveCode();
        var markers = Harness.Editors(Page.LoadFrom(file))[1].Document.FoldingManager.FoldMarker;
        Assert.Equal(new[] { "2-4 True", "0-5 True" }, markers.Select(m => m.StartLine + "-" + m.EndLine + " " + m.IsFolded));
    }

    [Fact]
    public void ExplorerCreatesRenamesDeletesAndSavesTheProject()
    {
        string folder = Harness.NewFolder();
        var form = new MainForm(folder);
        TreeViewFileNode file = form.NewFile();
        // A new file is written at once with four empty sections.
        Assert.Equal(new[] { "", "", "", "" }, Harness.Editors(Page.LoadFrom(file.Direction)).Select(e => e.Text));

        file.FileName = "main";
        // Renaming the node renames the file on disk and adds the .ti extension.
        Assert.Equal(new[] { "main.ti" }, Directory.GetFiles(folder).Select(Path.GetFileName));

        form.Explorer.SelectedNode = form.Root;
        // The root is selected so that the new folder, Folder1, is created under it.
        form.NewFolder();
        form.SaveProject();
        // In the saved project, folders come before files. A file entry keeps both its shown name
        // and its full path.
        Assert.Equal(new[] { "<Folder name = \"" + form.Root.Text + "\">", "<Folder name = \"Folder1\">", "</Folder>",
                             "<File name=\"main\" realname=\"" + file.Direction + "\" />", "</Folder>" },
            File.ReadAllLines(Path.Combine(folder, MainForm.ProjectFileName)));

        form.Explorer.SelectedNode = file;
        form.DeleteSelected();
        // Deleting removes the file from disk, leaving only the project file, and detaches the
        // node from the tree.
        Assert.Equal(new[] { MainForm.ProjectFileName }, Directory.GetFiles(folder).Select(Path.GetFileName));
        Assert.Null(file.Parent);
    }
}
