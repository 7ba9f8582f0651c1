using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace TIEditor.Properties
{
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [DebuggerNonUserCode]
  internal class Resources
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
          resourceMan = new ResourceManager("TIEditor.Properties.Resources", typeof(Resources).Assembly);
        return resourceMan;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    internal static Bitmap _new
    {
      get
      {
        object obj = ResourceManager.GetObject("new", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap auto_hide
    {
      get
      {
        object obj = ResourceManager.GetObject("auto-hide", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap auto_hide_2
    {
      get
      {
        object obj = ResourceManager.GetObject("auto-hide-2", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap auto_hide_21
    {
      get
      {
        object obj = ResourceManager.GetObject("auto-hide-21", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap auto_hide_3
    {
      get
      {
        object obj = ResourceManager.GetObject("auto-hide-3", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap btn_close_normal
    {
      get
      {
        object obj = ResourceManager.GetObject("btn_close_normal", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap checkprocess
    {
      get
      {
        object obj = ResourceManager.GetObject("checkprocess", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap codecompletion
    {
      get
      {
        object obj = ResourceManager.GetObject("codecompletion", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap comment
    {
      get
      {
        object obj = ResourceManager.GetObject("comment", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap comp
    {
      get
      {
        object obj = ResourceManager.GetObject("comp", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap delete
    {
      get
      {
        object obj = ResourceManager.GetObject("delete", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap file
    {
      get
      {
        object obj = ResourceManager.GetObject("file", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap find
    {
      get
      {
        object obj = ResourceManager.GetObject("find", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap finfo
    {
      get
      {
        object obj = ResourceManager.GetObject("finfo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap folder
    {
      get
      {
        object obj = ResourceManager.GetObject("folder", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap func
    {
      get
      {
        object obj = ResourceManager.GetObject("func", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap functioninfo
    {
      get
      {
        object obj = ResourceManager.GetObject("functioninfo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap IndentHS
    {
      get
      {
        object obj = ResourceManager.GetObject("IndentHS", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap info
    {
      get
      {
        object obj = ResourceManager.GetObject("info", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap keyword
    {
      get
      {
        object obj = ResourceManager.GetObject("keyword", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap localvar
    {
      get
      {
        object obj = ResourceManager.GetObject("localvar", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap new1
    {
      get
      {
        object obj = ResourceManager.GetObject("new1", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap NewProcess
    {
      get
      {
        object obj = ResourceManager.GetObject("NewProcess", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap OutdentHS
    {
      get
      {
        object obj = ResourceManager.GetObject("OutdentHS", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap parameterinfo
    {
      get
      {
        object obj = ResourceManager.GetObject("parameterinfo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap pinfo
    {
      get
      {
        object obj = ResourceManager.GetObject("pinfo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap prj_explorer
    {
      get
      {
        object obj = ResourceManager.GetObject("prj-explorer", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap Redo
    {
      get
      {
        object obj = ResourceManager.GetObject("Redo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap root
    {
      get
      {
        object obj = ResourceManager.GetObject("root", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap rulefun
    {
      get
      {
        object obj = ResourceManager.GetObject("rulefun", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap SaveAllHS
    {
      get
      {
        object obj = ResourceManager.GetObject("SaveAllHS", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap snippet
    {
      get
      {
        object obj = ResourceManager.GetObject("snippet", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap snippetico
    {
      get
      {
        object obj = ResourceManager.GetObject("snippetico", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Icon ti
    {
      get
      {
        object obj = ResourceManager.GetObject("ti", resourceCulture);
        return (Icon) obj;
      }
    }

    internal static Bitmap uncomment
    {
      get
      {
        object obj = ResourceManager.GetObject("uncomment", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap Undo
    {
      get
      {
        object obj = ResourceManager.GetObject("Undo", resourceCulture);
        return (Bitmap) obj;
      }
    }

    internal static Bitmap var
    {
      get
      {
        object obj = ResourceManager.GetObject("var", resourceCulture);
        return (Bitmap) obj;
      }
    }
  }
}
