/*
 * Tree entry backed by a .ti file on disk at Path\Text.ti. The file is created from a fixed
 * sectioned template if it is missing, and renamed on disk when FileName changes. RemoveMe deletes
 * it along with the tree entry. Save writes one XML-like element holding the display name and full
 * file path.
 */
using System.IO;

namespace TIEditor.TreeViewManager
{
  internal class TreeViewFileNode:MyTreeViewNode, ITreeViewRemovable
  {
    private const string FilePathFormat = "{0}\\{1}";

    private const string _header = "$$$PROGRAM_GENERATED_FILE\n" +
                                   "$$$THIS FILE CONTAINS 4 SECTIONS SEPARATED BY COMMENTS.\n" +
                                   "$$$PLEASE DON'T PLAYAROUND WITH THIS FILE IN A TEXT EDITOR\n" +
                                   "$$$UNLESS YOU KNOW WHAT YOU'RE DOING\n";
    private const string _prolog = "$$$PROLOG\n\n$$$END PROLOG\n";
    private const string _metadata = "$$$METADATA\n\n$$$END METADATA\n";
    private const string _data = "$$$DATA\n\n$$$END DATA\n";
    private const string _epilog = "$$$EPILOG\n\n$$$END EPILOG\n";
    private const string _footer = "$$$PROGRAM_GENERATED_FILE END";

    /// <summary>
    /// Each part already ends in a newline and the parts are joined with another, so every section
    /// is followed by a blank line. The footer has none after it.
    /// </summary>
    private static string _template = string.Format("{0}\n{1}\n{2}\n{3}\n{4}\n{5}",
        _header, 
        _prolog,
        _metadata,
        _data,
        _epilog,
        _footer);

    public TreeViewFileNode(string text, string path) : base(text, path)
    {
      ImageIndex = 2;
      SelectedImageIndex = 2;
      // Only a missing file is created; an existing file keeps its contents.
      if(!File.Exists(Direction))
        CreateRealFile();
    }
    
    public string FileName
    {
      get
      {
        return Text;
      }
      set
      {
        if (Text != null && Text != value)
        {
          // Renaming onto the name of an existing file is refused before anything is moved.
          if(File.Exists(Path + "\\" + value + ".ti"))
            throw new System.Exception("There is a file with the same name");
          File.Move(Direction, Path + "\\" + value + ".ti");
          // Text is changed only after the move, because Direction is built from Text and must
          // still name the old file while File.Move runs.
          Text = value;
          while (!File.Exists(Direction)) ;
        }
      }
    }

    public override void Save(StreamWriter streamWriter)
    {
      streamWriter.WriteLine(string.Format("<File name=\"{0}\" realname=\"{1}\" />", FileName, Direction));
    }

    private void CreateRealFile()
    {
      StreamWriter file = new StreamWriter(Direction);
      file.Write(_template);
      file.Close();
    }

    public string Direction
    {
      get
      {
        return Path + "\\" + Text + ".ti";
      }
    }

    public void RemoveMe()
    {
      Parent.Nodes.Remove(this);
      File.Delete(Direction);
      while (File.Exists(Direction)) ;
    }
  }
}
