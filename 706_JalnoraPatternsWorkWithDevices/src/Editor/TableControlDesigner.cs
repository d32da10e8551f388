/*
 * Designer for layout tables. It trims the container-selector glyph for tables inside fixed
 * containers, or whose parent element is not editable, and then adds the shared select-parent
 * glyph. It also runs drag and drop: CanInsert decides whether the dragged data may enter the
 * table, based on user-control platforms and layout kind. Drops are placed through the table's
 * drag layout engine and its DropControl handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TableControlDesigner : ParentControlDesigner, IDragControlDesigner
	{
		private DragControlsImage m_DragControlsImage = new DragControlsImage();

		public override GlyphCollection GetGlyphs(GlyphSelectionType selectionType)
		{
			GlyphCollection glyphs = base.GetGlyphs(selectionType);

			// The condition reads as (fixed parent and glyphs present) or (parent element not
			// editable). When the table has no Tag, the parent passed to IsEditable is null.
			if (IsFixedTable(Control.Parent) && glyphs.Count > 0 || !GxmlSerializer.IsEditable((Control.Tag as PatternInstanceElement)?.Parent))
			{
				for (int i = 0; i < glyphs.Count; i++)
				{
					// The glyph is matched by type name, and only the first such glyph is removed.
					if (glyphs[i].GetType().Name == "ContainerSelectorGlyph")
					{
						glyphs.RemoveAt(i);
						break;	// sale del for para que no arroje Index out of Range.
					}
				}
			}
			return TableChildControlDesigner.AddGlyphs(glyphs, selectionType, BehaviorService, Control);
		}

		private static bool IsFixedTable(Control parent)
		{
			// Tab pages and single- or multiple-table containers count as fixed parents.
			return parent is ILayoutTableContainer || parent is ILayoutMultipleTableContainer
				 || parent is TabPage;
		}

		private IDragLayoutEngine ControlLayoutEngine
		{
			get
			{
				return (IDragLayoutEngine)Control.LayoutEngine;
			}
		}

		public static bool CanInsert(IDataObject data, Control control)
		{
			PatternInstanceElement table = control.Tag as PatternInstanceElement;
			IEnumerable<KBObject> objects = UIServices.DragAndDrop.GetObjects(data);
			// Toolbox user controls are checked by platform. With no table element, either web
			// layout or smart-device support is enough. Otherwise the control must support the
			// layout kind of the target table.
			if (data.GetData("System.Drawing.Design.ToolboxItem") is ToolboxUserControlItem uct)
			{
				if (table == null)
				{
					if (!GxControlHelper.UserControlSupportsWebLayout(uct.Platforms) && !GxControlHelper.UserControlSupportsSmartDevices(uct.Platforms))
						return false;
				}
				else
				{
					if (WebLayoutHandler.IsWebLayout(table))
					{
						if (!GxControlHelper.UserControlSupportsWebLayout(uct.Platforms))
							return false;
					}
					else
					{
						if (!GxControlHelper.UserControlSupportsSmartDevices(uct.Platforms))
							return false;
					}
				}
			}
			else
			{
				// A stencil as the first dragged object is accepted before any layout check.
				if (objects?.Any() == true && (objects?.First() is Stencil)) 	// los componentes se insertan allí mismo y completamente vacíos.
					return true;

				if (table != null)
				{
					bool isWebLayout = WebLayoutHandler.IsWebLayout(table);
					ICollection dragComponents = DragControlsHelper.GetDragComponents(data);
					// Dragged user-control boxes must match the table's layout kind: web boxes for
					// web layouts and smart-device boxes otherwise. One mismatch rejects the whole
					// drag.
					if (dragComponents != null && dragComponents.Cast<object>().Any(c => c is Editor.Layout.Controls.UserControlBox && (isWebLayout ? !(c is WebUserControlBox) : !(c is SDUserControlBox))))
						return false;
				}
			}
			return true;
		}

		public void DoDragEnter(DragEventArgs e)
		{
			m_DragControlsImage.Load(e, Control);
			DoDragOver(e);
		}

		public void DoDragOver(DragEventArgs e)
		{
			if (CanInsert(e.Data, Control) && m_DragControlsImage.Draw(e, Control, BehaviorService, ControlLayoutEngine))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		public void DoDragDrop(DragEventArgs e)
		{
			// The feedback image is cleared before the drop, as in the grid designer. The drop
			// itself casts Control to Table, so this designer is expected on Table controls only.
			DoDragLeave();
			if (CanInsert(e.Data, Control))
				DragControlsHelper.DoDrop(e, Control, ControlLayoutEngine, ((Editor.Layout.Controls.Table)Control).DropControl);
		}

		public void DoDragLeave()
		{
			m_DragControlsImage.Clear(Control, BehaviorService);
		}
	}
}
