namespace TIEditor.TreeViewManager
{
    /// <summary>
    /// A project tree node that holds files and folders.
    /// </summary>
    internal interface ITreeViewFolder
    {
        void AddFile(TreeViewFileNode fileNode);
        void AddFolder(TreeViewFolderNode folder);
    }
}
