/*
 * Handles drag-and-drop onto a ListDatabaseReport. DragOver offers a Move only when the dragged
 * data holds at least one Table. DragDrop hands every dropped object to the view's AddItem, and
 * enter and leave do nothing.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.ReportView.Controllers
{
	internal class ListDatabaseDragDropController :IDragDropController
	{
		readonly ListDatabaseReport m_View;
		public ListDatabaseDragDropController(ListDatabaseReport view)
		{
			m_View = view;
		}


		#region IDragDropController Members

		public void DragEnter(object sender, DragEventArgs e)
		{
		}

		public void DragLeave(object sender, EventArgs e)
		{
		}

		public void DragOver(object sender, DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data))
			{
				bool validTable = false;
				// One Table is enough to accept the drop, so the loop stops at the first match.
				foreach (KBObject obj in UIServices.DragAndDrop.GetObjects(e.Data))
				{
					Table table = obj as Table;

					if (table != null)
					{
						validTable = true;
						break;
					}
				}

				if (validTable)
				{
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		public void DragDrop(object sender, DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data))
			{
				foreach (KBObject o in UIServices.DragAndDrop.GetObjects(e.Data))
				{
					// Objects that are not Tables reach AddItem as null, because the drop is
					// accepted when any one Table is present.
					m_View.AddItem(o as Table);
				}
			}
		}
		#endregion

	}
}
