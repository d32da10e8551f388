/*
 * Turns a menubar part into a comparison tree whose root has a Mainbar branch and a Toolbar
 * branch. Mainbar options are walked recursively, so each command's sub-commands become its
 * children, while toolbar options stay flat. Every option becomes a "MenubarCommand" node keyed by
 * its 1-based position among its siblings; separators get empty Id, Caption and Enable cells and
 * Yes in the Separator column. Image keys come from ItemImage, and LoadNormalizedIcons registers
 * icons under those keys.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
    class MenubarDiffHelper : StructDiffHelper<MenubarPart>
    {
        public override StructNodes GetNodes(MenubarPart part)
        {
            StructNode menubarNode = new StructNode("MenubarPart",
                "1", new string[] { "Menubar" }, GetImage(ItemImage.Root));

            StructNodes nodes = new StructNodes();
            nodes.AddNode(menubarNode);
            // The mainbar is added before the toolbar, so it is the first child of the root.
            AddMainbar(menubarNode, part);
            AddToolbar(menubarNode, part);
            return nodes;
        }

        private void AddToolbar(StructNode rootNode, MenubarPart part)
        {
            // Both branch nodes use key "1" and are told apart by their node types,
            // "MenubarToolbar" and "MenubarMainbar".
            StructNode toolbarNode = new StructNode("MenubarToolbar",
                "1", new string[] { "Toolbar" }, GetImage(ItemImage.Toolbar));
            
            int opId = 0;
            foreach (MenuBarOption option in part.Toolbar)
            {
                opId++;
                // Toolbar options are added flat: unlike the mainbar, their Commands are not
                // walked.
                StructNode opNode = option.Separator ? GetSeparatorNode(opId) : GetCommandNode(option, opId, false);
                toolbarNode.Nodes.AddNode(opNode);
            }

            rootNode.Nodes.AddNode(toolbarNode);
        }

        private void AddMainbar(StructNode rootNode, MenubarPart part)
        {
            StructNode mainbarNode = new StructNode("MenubarMainbar",
                "1", new string[] { "Mainbar" }, GetImage(ItemImage.Mainbar));

            AddMainbarNodeChilds(mainbarNode.Nodes, part.Mainbar);
            rootNode.Nodes.AddNode(mainbarNode);

        }

        /// <summary>
        /// Recursive walk in which opId restarts at 0 on each call, so keys are unique only among
        /// siblings. For example, the third sub-command of the second mainbar option gets key "3"
        /// under the node keyed "2". Separators get no children.
        /// </summary>
        private void AddMainbarNodeChilds(StructNodes nodes, IEnumerable<MenuBarOption> options)
        {            
            int opId = 0;
            foreach (MenuBarOption option in options)
            {
                opId++;
                StructNode opNode;
                if (option.Separator) 
                    opNode = GetSeparatorNode(opId);
                else
                {
                    opNode = GetCommandNode(option, opId, true);
                    AddMainbarNodeChilds(opNode.Nodes, option.Commands);
                }
                nodes.AddNode(opNode);
            }

        }

        private StructNode GetCommandNode(MenuBarOption option, int opId, bool forMainbar)
        {
            // Cell order matches CreateColumns (Id, Caption, Enable, Separator), and a command
            // always shows No in the Separator column.
            string[] values = new string[]{option.Id,
                    option.Caption,
                    GetYesNo(option.Enable),
                    Jalnora.Packages.Comparer.UI.Resources.Messages.No};

            return new StructNode("MenubarCommand",
                opId.ToString(), values, GetImage(forMainbar ? ItemImage.MainbarOption : ItemImage.ToolbarOption));
        }

        private StructNode GetSeparatorNode(int opId)
        {
            // Separators share the "MenubarCommand" node type with commands and differ only in
            // their empty cells, the Yes separator flag and their image.
            string[] values = new string[]{string.Empty,
                    string.Empty,
                    string.Empty,
                    Jalnora.Packages.Comparer.UI.Resources.Messages.Yes};

            return new StructNode("MenubarCommand",
                opId.ToString(), values, GetImage(ItemImage.Separator));
        }

        private static string GetYesNo(bool value)
        {
            return value ? Jalnora.Packages.Comparer.UI.Resources.Messages.Yes : Jalnora.Packages.Comparer.UI.Resources.Messages.No;
        }

        protected override DiffColumn[] CreateColumns()
        {
            return new DiffColumn[]
            {
                new DiffColumn("Id", Jalnora.Elderen.UI.Resources.Messages.MMId, 100),
                new DiffColumn("Caption", Jalnora.Elderen.UI.Resources.Messages.MMCaption, 100),
                new DiffColumn("Enable", Jalnora.Elderen.UI.Resources.Messages.MMEnable, 60),
                new DiffColumn("Separator", Jalnora.Elderen.UI.Resources.Messages.MMSeparator, 60)               
            };
        }

        protected override void LoadNormalizedIcons()
        {
            base.LoadNormalizedIcons();

            KBObjectDescriptor objMenubarDescriptor = KBObjectDescriptor.Get(ObjClass.Menubar);
            // The root icon comes from the Menubar object descriptor and is registered only when
            // that descriptor exists.
            if (objMenubarDescriptor != null)
                AddNormalizedIcon(ItemImage.Root, objMenubarDescriptor.Icon);
            AddNormalizedIcon(ItemImage.Mainbar, Images.Mainbar);
            AddNormalizedIcon(ItemImage.Toolbar, Images.Toolbar);
            AddNormalizedIcon(ItemImage.MainbarOption, Images.MainbarOption);
            AddNormalizedIcon(ItemImage.ToolbarOption, Images.Toolbar);
            AddNormalizedIcon(ItemImage.Separator, Images.Separator);
        }

        /// <summary>
        /// Image keys shared by the GetImage calls and the AddNormalizedIcon registrations in
        /// LoadNormalizedIcons.
        /// </summary>
        private static class ItemImage
        {           
            public const string Root = "Menubar";
            public const string Mainbar = "Mainbar";
            public const string Toolbar = "Toolbar";
            public const string MainbarOption = "MainbarOption";
            public const string ToolbarOption = "ToolbarOption";
            public const string Separator = "Separator";
        }
    }
}
