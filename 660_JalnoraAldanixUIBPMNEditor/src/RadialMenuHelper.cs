/*
 * Builds the radial menu items offered next to a flow node, each pairing a preset prototype
 * designer with an icon. GetMenuItems builds a static map with one item per MenuItemType the first
 * time it runs, and again whenever it gets a view other than the last one. The map and that view
 * are shared static state, so the cached items always belong to the most recently used view. The
 * target node's type then decides which cached items are yielded.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Aldanix.UI.BPMNEditor.Resources;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	internal static class RadialMenuHelper
	{
		/// <summary>
		/// The view the cached map was built for; a call with a different view replaces the whole
		/// map.
		/// </summary>
		private static DiagramView s_View;
		private static Dictionary<MenuItemType, IRadialMenuItem> s_ItemsMap;

		/// <summary>
		/// As an iterator, this method runs the view check and the rebuild only when enumeration
		/// starts, not when it is called.
		/// </summary>
		public static IEnumerable<IRadialMenuItem> GetMenuItems(DiagramView view, FlowNode target)
		{
			if (view != s_View)
				InitializeMenuItemsMap(view);

			// Example: a StartEvent gets six items, with the end event left out; any other non-end
			// node gets seven; an EndEvent gets only the text annotation.
			if (!(target is EndEvent))
			{
				yield return s_ItemsMap[MenuItemType.TaskUser];
				yield return s_ItemsMap[MenuItemType.TaskScript];
				yield return s_ItemsMap[MenuItemType.SubProcess];
				yield return s_ItemsMap[MenuItemType.GateWay];
				yield return s_ItemsMap[MenuItemType.IntermediateEvent];

				//evitar inicio terminal.
				if (!(target is StartEvent))
					yield return s_ItemsMap[MenuItemType.EndEvent];
				
				yield return s_ItemsMap[MenuItemType.TextAnnotation];
			}
			else
				//evitar terminal se una terminal
				yield return s_ItemsMap[MenuItemType.TextAnnotation];
		}

		private static void InitializeMenuItemsMap(DiagramView view)
		{
			// The view is stored before the items are built, and a new dictionary replaces the old
			// one, so items made for an earlier view are not reused.
			s_View = view;
			s_ItemsMap = new Dictionary<MenuItemType, IRadialMenuItem>();
			
			IRadialMenuItem menuItem;
			
			var taskUserDesigner = CreateTaskDesigner(Jalnora.Aldanix.Common.Properties.Task.Type_Enum.User);
			menuItem = CreateMenutItem(view, taskUserDesigner, GdiHelper.GetHdpiScaledBitmap(Images.TaskUser, true));
			s_ItemsMap[MenuItemType.TaskUser] = menuItem;

			var taskScriptDesigner = CreateTaskDesigner(Jalnora.Aldanix.Common.Properties.Task.Type_Enum.Script);
			menuItem = CreateMenutItem(view, taskScriptDesigner, GdiHelper.GetHdpiScaledBitmap(Images.TaskScript, true));
			s_ItemsMap[MenuItemType.TaskScript] = menuItem;

			var subProcessDesigner = CreateSubProcessDesigner();
			menuItem = CreateMenutItem(view, subProcessDesigner, GdiHelper.GetHdpiScaledBitmap(Images.SubProcessReusable, true));
			s_ItemsMap[MenuItemType.SubProcess] = menuItem;

			var gatewayDesiger = CreateGatewayDesigner();
			menuItem = CreateMenutItem(view, gatewayDesiger, GdiHelper.GetHdpiScaledBitmap(Images.GatewayExclusive, true));
			s_ItemsMap[MenuItemType.GateWay] = menuItem;

			var intermediateEventDesigner = CreateEventDesigner(true);
			menuItem = CreateMenutItem(view, intermediateEventDesigner, GdiHelper.GetHdpiScaledBitmap(Images.InterEventNone, true));
			s_ItemsMap[MenuItemType.IntermediateEvent] = menuItem;

			var endEventDesigner = CreateEventDesigner(false);
			menuItem = CreateMenutItem(view, endEventDesigner, GdiHelper.GetHdpiScaledBitmap(Images.EndEventNone, true));
			s_ItemsMap[MenuItemType.EndEvent] = menuItem;

			var textAnnotationDesigner = CreateTextAnnotationDesigner();
			menuItem = CreateMenutItem(view, textAnnotationDesigner, GdiHelper.ToBitmap(Images.ArtifactLabelIco));
			s_ItemsMap[MenuItemType.TextAnnotation] = menuItem;
		}

		/// <summary>
		/// The icon is shown at 16 by 16, scaled by ScreenDPI.
		/// </summary>
		private static IRadialMenuItem CreateMenutItem(DiagramView view, Northwoods.Go.GoObject designer, System.Drawing.Image image)
		{
			return new RadialMenutItem(view, designer)
			{
				Image = image,
				Size = ScreenDPI.GetSizeF(16, 16)
			};
		}

		/// <summary>
		/// The task type is set on the model before InitializeFromModel runs.
		/// </summary>
		private static TaskDesigner CreateTaskDesigner(Jalnora.Aldanix.Common.Properties.Task.Type_Enum type)
		{
			TaskDesigner designer = new TaskDesigner();
			designer.Task.TaskType = type;
			designer.InitializeFromModel();

			return designer;
		}

		private static ReusableSubProcessDesigner CreateSubProcessDesigner()
		{
			ReusableSubProcessDesigner designer = new ReusableSubProcessDesigner();
			designer.InitializeFromModel();

			return designer;
		}

		/// <summary>
		/// Unlike the task, sub-process and annotation designers, this one is returned without a
		/// call to InitializeFromModel.
		/// </summary>
		private static GatewayDesigner CreateGatewayDesigner()
		{
			GatewayDesigner designer = new GatewayDesigner();
			designer.Gateway.GatewayType = Jalnora.Aldanix.Common.Properties.Gateway.Type_Enum.Exclusive;

			return designer;
		}

		/// <summary>
		/// True gives an IntermediateEventDesigner and false an EndEventDesigner, both with a
		/// Message trigger and no InitializeFromModel call.
		/// </summary>
		private static FlowEventDesigner CreateEventDesigner(bool intermediate)
		{
			if (intermediate)
			{
				IntermediateEventDesigner designer = new IntermediateEventDesigner();
				designer.Event.Trigger = FlowEventTrigger.Message;

				return designer;
			}
			else
			{
				EndEventDesigner designer = new EndEventDesigner();
				designer.Event.Trigger = FlowEventTrigger.Message;

				return designer;
			}
		}

		private static TextAnnotationDesigner CreateTextAnnotationDesigner()
		{
			TextAnnotationDesigner designer = new TextAnnotationDesigner();
			// The 120 by 60 size is set on the graphical properties before InitializeFromModel,
			// with no ScreenDPI scaling.
			designer.Element.GraphicalProperties.Size = new System.Drawing.SizeF(120, 60);
			designer.InitializeFromModel();

			return designer;
		}
	}
}
