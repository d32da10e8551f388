/*
 * Folder node in the model tree that lists color palettes, with each child built through
 * CreateNode as a ColorNode. It is shown only while it has children. Its default action dispatches
 * the new-color-palette command, and only when the folder is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class ColorsNode : ObjectsNode<ColorPalette, ColorNode, ColorsNode>, IObjectNodeFactory<ColorPalette, ColorNode>
	{
		public ColorsNode()
			: base(Messages.ColorsNodeName, Jalnora.Elderen.Common.Resources.Images.ColorPalette)
		{
		}

		public ColorNode CreateNode(ColorPalette kbObject)
		{
			return new ColorNode(kbObject);
		}

        public override void DoDefaultAction()
        {
            if (!HasChildren)
            { 
                UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.NewColorPalette);
            }
        }

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = "Colors";

			return true;
		}

		protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
		{
			KBModel model = UIServices.IsKBAvailable ? UIServices.KB.CurrentModel : null;
			// With no KB open the model is null and the base reload runs anyway. With a model, the
			// base reload runs only if the model holds at least one ColorPalette entity; otherwise
			// nodes stays as it was passed in.
			if (model == null || model.GetEntitiesByType(ObjClass.ColorPalette).Any())
			{
				base.ReloadNodes(nodes);
			}
		}

		public override bool Visible
		{
			// Visibility also needs children, so a model without palettes leaves the folder hidden
			// whatever value was set.
			get { return HasChildren && base.Visible; }
			set
			{
				base.Visible = value;
			}
		}
	}
}
