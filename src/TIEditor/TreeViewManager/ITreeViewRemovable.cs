namespace TIEditor.TreeViewManager
{
    /// <summary>
    /// A project tree node that can take itself out of the tree.
    /// </summary>
    internal interface ITreeViewRemovable
    {
        void RemoveMe();
    }
}
