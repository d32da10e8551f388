/*
 * Defines the two item kinds of the variables structure tree as shared instances: a Variables root
 * whose only child kind is Variable. The static constructor builds and links both before either
 * property can be read, so callers never see an empty child list.
 */
using System.Collections.Generic;

using Jalnora.Common.Controls.Editors;

using Jalnora.Packages.Editors.Common;

namespace Jalnora.Packages.Editors.Variables
{

    internal static class ItemKind
    {

        private static readonly StructItemKind s_Root;
        private static readonly StructItemKind s_Variable;

        static ItemKind()
        {
            s_Root = new StructItemKind("Variables");
            s_Variable = new StructItemKind("Variable");

            s_Root.Children.AddRange(new StructItemKind[] { s_Variable });
        }

        public static StructItemKind Root
        {
            get
            {
                return s_Root;
            }
        }

        public static StructItemKind Variable
        {
            get
            {
                return s_Variable;
            }
        }

    }
}
