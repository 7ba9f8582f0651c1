/*
 * Builds the IDE window in code: a project tree on the left, page tabs above an error list on the
 * right, and a menu whose items call the methods below. A file opens from a double click in the
 * tree or from the Open dialog; Page.LoadFrom loads it into a new tab, which becomes the selected
 * one. The Code menu items act on ActivePage, the page in the selected tab. New File and New
 * Folder add nodes under SelectedFolder with names from FreeName, renames go through the node
 * setters in ExplorerAfterLabelEdit, and Save Project writes the tree from Root into the project
 * file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TIEditor;
using TiError = TIEditor.Parser.TiError;
using TIEditor.TreeViewManager;
using Resources = TIEditor.Properties.Resources;

namespace IDE
{
    /// <summary>
    /// The IDE's main window: the project explorer, one tab per open page and the error list.
    /// </summary>
    internal class MainForm : Form
    {
        /// <summary>
        /// The file that Save Project writes into the project folder.
        /// </summary>
        public const string ProjectFileName = "project.tiproj";

        /// <summary>
        /// LabelEdit allows renaming nodes in place; BeforeLabelEdit refuses this for Root, and
        /// ExplorerAfterLabelEdit applies the new name.
        /// </summary>
        internal readonly TreeView Explorer = new TreeView { Dock = DockStyle.Fill, LabelEdit = true, HideSelection = false };
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        internal readonly ListView ErrorList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        /// <summary>
        /// Set once in the constructor to the project folder; it cannot be renamed or deleted, and
        /// new nodes go into it when nothing is selected.
        /// </summary>
        internal readonly TreeViewFolderNode Root;

        private readonly string _projectFolder;
        /// <summary>
        /// Counts untitled pages so each gets its own title (New1, New2, ...); it is only ever
        /// increased.
        /// </summary>
        private int _newPages;

        public MainForm(string projectFolder)
        {
            _projectFolder = projectFolder;
            // The help window of every page is created with this form as its parent.
            Page.parent = this;
            Text = "TI Editor - " + projectFolder;
            Size = new Size(1000, 700);

            // The images are added in this order so that index 0 is the root image, 1 the folder
            // and 2 the file; Root uses index 0.
            var images = new ImageList();
            images.Images.Add(Resources.root);
            images.Images.Add(Resources.folder);
            images.Images.Add(Resources.file);
            Explorer.ImageList = images;
            // With a sorter set, the TreeView keeps sibling nodes in the comparer's order.
            Explorer.TreeViewNodeSorter = new TreeViewNodeComparer();
            Root = new TreeViewFolderNode(Path.GetFileName(projectFolder), projectFolder) { ImageIndex = 0, SelectedImageIndex = 0 };
            Explorer.Nodes.Add(Root);
            // Cancelling the edit keeps the root named after the project folder; any other node
            // may be edited.
            Explorer.BeforeLabelEdit += (sender, e) => e.CancelEdit = e.Node == Root;
            Explorer.AfterLabelEdit += ExplorerAfterLabelEdit;
            // Only a file node opens, from its Direction path; a double click on a folder or on
            // the root does nothing.
            Explorer.NodeMouseDoubleClick += (sender, e) =>
            {
                var file = e.Node as TreeViewFileNode;
                if (file != null) OpenFile(file.Direction);
            };

            // The Message column is 600 pixels wide and the other three are 80.
            foreach (string column in new[] { "Section", "Line", "Column", "Message" })
                ErrorList.Columns.Add(column, column == "Message" ? 600 : 80);

            // Size is set to ClientSize first so that the SplitterDistance fits inside the
            // container; the error list is the fixed lower panel, about 200 pixels tall, so
            // resizing the window only grows the tabs.
            var documents = new SplitContainer { Size = ClientSize, Orientation = Orientation.Horizontal, SplitterDistance = ClientSize.Height - 200, Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel2 };
            documents.Panel1.Controls.Add(Tabs);
            documents.Panel2.Controls.Add(ErrorList);
            // The explorer is the fixed left panel, 200 pixels wide, so the documents get any
            // extra width.
            var main = new SplitContainer { Size = ClientSize, SplitterDistance = 200, Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            main.Panel1.Controls.Add(Explorer);
            main.Panel2.Controls.Add(documents);
            Controls.Add(main);

            var menu = new MenuStrip();
            // Items reached through ActivePage?. do nothing while no tab is open.
            menu.Items.Add(new ToolStripMenuItem("File", null,
                new ToolStripMenuItem("New", null, (sender, e) => NewPage()),
                new ToolStripMenuItem("Open...", null, OpenClick),
                new ToolStripMenuItem("Save", null, (sender, e) => ActivePage?.SaveCode()),
                new ToolStripMenuItem("Exit", null, (sender, e) => Close())));
            menu.Items.Add(new ToolStripMenuItem("Code", null,
                new ToolStripMenuItem("Check Errors", null, (sender, e) => CheckErrors()),
                new ToolStripMenuItem("Code Completion", null, (sender, e) => ActivePage?.DisplayWordCompletion()),
                new ToolStripMenuItem("Parameter Info", null, (sender, e) => ActivePage?.DisplayParameterInfo(true)),
                new ToolStripMenuItem("Function Info", null, (sender, e) => ActivePage?.DisplayFunctionInfo())));
            menu.Items.Add(new ToolStripMenuItem("Project", null,
                new ToolStripMenuItem("New File", null, (sender, e) => NewFile()),
                new ToolStripMenuItem("New Folder", null, (sender, e) => NewFolder()),
                new ToolStripMenuItem("Rename", null, (sender, e) => Explorer.SelectedNode?.BeginEdit()),
                new ToolStripMenuItem("Delete", null, (sender, e) => DeleteSelected()),
                new ToolStripMenuItem("Save Project", null, (sender, e) => SaveProject())));
            MainMenuStrip = menu;
            // The menu is added after the split container, so it docks first and takes the top
            // strip before the Fill control lays out in the rest.
            Controls.Add(menu);
        }

        internal Page ActivePage
        {
            // AddPage puts the Page into its tab as the only control, so Controls[0] is the page;
            // the result is null when no tab is open.
            get { return Tabs.SelectedTab == null ? null : (Page) Tabs.SelectedTab.Controls[0]; }
        }

        internal void NewPage()
        {
            // The counter goes up before it is used, so the first new page is titled New1.
            AddPage(new Page(), "New" + ++_newPages);
        }

        /// <summary>
        /// Opens the file in a new tab; a file that fails to load shows why and opens nothing.
        /// </summary>
        internal void OpenFile(string file)
        {
            Page page;
            try
            {
                page = Page.LoadFrom(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Open");
                return;
            }
            // The title is the part after the last separator of either kind, so a path such as
            // C:\p\a.ti gives a.ti.
            AddPage(page, file.Split('\\', '/').Last());
        }

        private void AddPage(Page page, string title)
        {
            var tab = new TabPage(title);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            Tabs.TabPages.Add(tab);
            // Selecting the new tab makes it the ActivePage for the menu commands.
            Tabs.SelectedTab = tab;
        }

        private void OpenClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "TI Files (*.ti)|*.ti" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenFile(dialog.FileName);
            }
        }

        internal void CheckErrors()
        {
            // The list is cleared first, so with no page open it ends up empty instead of showing
            // the previous page's errors.
            ErrorList.Items.Clear();
            if (ActivePage == null) return;
            foreach (TiError error in ActivePage.CheckErrors())
            {
                // The values are added in the order of the columns: Section, Line, Column,
                // Message.
                ErrorList.Items.Add(new ListViewItem(new[] { error.Tag, error.Line.ToString(), error.Column.ToString(), error.Message }));
            }
        }

        /// <summary>
        /// The selected folder, or the folder of the selected file; the root when nothing is selected.
        /// </summary>
        private ITreeViewFolder SelectedFolder
        {
            get
            {
                TreeNode node = Explorer.SelectedNode ?? Root;
                // A file node is not a folder, so its Parent is used; Root is a folder, so the
                // fallback for no selection returns it directly.
                return node as ITreeViewFolder ?? (ITreeViewFolder) node.Parent;
            }
        }

        private static string FreeName(string prefix, Func<string, bool> taken)
        {
            // Counting starts at 1 and stops at the first name that is not taken: with File1 and
            // File2 taken, the result is File3.
            int n = 1;
            while (taken(prefix + n)) n++;
            return prefix + n;
        }

        /// <summary>
        /// Every file lies in the project folder, whichever folder of the tree shows it.
        /// </summary>
        internal TreeViewFileNode NewFile()
        {
            // A name counts as free when no File<n>.ti exists on disk in the project folder; the
            // tree is not looked at.
            string name = FreeName("File", x => File.Exists(_projectFolder + "\\" + x + ".ti"));
            var node = new TreeViewFileNode(name, _projectFolder);
            SelectedFolder.AddFile(node);
            Explorer.SelectedNode = node;
            return node;
        }

        internal TreeViewFolderNode NewFolder()
        {
            ITreeViewFolder parent = SelectedFolder;
            // Folder names only need to differ from those of the parent's child folders; the
            // parent is read as a TreeNode to list its children.
            string name = FreeName("Folder", x => ((TreeNode) parent).Nodes.Cast<TreeNode>().Any(n => n is TreeViewFolderNode && n.Text == x));
            var node = new TreeViewFolderNode(name, _projectFolder);
            parent.AddFolder(node);
            Explorer.SelectedNode = node;
            return node;
        }

        private void ExplorerAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit ended without a new name, for example by Escape.
            if (e.Label == null) return;
            // The setters change the node's text themselves, or leave it when the name clashes.
            e.CancelEdit = true;
            try
            {
                var file = e.Node as TreeViewFileNode;
                if (file != null)
                    file.FileName = e.Label;
                else
                    ((TreeViewFolderNode) e.Node).FolderName = e.Label;
            }
            catch (Exception ex)
            {
                // The edit was already cancelled, so after a rejected name the message is shown
                // and the node keeps its old text.
                MessageBox.Show(this, ex.Message, "Rename");
            }
        }

        internal void DeleteSelected()
        {
            var node = Explorer.SelectedNode as ITreeViewRemovable;
            // Root is never deleted, and nodes that are not ITreeViewRemovable are ignored.
            if (node != null && Explorer.SelectedNode != Root)
                node.RemoveMe();
        }

        internal void SaveProject()
        {
            // The project file is overwritten each time, and the using block closes it even if
            // Save throws.
            using (var writer = new StreamWriter(Path.Combine(_projectFolder, ProjectFileName)))
            {
                Root.Save(writer);
            }
        }
    }
}
