/*
 * Groups the current model's missing-object entries whose InnerReference is null in a virtual tree
 * node, which is shown only while there is at least one such entry. Each entry becomes a TBDNode
 * that cannot be renamed, removed or deleted. A TBDNode shows its name after the first underscore
 * and uses the icon of the referenced type when there is one.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using System.Collections.Generic;
using Jalnora.Packages.Elderen.UI.Resources;

using System.Drawing;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    internal class ToBeDefinedNode: VirtualNode
    {
        public ToBeDefinedNode()
            : base ("To Be Defined", Images.ObjectToBeDefined, Images.ObjectToBeDefined, false)
        {
        }
        public override bool HasChildren
        {
            // Runs the query each time it is called; Any stops at the first match.
            get { return GetMissingObjects().Any(); }
        }
        public override bool Visible
        {
            get
            {
                // Hides the node when there are no entries; the setter is not overridden.
                return HasChildren;
            }
        }
        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            nodes.AddRange(GetMissingObjects().Select(missingObj => new TBDNode(missingObj)));
            nodes.Sort();
        }

        private IEnumerable<MissingKBObject> GetMissingObjects()
        {
            // With no KB or no current model the sequence is empty, so the node is hidden.
            if (UIServices.KB?.CurrentModel != null)
            {
                foreach (MissingKBObject obj in MissingKBObject.GetAll(UIServices.KB.CurrentModel))
                {
                    if (obj.InnerReference == null)
                        yield return obj;
                }
            }
        }

        public override void DoDefaultAction()
        {
        }
        public override bool GetContextMenu(out Guid package, out string key)
        {
            key = "";
            package = Guid.Empty;
            // The container node has no context menu.
            return false;
        }
    }
    public class TBDNode : ObjectNode
    {
		/// <summary>
		/// Stays null when the referenced type has no descriptor; the icon getters then use the
		/// base icons.
		/// </summary>
		private Icon m_icon = null;

        public TBDNode(MissingKBObject obj) : base(obj, false)
        {
			var desc = obj.ReferencedTypeDescriptor;
			if (desc != null)
				m_icon = desc.Icon;
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            key = "ToBeDefined";
            package = UIPackageGuid.IxroRen;
            return true;
        }
        public override bool CanRename()
        {
            return false;
        }
        public override bool CanRemove()
        {
            return false;
        }
        public override string Text
        {
            get
            {
                string text = base.Text;
                // Drops everything up to and including the first underscore: "Attr_Customer"
                // becomes "Customer" and "A_B_C" becomes "B_C".
                if (text.Contains("_"))
                {
                    text = text.Substring(text.IndexOf("_") + 1);
                }
                return text;
            }
        }
        public override void DoDefaultAction()
        {
        }
		public override Icon UnselectedIcon
		{
			get
			{
				if (m_icon == null)
				{
					return base.UnselectedIcon;
				}

				return m_icon;
			}
			protected set
			{
				base.UnselectedIcon = value;
			}
		}
		public override Icon SelectedIcon
		{
			get
			{
				if (m_icon == null)
				{
					return base.SelectedIcon;
				}

				return m_icon;
			}
			protected set
			{
				base.SelectedIcon = value;
			}
		}
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
			if (cmdKey == CommandKeys.Core.Delete)
            {
                // Delete is disabled as well as CanRemove returning false, so the menu item
                // appears but cannot be used.
                state.Enable(false);
                return true;
            }
			return base.QueryState(cmdKey, commandData, ref state);
        }
    }
}
