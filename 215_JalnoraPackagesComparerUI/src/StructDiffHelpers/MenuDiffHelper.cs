/*
 * Turns a menu part into a two-level comparison tree: one root node with a child for each menu
 * option, each showing the option's object name, description and call type in the columns set by
 * CreateColumns. Option nodes are keyed by their 1-based position, so inserting an option shifts
 * the keys of every option after it. Option icons are looked up by the name of the object type's
 * descriptor, and LoadNormalizedIcons registers an icon under that name for each type in
 * AllowedOptionTypes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Comparer.UI.Resources;
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
    class MenuDiffHelper : StructDiffHelper<MenuPart>
    {
        /// <summary>
        /// Object types whose descriptor icons this class registers; this class adds no icons for
        /// option types outside this list.
        /// </summary>
        private Guid[] AllowedOptionTypes { get; set; }

        public MenuDiffHelper() :  base()
        {
            AllowedOptionTypes = new Guid[] { ObjClass.Menu, ObjClass.Transaction, ObjClass.Procedure, ObjClass.Report, ObjClass.WorkPanel, typeof(MissingKBObject).GUID };
        }

        public override StructNodes GetNodes(MenuPart part)
        {
            StructNode menuNode = new StructNode("MenuOptions",
                "1",
                new string[] { "Menu" }, GetImage("Menu"));

            // Incremented before use, so the first option gets key "1", the second "2", and so on.
            int opId = 0;
            foreach (MenuOption option in part.Options)
            {
                opId++;
                menuNode.Nodes.AddNode(
                    new StructNode("MenuOption",
                        opId.ToString(),
                        GetData(option),
                        GetImage(Architecture.Common.Descriptors.KBObjectDescriptor.Get(option.ElderenObject.Type))));
            }

            StructNodes nodes = new StructNodes();
            nodes.AddNode(menuNode);
            return nodes;
        }

        private static string[] GetData(MenuOption option)
        {
            // Cell order must match CreateColumns: Name, Description, CallType.
            return new string[]
            {
                option.ElderenObject.GetName(option.Menu.Model),
                option.Description,
                option.CallType.ToString()
            };
        }

        /// <summary>
        /// Get the image for the option desc
        /// </summary>
        private Image GetImage(BaseDescriptor desc)
        {
            // A null descriptor yields a null image instead of a lookup by name.
            if (desc == null)
                return null;

            return GetImage(desc.Name);
        }

        protected override DiffColumn[] CreateColumns()
        {
            return new DiffColumn[]
            {
                new DiffColumn("Name", Jalnora.Elderen.UI.Resources.Messages.MMName, 100),
                new DiffColumn("Description", Jalnora.Elderen.UI.Resources.Messages.MMDescription, 100),
                new DiffColumn("CallType", Jalnora.Elderen.UI.Resources.Messages.MMCallType, 60)                
            };
        }

        /// <summary>
        /// Load the normalized icons
        /// </summary>
        protected override void LoadNormalizedIcons()
        {
            base.LoadNormalizedIcons();
            foreach (Guid type in AllowedOptionTypes)
            {
                KBObjectDescriptor objDephinition = Architecture.Common.Descriptors.KBObjectDescriptor.Get(type);
                // Types without a descriptor are skipped, so no icon is registered for them.
                if (objDephinition != null)
                    AddNormalizedIcon(objDephinition.Name, objDephinition.Icon);
            }            
        }
    }
}
