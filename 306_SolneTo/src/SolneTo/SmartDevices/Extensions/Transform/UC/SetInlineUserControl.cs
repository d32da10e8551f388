/*
 * Walks a panel's metadata tree and prepares inline user controls for generation. The root node is
 * stored in panel when the visitor reaches path "/", and the user-control branch relies on that
 * visit coming first. For each user control except SDQueryViewer whose generator type is inline,
 * the panel stores the control's template under its control type and its properties are bound.
 * Slot processing then runs for every such control. Cells that host a user control get the same
 * registration through the cell binder.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Util;
using Jalnora.Generators.Metadata.KB.Common;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
	public class SetInlineUserControl : MetadataVisitor
	{
		private ComponentDefinition panel;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool stop = false;
			
			oOut = o;
			if (path == "/") {
				panel = RootNode as ComponentDefinition;
			}

			if (o is UsercontrolDefinition)
			{
				UsercontrolDefinition uc = o as UsercontrolDefinition;
				if(uc.ControlType != "SDQueryViewer")
				{
					GeneratorType type = GeneratorType.FromType("USERCONTROL/" + uc.ControlType); 

					if (MainServices.AppDataManager.IsInlineUC(type))
					{
						panel.InlineUserControlTemplateParts[uc.ControlType] = MainServices.AppDataManager.FindUCTemplate(type);
						UsercontrolBinding.BindProperties(uc, panel);
					}

					// Runs even for types that are not inline; InlineUserControlTemplateParts
					// decides whether tables become slots.
					UserControlSlots.ProcessInlineSlots(uc, panel);
				}
			}


			if (o is CellDefinition)
			{
				CellDefinition data = o as CellDefinition;
				// Reads the root again into a local that hides the field, so this branch does not
				// depend on the "/" visit.
				ComponentDefinition panel = RootNode as ComponentDefinition;

				if (data.IsUserControl && data.UserControl != null)
				{
					GeneratorType type = GeneratorType.FromType("USERCONTROL/" + data.UserControl.ControlType);
					if (MainServices.AppDataManager.IsInlineUC(type))
					{
						panel.InlineUserControlTemplateParts[data.UserControl.ControlType] = MainServices.AppDataManager.FindUCTemplate(type);
						CellUsercontrolBinding.BindProperties(data, panel);
					}
					// Cells holding a user control return true instead of the false held in stop,
					// whether or not the type is inline.
					return true;
				}
			}

			return stop;
		}

	}
}
