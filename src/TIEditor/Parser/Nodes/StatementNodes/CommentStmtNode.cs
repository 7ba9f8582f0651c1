using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace TIEditor.Parser.Nodes.StatementNodes
{
    /// <summary>
    /// Nodo para expresiones de comentario
    /// </summary>
    public class CommentStmtNode : TreeNode
    {
        public CommentStmtNode(IToken token)
            : base(token)
        { }

        /// <summary>
        /// Chequeo de errores en comentarios
        /// </summary>
        /// <param name="scope"> Scope actual </param>
        /// <param name="errors"> Lista de errores a agregar en caso de alguno</param>
        /// <returns> Cierto si no tiene erorres que rectificar, falso si hay errores a corregir </returns>
        public override bool CheckSematics(Scope scope, System.Collections.Generic.List<TiError> errors)
        {
            TreeNode program = this;
            

            // Climbs to the root so that every node before this comment in the whole program can
            // be examined.
            while (program.Parent != null)
            {
                program = (TreeNode)program.Parent;
            }
                List<TreeNode> Nodos = new List<TreeNode>();
                AllNodesBefore(program, this, Nodos);
                // Any earlier node on the same line means the comment shares a line with other
                // code, which is reported as an error.
                var coincideLinea = Nodos.Where(x => x.Line == this.Line); //verificamos si el nodo antes del mismo tiene la misma linea de tal forma que nos permita definir errores
                if (coincideLinea.Count() != 0)
                {
                    errors.Add(new TiError()
                    {
                        Line = this.Line,
                        Column = this.CharPositionInLine,
                        Message = "Comments must be on one line."
                    });
                    return false;
                }
                return true;
            }

        /// <summary>
        /// Collects in pre-order the nodes that come before node, skipping ExpressionsNode
        /// containers, and stops once node is reached.
        /// </summary>
        public static void AllNodesBefore(TreeNode tree, TreeNode node, List<TreeNode> nodes)
        {         
            if (tree == node)
            {
                return;
            }
            if (!(tree is ExpressionsNode))
            {
                nodes.Add(tree);
            }
            for (int i = 0; i < tree. ChildCount; i++)
            {
                AllNodesBefore((TreeNode)tree.GetChild(i),node,nodes);
                // Once node is found at or under child i, later siblings come after it and are
                // not visited.
                if (tree.GetChild(i) == node || node.GetAncestors().Contains(tree.GetChild(i)))
                {
                    return;                
                }
            }
        }
    }
}
