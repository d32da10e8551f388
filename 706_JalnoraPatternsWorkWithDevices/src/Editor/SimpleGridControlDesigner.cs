/*
 * Designer for the SimpleGrid control that accepts drops only of toolbox items the grid allows or
 * of dragged attribute controls. Drag enter loads the drag image and then reuses the drag-over
 * logic. Drag over sets the effect. Drop clears the image before delegating placement to the
 * grid's layout engine and its DropControl handler.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SimpleGridControlDesigner : TableChildControlDesigner, IDragControlDesigner
	{
		private DragControlsImage m_DragControlsImage = new DragControlsImage();
		private SimpleGrid Grid
		{
			get
			{
				return (SimpleGrid)Control;
			}
		}

		private SimpleGridLayoutEngine ControlLayoutEngine
		{
			get
			{
				return (SimpleGridLayoutEngine)Control.LayoutEngine;
			}
		}

		/// <summary>
		/// A drop is accepted in two cases. The toolbox item is one the grid itself says it can
		/// insert. Otherwise there is a non-empty set of dragged components, and every one of them
		/// is an AttributeControl. An empty or null set is rejected.
		/// </summary>
		private bool CanInsert(IDataObject data)
		{
			bool canInsert = false;
			if (Grid.CanInsertItem(data.GetData("System.Drawing.Design.ToolboxItem")))
				canInsert = true;
			else
			{
				ICollection dragComponents = DragControlsHelper.GetDragComponents(data);
				if (dragComponents != null && dragComponents.Count > 0)
					canInsert = dragComponents.Cast<object>().All(c => c is Layout.Controls.AttributeControl);
			}
			return canInsert;
		}

		public void DoDragEnter(DragEventArgs e)
		{
			m_DragControlsImage.Load(e, Control);
			DoDragOver(e);
		}

		public void DoDragOver(DragEventArgs e)
		{
			// Move is shown only when the data is insertable and the drag image also reports it
			// could be drawn at this point. Otherwise the cursor shows no drop.
			if (CanInsert(e.Data) && m_DragControlsImage.Draw(e, Control, BehaviorService, ControlLayoutEngine))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		public void DoDragDrop(DragEventArgs e)
		{
			// The feedback image is cleared first, so it never stays on the adorner when the drop
			// is rejected.
			DoDragLeave();
			if (CanInsert(e.Data))
				DragControlsHelper.DoDrop(e, Control, ControlLayoutEngine, Grid.DropControl);
		}

		public void DoDragLeave()
		{
			m_DragControlsImage.Clear(Control, BehaviorService);
		}
	}
}
