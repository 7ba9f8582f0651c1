using System;
using System.Collections;
using System.Windows.Forms;
using TIEditor.TreeViewManager;

namespace TIEditor
{
    /// <summary>
    ///  Comparador de nodos para organizar los archivos y carpetas respecto al arbol en el panel izquierdo 
    /// </summary>
    public class TreeViewNodeComparer : IComparer
    {
        /// <summary>
        /// Metodo de comparación
        /// </summary>
        /// <param name="x"> Objeto x a comparar </param>
        /// <param name="y"> Objeto y a comparar </param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            // Both arguments must be TreeNode instances, or these casts throw
            // InvalidCastException.
            TreeNode tx = (TreeNode)x;
            TreeNode ty = (TreeNode)y;


            // Folders always sort ahead of files, whatever their names.
            if (x is TreeViewFolderNode && y is TreeViewFileNode)
            {
                return -1;
            }
            if (y is TreeViewFolderNode && x is TreeViewFileNode)
            {
                return 1;
            }

            // Nodes of the same runtime type sort by their text with the culture-sensitive string
            // comparison; nodes of any other mixed types compare as equal.
            if (x.GetType() == y.GetType())
            {
                return tx.Text.CompareTo(ty.Text);
            }
            else
            {
                return 0;
            }
        }
    }
}
