/*
 * Represents a folder in the editor's tree view. It holds file and folder child nodes, rejects
 * renames that clash with a sibling folder, saves its subtree as nested Folder elements and
 * removes its subtree depth first.
 */
namespace TIEditor.TreeViewManager {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Windows.Forms;

    internal class TreeViewFolderNode : MyTreeViewNode, ITreeViewFolder, ITreeViewRemovable {
        public TreeViewFolderNode(string text, string path) : base(text, path) {
            ImageIndex = 1;
            SelectedImageIndex = 1;
        }

        public string FolderName {
            get {
                return Text;
            }
            set {
                // A null or unchanged name is ignored. Only sibling folders are compared, so a
                // file with the same name does not block a rename.
                if (Text != null && Text != value) {
                    var siblings =
                        Parent.Nodes.Cast<MyTreeViewNode>().ToList().Where(
                            x => x is TreeViewFolderNode).Select(x => x.Text);
                    if (siblings.Contains(value)) {
                        throw new Exception("There is a folder with the same name.");
                    }
                    Text = value;
                }
            }
        }

        #region ITreeViewFolder Members

        public void AddFile(TreeViewFileNode fileNode) {
            Nodes.Add(fileNode);
        }

        public void AddFolder(TreeViewFolderNode folder) {
            Nodes.Add(folder);
        }

        #endregion

        #region MyTreeViewNode Members

        public override void Save(StreamWriter streamWriter) {
            streamWriter.WriteLine(string.Format("<Folder name = \"{0}\">", FolderName));
            // Each child writes itself between the opening and closing tags, so nesting in the
            // output follows nesting in the tree.
            foreach (var node in Nodes) {
                ((MyTreeViewNode)node).Save(streamWriter);
            }
            streamWriter.WriteLine("</Folder>");
        }

        #endregion

        #region ITreeViewRemovable Members

        public void RemoveMe() {
            // The children are copied to a list first because each RemoveMe takes its node out of
            // Nodes, which would change the collection while it is being enumerated.
            var children = Nodes.Cast<ITreeViewRemovable>().ToList();
            foreach (var item in children) {
                item.RemoveMe();
            }
            Parent.Nodes.Remove(this);
        }

        #endregion
    }
}
