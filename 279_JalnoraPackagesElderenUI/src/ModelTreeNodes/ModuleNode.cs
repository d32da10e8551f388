/*
 * Shows a module in the model tree with folder-style icons and three fixed child folders for
 * domains, files and images. An ObjectNodeIconStateUpdater holds the icons: a default overlay
 * keyed by the module class and an "expanded" overlay that uses the open module image. The full
 * icon getters refresh the updater's states before reading it, while the LowCost getters only read
 * what it already holds. ReloadNodes appends the three folders after the base children, and
 * HandleVirtualShow maps domain, file and image objects to those folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	internal class ModuleNode : ObjectNode, IVirtualShow, IModuleNode, IModelTreeNodeIconExtension
	{
		/// <summary>
		/// Registered under the "expanded" key in the constructor.
		/// </summary>
		private static readonly IconOverlay ms_ExpandedOverlay = new IconOverlay(
			new Guid("F4EB12D8-955F-49BE-A5F9-633E7A5F5CE8"),
			//An open version of the module one.
			Icons.ModuleOpen
		);

		private static readonly IconOverlay ms_DefaultOverlay = new IconOverlay(KBObjectClasses.Module, Icons.Module);

        private readonly ObjectNodeIconStateUpdater m_NodeIconManager;

		public ModuleNode(Module module, bool showInterface = false)
			: base(module, showInterface)
		{
            // Each node gets its own updater built with the default overlay; the expanded overlay
            // is then registered under "expanded", the key that ExpandedIcon reads.
            m_NodeIconManager = new ObjectNodeIconStateUpdater(this, ms_DefaultOverlay);
            m_NodeIconManager.SetIconOverlay("expanded", ms_ExpandedOverlay);

        }

        public Icon ExpandedIcon
		{
			get
			{
                // Refreshing states first lets the icon follow the node's current condition;
                // LowCostExpandedIcon skips that work.
                m_NodeIconManager.UpdateStates();
                return LowCostExpandedIcon;
            }
		}

        public Icon LowCostExpandedIcon
        {
            get
            {
                return m_NodeIconManager.GetOrDefault("expanded");
            }
        }

        /// <summary>
        /// Selected and unselected icons, including their LowCost variants, are all null, so only
        /// the updater's expanded and default icons are shown.
        /// </summary>
        public override Icon SelectedIcon
        {
            get
            {
                //Dont show any icon, GeneXus doesnt.
                return null;
            }
        }

		public override Icon UnselectedIcon
		{
			get
			{
                //Dont show any icon, GeneXus doesnt.
                return null;
            }
		}
        
        public Icon DefaultIcon
        {
            get
            {
                // Same pattern as ExpandedIcon: refresh the states, then read the "default" entry.
                m_NodeIconManager.UpdateStates();
                return LowCostDefaultIcon;
            }
        }

        public Icon LowCostDefaultIcon
        {
            get
            {
                return m_NodeIconManager.GetOrDefault("default");
            }
        }

        public override Icon LowCostSelectedIcon
        {
            get
            {
                return null;
            }
        }

        public override Icon LowCostUnselectedIcon
        {
            get
            {
                return null;
            }
        }

        public Icon HotTrackingIcon
        {
            get;
        }

		/// <summary>
		/// Returns HotTrackingIcon unchanged, with no state update.
		/// </summary>
		public Icon LowCostHotTrackingIcon
        {
            get
            {
                return HotTrackingIcon;
            }
        }

        public Icon ActiveIcon
        {
            get;
        }

        public Icon LowCostActiveIcon
        {
            get
            {
                return ActiveIcon;
            }
        }

        public Module Module
        {
            get
            {
                // Casts the wrapped object; the constructor accepts only a Module.
                return (Module)Object;
            }
        }

        public VirtualNode HandleVirtualShow(KBObject obj)
        {
            // Single throws unless exactly one folder of that type is among the children, which
            // ReloadNodes provides; any other object type returns null.
            if (obj.Type == ObjClass.Domain)
            {
                return Nodes.OfType<DomainsNode>().Single();
            }
            if (obj.Type == ObjClass.WikiFileKBObject)
            {
                return Nodes.OfType<FilesNode>().Single();
            }
            if (obj.Type == ObjClass.Image)
            {
                return Nodes.OfType<ImagesNode>().Single();
            }
            return null;
        }

		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			// Base children come first, and the three folders are appended after them on every
			// reload.
			base.ReloadNodes(nodes);
            Module module = (Module)Object;
			nodes.Add(new DomainsNode(module));
			nodes.Add(new FilesNode(module));
			nodes.Add(new ImagesNode(module));
        }
	}
}
