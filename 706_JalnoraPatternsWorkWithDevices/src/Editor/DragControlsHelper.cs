/*
 * Shared drag-and-drop logic for the layout editor's designers. DoDrop first refuses drops into
 * read-only regions. It then works out whether the drag carries a knowledge base stencil, a
 * toolbox item or controls already on the design surface, asks the layout engine for an insert
 * position, and hands each resulting control to the caller's dropControl callback. When anything
 * was dropped it reports a change to the container's Controls property through the designer's
 * change service and focuses the container.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Objects;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class DragControlsHelper
	{
		private static IDesignerHost GetHost(Control control)
		{
			return (IDesignerHost)control.Site.GetService(typeof(IDesignerHost));
		}

		private static void OnComponentChanged(Control control)
		{
			IComponentChangeService service = (IComponentChangeService)control.Site.GetService(typeof(IComponentChangeService));
			if (service != null)
				service.OnComponentChanged(control, TypeDescriptor.GetProperties(control)["Controls"], control.Controls, control.Controls);
		}

		public static bool IsReadOnly(Control control)
		{
			// Walks up the parent chain and answers from the first match: the main panel's site
			// read-only flag, a tabular stencil or stencil element as read-only, or a stencil slot
			// as editable. The slot test comes before the stencil test, and a chain with none of
			// these counts as read-only.
			while (control != null)
			{
				LayoutMainPanel LayoutMainPanel = control as LayoutMainPanel;
				if (LayoutMainPanel != null)
					return LayoutMainPanel.EditorContext.Site.ReadOnly;
				if (control is TabularStencil)
					return true;
				if (GxmlSerializer.IsStencilSlot(control.Tag as PatternInstanceElement))
					return false;
				if (GxmlSerializer.IsStencil(control.Tag as PatternInstanceElement))
					return true;
				control = control.Parent;
			}
			return true;
		}

		public static ICollection GetDragComponents(object behaviorDataObject)
		{
			// The component list is read by reflection from a public instance property named
			// DragComponents on the data object; null is returned when the property is missing or
			// its value is not an ICollection.
			PropertyInfo propDragComponents = behaviorDataObject.GetType().GetProperty("DragComponents", BindingFlags.Public | BindingFlags.Instance);
			if (propDragComponents != null)
				return propDragComponents.GetValue(behaviorDataObject, null) as ICollection;
			else
				return null;
		}

		public static void DoDrop(DragEventArgs e, Control control, IDragLayoutEngine layoutEngine, Action<Control, InsertPosition> dropControl)
		{
			if (IsReadOnly(control))
				return;

			IEnumerable<KBObject> stencils = UIServices.DragAndDrop.GetObjects(e.Data);
			// Only the first dragged knowledge base object counts, and only if it is a Stencil.
			Stencil stencil = (stencils != null && stencils.Any()) ? stencils.First() as Stencil : null;

			IEnumerable<Control> dragControls = null;
			ToolboxItem tbitem = e.Data.GetData("System.Drawing.Design.ToolboxItem") as ToolboxItem;

			// dragControls is filled only for controls being moved on the surface; a drag with no
			// stencil, no toolbox item and no component list is ignored.
			if (tbitem == null && stencil == null)
			{
				ICollection comps = DragControlsHelper.GetDragComponents(e.Data);
				if (comps == null)
					return;

				dragControls = comps.Cast<Control>();
			}

			Point pt = control.PointToClient(new Point(e.X, e.Y));

			InsertPosition tResult = layoutEngine.GetDropPosition(control, pt, dragControls);
			
			bool changed = false;
			if (stencil != null)
			{
				DragAndDropStencilItemBox stencilBox = (DragAndDropStencilItemBox) DragControlsHelper.GetHost(control).CreateComponent(typeof(DragAndDropStencilItemBox));
				stencilBox.Tag = stencil;
				dropControl(stencilBox, tResult);
				changed = true;
			}
			else 
			{
				if (tbitem != null)
				{
					IDesignerHost host = DragControlsHelper.GetHost(control);
					
					foreach (Control control2 in tbitem.CreateComponents(host))
					{
						dropControl(control2, tResult);
						changed = true;
					}
				}
				else
				{
					ICollection comps = DragControlsHelper.GetDragComponents(e.Data);
					if (comps != null)
					{
						foreach (object obj in comps)
						{
							Control control2 = obj as Control;
							if (control2 != null)
							{
								dropControl(control2, tResult);
								changed = true;
							}
						}
					}
				}
			}

			if (changed)
			{
				DragControlsHelper.OnComponentChanged(control);
				control.Focus();
			}
		}

		
	}
}
