/*
 * Checks the rules the IDE's jobs depend on. Most cases go through Harness.Check, which reuses one
 * page, writes up to four sections, clears the rest and returns the errors. Format turns each
 * error into "TAG line,column: message", and First keeps only the first error, which is where the
 * theories compare. Other tests read the XML definitions directly and drive the explorer's
 * comparer and rename checks on a new MainForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IDE;
using TIEditor;
using TiError = TIEditor.Parser.TiError;
using TIEditor.TreeViewManager;
using Xunit;

/// <summary>
/// The rules the jobs rest on: the grammar, each node's error path, the scopes, the definitions
/// and the explorer's ordering and name checks.
/// </summary>
public class RuleTests
{
    private static string Format(TiError error)
    {
        // Tag is the section name, such as PROLOG. The line counts from 1 and the column from 0.
        return error.Tag + " " + error.Line + "," + error.Column + ": " + error.Message;
    }

    private static string First(params string[] sections)
    {
        // Enumerable.First throws when nothing is reported, so a script that passes the check
        // fails these tests.
        return Format(Harness.Check(sections).First());
    }

    [Theory]
    [InlineData("x = Len('a'\ny = 2", "PROLOG 2,0: Unexpected token: y, expecting: ')'.")]
    [InlineData("If True\n  x = 1", "PROLOG 3,0: Unexpected token: <EOF>, expecting: ENDIF.")]
    [InlineData("x = 1\ny = 1 $ 2", "PROLOG 2,6: Invalid character $")]
    [InlineData("x = 'open", "PROLOG 1,9: Missed Token, expecting \" ' \".")]
    public void SyntaxErrorsReachTheListWithTheUsersLine(string script, string error)
    {
        Assert.Equal(error, First(script));
    }

    [Theory]
    [InlineData("Foo", "1,0: The name 'Foo' does not exist in the current context.")]
    [InlineData("x = Foo(1)", "1,4: The name 'Foo' does not exist in the current context.")]
    [InlineData("x = y", "1,4: The name 'y' does not exist in the current context.")]
    [InlineData("Print", "1,0: No overload for function 'Print' take 0 argument.")]
    [InlineData("Print()", "1,0: No overload for function 'Print' take 0 argument.")]
    [InlineData("x = Mid('a')", "1,4: No overload for function 'Mid' take 1 argument.")]
    [InlineData("x = Mid('a', 1, 2, 3)", "1,4: No overload for function 'Mid' take 4 argument.")]
    [InlineData("x = Max()", "1,4: No overload for function 'Max' take 0 argument.")]
    [InlineData("x = Len(1)", "1,8: Fixed parameter has an invalid type.")]
    [InlineData("x = Max(1, 2, 'a')", "1,14: Variable parameter has an invalid type.")]
    [InlineData("If 1\nEndIf", "1,0: Invalid use of if statement with a non-bool condition.")]
    [InlineData("If True\nElseIf 'a'\nEndIf", "2,0: Invalid use of elseif statement with a non-boolean condition.")]
    [InlineData("While 1\nEnd", "1,0: Invalid use of while statement with a non-boolean condition.")]
    [InlineData("While True\nEnd\nBreak", "3,0: No enclosing loop out of which to break.")]
    [InlineData("True = False", "1,0: The variable 'True' is read only and cannot be assigned to.")]
    [InlineData("ErrorLimit = 'x'", "1,0: Cannot assign a String value to the Numeric variable 'ErrorLimit'.")]
    [InlineData("x = Source", "1,4: Use of unassigned variable 'Source'.")]
    [InlineData("x = 1 + 'a'", "1,8: Invalid use of + operator with a non-numeric right value.")]
    [InlineData("x = 'a' * 2", "1,4: Invalid use of * operator with a non-numeric left value.")]
    [InlineData("x = (1 + 2) & 'a'", "1,4: Invalid use of & operator with a non-string left value.")]
    [InlineData("x = -'a'", "1,4: Invalid use of unary - operator with a non-numeric value.")]
    [InlineData("x = 1 < 'a'", "1,6: Types of left and right operands of the binary relational operator does not match.")]
    [InlineData("x = 'a' < 'b'", "1,4: Invalid type of left operand in the binary relational operator.")]
    [InlineData("x = 1 == 2", "1,4: Invalid type of left operand in the binary relational operator.")]
    [InlineData("x = True || 1", "1,12: Invalid use of binary logical operator with a non-boolean right value.")]
    [InlineData("x = ~1", "1,4: Invalid use of ~ operator with a non-bool value.")]
    [InlineData("x = 1 ? 2 : 3", "1,4: Invalid use of ternary operator with a non-boolean condition.")]
    [InlineData("x = True ? 2 : 'a'", "1,15: Invalid use of ternary operator with not matched types.")]
    [InlineData("x = 1 # note", "1,6: Comments must be on a separate line.")]
    [InlineData("x = 2147483648", "1,4: Integral constant is too large.")]
    [InlineData("x = 1\ny = 1234567890123456789012345678901234567890.5", "2,4: Integral constant is too large.")]
    public void EachNodeRefusesWhatItCannotCheck(string script, string error)
    {
        // Check puts the script in the first section and clears the other three, so every expected
        // error is prefixed with PROLOG. Columns point at the node that fails: in "x = Len(1)"
        // column 8 is the argument, and in "x = Max(1, 2, 'a')" column 14 is the 'a'. 2147483648
        // is one more than Int32.MaxValue.
        Assert.Equal("PROLOG " + error, First(script));
    }

    [Fact]
    public void ScopesCarryVariablesOnKeepSectionsApartAndIgnoreCase()
    {
        // Here count and Source, assigned in PROLOG, are used in DATA. n is assigned in DATA and
        // used in EPILOG. SOURCE, N and mid differ only in case from their definitions, and all
        // are accepted.
        Assert.Empty(Harness.Check("count = 1\nSource = 'a'", "", "If count > 0\n  While True\n    If True\n      Break\n    EndIf\n  End\n  n = Len(SOURCE)\nEndIf\nn = N + 1", "x = mid(source, n)"));
        // The same line sits in PROLOG and METADATA, yet exactly one error is expected, the
        // PROLOG's.
        Assert.Equal(new[] { "PROLOG 1,0: The name 'SkipRecord' does not exist in the current context." },
            Harness.Check("SkipRecord", "SkipRecord").Select(Format));
    }

    [Fact]
    public void DefinitionsGrowWithOptionalArgumentsAndNumberTheVariableOnes()
    {
        var functions = new MyXmlParser("functions.xml").Functions;
        // Mid's optional third argument gives one definition for each accepted count of arguments.
        Assert.Equal(new[] { "text as String, start as Numeric", "text as String, start as Numeric, length as Numeric" },
            functions.Single(f => f.Name == "Mid").Definitions());
        // After the fixed first parameter, Max's variable parameters are shown numbered: value1,
        // value2, then an ellipsis and valueN.
        Assert.Equal(new[] { "first as Numeric, value1 as Numeric, value2 as Numeric, ..., valueN as Numeric" },
            functions.Single(f => f.Name == "Max").Definitions());
        // Each variable becomes "Type ReadOnly Initialized", with the flags printed as True or
        // False.
        var variables = new MyXmlParser("systemvars.xml").Variables.ToDictionary(v => v.Name, v => v.Type + " " + v.ReadOnly + " " + v.Initialized);
        Assert.Equal("Boolean True True", variables["True"]);
        // Source is writable but starts unassigned, which is why "x = Source" is reported as an
        // unassigned variable.
        Assert.Equal("String False False", variables["Source"]);
    }

    [Fact]
    public void ExplorerSortsFoldersFirstAndRefusesNamesThatClash()
    {
        string folder = Harness.NewFolder();
        var form = new MainForm(folder);
        // New files are named File1, File2 and new folders Folder1, Folder2, in order of creation,
        // so b is File1 and z is Folder1.
        TreeViewFileNode b = form.NewFile();
        TreeViewFileNode a = form.NewFile();
        form.Explorer.SelectedNode = form.Root;
        TreeViewFolderNode z = form.NewFolder();
        form.Explorer.SelectedNode = form.Root;
        TreeViewFolderNode y = form.NewFolder();
        var comparer = new TreeViewNodeComparer();
        // From the input a, b, y, z, the comparer gives folders first and then files. Within each
        // kind, names run in order: Folder1, Folder2, File1, File2.
        Assert.Equal(new TreeNode[] { z, y, b, a }, new TreeNode[] { a, b, y, z }.OrderBy(n => n, Comparer(comparer)));

        // The folder message ends with a period and the file message does not. After each refusal
        // both names stay as they were.
        Assert.Equal("There is a file with the same name", Assert.Throws<Exception>(() => a.FileName = b.FileName).Message);
        Assert.Equal("There is a folder with the same name.", Assert.Throws<Exception>(() => y.FolderName = z.FolderName).Message);
        Assert.Equal(new[] { "File1", "File2", "Folder1", "Folder2" }, new[] { b.Text, a.Text, z.Text, y.Text });
    }

    private static System.Collections.Generic.IComparer<TreeNode> Comparer(System.Collections.IComparer comparer)
    {
        // OrderBy needs a generic IComparer<TreeNode>, so the non-generic comparer is wrapped in
        // one that forwards each comparison to it.
        return System.Collections.Generic.Comparer<TreeNode>.Create((x, y) => comparer.Compare(x, y));
    }
}
