/*
 * A tree node holding one value; the constructor leaves Children null.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Controls.ToolStrip
{
    public class Tree<T>
    {
        public T Root;
        public IList<Tree<T>> Children;
        public Tree(T root)
        {
            Root = root;
        }
    }
}
