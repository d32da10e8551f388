/*
 * Gives the variables editor's image keys: root and variable reuse their ItemKind ids, while
 * collections use a fixed string.
 */
using Jalnora.Packages.Editors.Common;

namespace Jalnora.Packages.Editors.Variables
{

    internal static class ItemImage
    {

        public static readonly string Root = ItemKind.Root.Id;
        public static readonly string Variable = ItemKind.Variable.Id;

        public static readonly string VariableCollection = "VariableCollection";
    }
}
