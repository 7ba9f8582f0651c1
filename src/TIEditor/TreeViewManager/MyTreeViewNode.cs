/*
 * WinForms tree entry that keeps a path and writes its own record to a stream through Save.
 */
using System.IO;
using System.Windows.Forms;

namespace TIEditor.TreeViewManager
{
  public abstract class MyTreeViewNode : TreeNode
  {
    public abstract void Save(StreamWriter writer);
    public string Path { get; private set; }
    protected MyTreeViewNode(string text, string path) : base(text)
    {
      Path = path;
    }
  }
}
