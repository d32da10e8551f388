/*
 * Defines the documents tree's two item kinds, Root and Document, as shared instances, and
 * registers Document as a child kind of Root. The static constructor builds both before either
 * property is first read, so every editor and item compares against the same objects by reference.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Resources;
using System.Windows.Forms.Design;

using Jalnora.Packages.Editors;
using Jalnora.Packages.Editors.Items;
using Jalnora.Udm.Framework;
using System.Security.Cryptography;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers;

namespace Jalnora.Aldanix.UI.Editor.Documents
{
    public static class ItemKind
    {
        static readonly StructItemKind m_Root;
        static readonly StructItemKind m_Document;

        static ItemKind()
        {
            m_Root = new StructItemKind("Root");
            m_Document = new StructItemKind("Document");
            // This is the only place the two kinds are linked. The properties below hand out these
            // same objects, which lets code such as CreateItem test a kind with == instead of
            // comparing ids.
            m_Root.Children.Add(m_Document);
        }

        public static StructItemKind Root { get { return m_Root; } }
        public static StructItemKind Document { get { return m_Document; } }
    }
}
