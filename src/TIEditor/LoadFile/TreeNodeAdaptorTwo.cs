using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace TIEditor.LoadFile 
{
    /// <summary>
    /// Adaptador de arbol para TreeNodes
    /// </summary>
    public class TreeNodeAdaptorTwo : CommonTreeAdaptor
    {
        /// <summary>
        /// Counts how many error nodes were created while the tree was built.
        /// </summary>
        public int ErrorCount;
        /// <summary>
        /// Metodo para manejo de errores en los nodos del arbol
        /// </summary>
        /// <param name="input"> Flujo de entrada </param>
        /// <param name="start"> token de inicio </param>
        /// <param name="stop"> token de fin </param>
        /// <param name="e"> excepciones al reconocimiento </param>
        /// <returns> Regresa un nodo de error </returns>
        public override object ErrorNode(ITokenStream input, IToken start, IToken stop, RecognitionException e)
        {
            // Each parse error raises the count before the standard error node is returned.
            ErrorCount = ErrorCount + 1;
            return base.ErrorNode(input, start, stop, e);            
        }

        /// <summary>
        /// Both branches build a plain CommonTree, even for a null payload.
        /// </summary>
        public override object Create(IToken payload)
        {
            if (payload != null)
            {
                return new CommonTree(payload);
            }
            return new CommonTree(payload);
        }
    }
}
