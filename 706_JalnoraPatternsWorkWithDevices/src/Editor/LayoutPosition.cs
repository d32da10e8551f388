using System;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class LayoutOutlinerItem : IOutlinerItem6
	{
		LayoutMainPanel m_Panel;
		PatternInstanceElement m_Elem;

		public LayoutOutlinerItem(LayoutMainPanel panel, PatternInstanceElement elem)
		{
			this.m_Panel = panel;
			this.m_Elem = elem;

			SubscribeToChanges();
		}

		public PatternInstanceElement Element => m_Elem;

		// Presentation

		public System.Drawing.Image Image => Helpers.LayoutReferenceHelper.GetElementImage(m_Elem);

		public string Text => Helpers.LayoutReferenceHelper.GetElementText(m_Elem);

		// Children

		static bool SkipCells(PatternInstanceElement elem)
		{
			return Helpers.LayoutReferenceHelper.IsCanvasElement(elem) || Helpers.LayoutReferenceHelper.IsFlexElement(elem);
		}

		public IOutlinerItem[] Children
		{
			get
			{
				var list = new System.Collections.Generic.List<IOutlinerItem>();

				// Special handling for container cell
			
                if (SkipCells(m_Elem))
                {
					// Row, cell, content: three levels are flattened into one list of children.
					foreach (PatternInstanceElement row in m_Elem.Children)
					{
						foreach (var cell in row.Children)
						{
							foreach (PatternInstanceElement view in cell.Children)
							{
								list.Add(new LayoutOutlinerItem(m_Panel, view));
							}
						}
					}					
				}
				else if (m_Elem.Type == "LayoutActionBar" || m_Elem.Type == "LayoutActionGroup" || m_Elem.Type == "LayoutSection")
				{
	   				foreach (var child in m_Elem.Children)
	   				{
						foreach (PatternInstanceElement child2 in child.Children)
						{
							list.Add(new LayoutOutlinerItem(m_Panel, child2));
						}
					}
				}
				else
				{ 
                    foreach (PatternInstanceElement child in m_Elem.Children)
                    {
                        list.Add(new LayoutOutlinerItem(m_Panel, child));
                    }
                }

                return list.ToArray();
			}
		}

		public bool HasChildren
		{
			get
			{
				// Must agree with Children: for canvas and flex elements, rows with only empty
				// cells mean no children.
				if (SkipCells(m_Elem))
                {
                    foreach (PatternInstanceElement row in m_Elem.Children)
                    {
                        foreach (PatternInstanceElement cell in row.Children)  // cell
                        {
                            foreach (PatternInstanceElement view in cell.Children)
                                return true;  // Just need to know if there are children
                        }
                    }

                    return false;
				}
				else
					return m_Elem.Children.Count > 0;
			}
		}


		// Mapping

		PatternInstanceElement GetValidElement()
		{
			var elem = m_Elem;

			// Cells and tab items are only wrappers, so their first child stands for them when it
			// exists.
			if (elem.Type == "LayoutTableCell" || elem.Type == "LayoutTabItem")
			{
				if (elem.Children.Count > 0)
				{
					return elem.Children[0];
				}
			}

			// A row in a Responsive table maps to its single cell's first child; a row in any
			// other table maps to the table itself.
			if (elem.Type == "LayoutTableRow" && elem.Parent != null)
			{
				if (elem.Parent.Attributes.GetPropertyValue<string>("tableType") == "Responsive")
				{
					if (elem.Children.Count == 1 && elem.Children[0].Children.Count > 0)
					{
						elem = elem.Children[0].Children[0];
					}
				}
				else
				{
					elem = elem.Parent;
				}
			}

			return elem;
		}

		public void OnMouseEnter()
		{
			m_Panel.ShowHotTracked(GetValidElement());
		}

		public void OnMouseLeave()
		{
			m_Panel.HideHotTracked(GetValidElement());
		}

		public void OnSelect()
		{
			m_Panel.SuperSelectedElement = GetValidElement();
		}

		// Checking

		public bool HasCheck => false;

        public bool Checked { get => false; set { } }
		public event EventHandler CheckedChanged;

		void OnCheckedChanged()
		{
			CheckedChanged?.Invoke(this, System.EventArgs.Empty);
		}

		// Context menu

		public void ShowContextMenu(System.Drawing.Point pt)
		{
			m_Panel.ShowContextMenu(m_Elem, pt);
		}

		// Drag

		public void Remove()
		{
			if (m_Elem.Parent != null)
			{
				// Content of an action group is wrapped in an item element; the wrapper is removed
				// so no empty item is left behind.
				if (m_Elem.Parent.Type == "LayoutActionGroupItem" && m_Elem.Parent.Parent != null)
					m_Elem.Parent.Parent.Children.RemoveElement(m_Elem.Parent);
				else
					m_Elem.Parent.Children.RemoveElement(m_Elem);
			}
		}

		public IOutlinerItem Clone()
		{
			// The clone is created under the same parent as the original element.
			var clone = m_Elem.CreateClone(m_Elem.Parent);
			return new LayoutOutlinerItem(this.m_Panel, clone);
		}

		/// <summary>
		/// Mirrors the branches of DoInsert: direct children, content allowed in a table cell, or
		/// content allowed in an action group item.
		/// </summary>
		public bool CanAdd(IOutlinerItem item)
		{
			// The simple case
			var child = ((LayoutOutlinerItem)item).Element;
			if (m_Elem.Children.CanAddElement(child))
				return true;

			// For table row and cell, we allow container children directly
			// We allow dropping a new child 'cell' in a table, inside the related row (inserted new or on existing)
			if (Helpers.LayoutReferenceHelper.IsTableElement(m_Elem) || m_Elem.Type == "LayoutTableRow" || m_Elem.Type == "LayoutTableCell")
			{
				// Check that the child can be added as container child
				if (WorkWithDevicesPattern.Definition.InstanceSpecification.FindSpecificationType("LayoutTableCell").HasChildElement(child.Name))
					return true;
			}

            // We allow dropping a new child 'item' in a ActionBar / ActionGroup group
            if (m_Elem.Type == "LayoutActionBar" || m_Elem.Type == "LayoutActionGroup")
            {
                // Check that the child can be added as container child
                if (WorkWithDevicesPattern.Definition.InstanceSpecification.FindSpecificationType("LayoutActionGroupItem").HasChildElement(child.Name))
                    return true;
			}

            return false;
		}

		public IOutlinerItem Add(IOutlinerItem item)
		{
			return Insert(null, item);
		}

		/// <summary>
		/// The plain overload always passes isCopy as false, so only callers of the three-argument
		/// form trigger the control-name check in DoInsert.
		/// </summary>
		public IOutlinerItem Insert(IOutlinerItem afterItem, IOutlinerItem item)
		{
			return Insert(afterItem, item, false);
		}

		public IOutlinerItem Insert(IOutlinerItem afterItem, IOutlinerItem item, bool isCopy)
		{
			var child = ((LayoutOutlinerItem)item).Element;
			var after = (afterItem == null) ? null : ((LayoutOutlinerItem)afterItem).Element;

			// Call LayoutOutlinerDrop to perform instance modifications inside multiform              
			m_Panel.DispatchCustomCommand(PatternCustomCommand.LayoutOutlinerDrop, m_Elem, after, child, m_Panel.EditorContext.MultiFormEditor, isCopy);

			return item;
		}

		/// <summary>
		/// Performs the drop. A child the parent accepts directly is moved and then positioned;
		/// otherwise a table, row or cell gets a new cell to hold it, and an action bar or group
		/// gets a new item wrapper.
		/// </summary>
		public static void DoInsert(PatternInstanceElement parent, PatternInstanceElement after, PatternInstanceElement child, IMultiFormEditor multiFormEditor, bool isCopy)
		{
			PatternInstanceElement parentContainer = null;

			// Remember the table cell the child comes from
			var oldParentCell = (child.Parent != null && child.Parent.Type == "LayoutTableCell") ? child.Parent : null;

			if (parent.Children.CanAddElement(child))
			{
				// Move
				child.MoveElement(parent);

				// Only a direct drop into a cell counts as a new container, so attribute merging
				// happens for cell-to-cell moves.
				parentContainer = (parent.Type == "LayoutTableCell") ? parent : null;

				// Reorganize children
				if (after == null)
				{
					// A null "after" means the front of the list: index 0, not the end.
					parent.Children.MoveElement(child, 0);
				}
				else
				{
					var n = parent.Children.IndexOf(after);
					// If "after" is not among the parent's children the child stays where
					// MoveElement put it.
					if (n >= 0)
						parent.Children.MoveElement(child, n + 1);
				}
			}
			else
			{
				// For table row and cell, we allow container children directly
				// We allow dropping a new child 'cell' in a table, inside the related row (inserted new or on existing)
				if(Helpers.LayoutReferenceHelper.IsTableElement(parent) || parent.Type == "LayoutTableRow" || parent.Type == "LayoutTableCell")
				{
                   
					if (after == null)
					{
						// Cell is added to the table (to fill the row), or to the row, or inside an existing cell before the current one
						if (Helpers.LayoutReferenceHelper.IsTableElement(parent))
						{
							// A drop on the table itself with no "after" builds a new first row
							// with one cell to hold the child.
							var newRow = parent.Children.AddNewElement("row");
							parent.Children.MoveElement(newRow, 0);
							parentContainer = newRow.Children.AddNewElement("cell");
						}
						else if (parent.Type == "LayoutTableRow")
						{
							parentContainer = parent.Children.AddNewElement("cell");
							parent.Children.MoveElement(parentContainer, 0);
						}
						else
						{
							var row = parent.Parent;
							parentContainer = row.Children.AddNewElement("cell");
							// Taking the target cell's index places the new cell just before the
							// cell that received the drop.
							row.Children.MoveElement(parentContainer, parent.Index);
						}
					}
					else
					{
						// Cell is added in the row, relative to the cell of the drop after element
						var cell = after.Parent;
						if (cell != null && cell.Type == "LayoutTableCell")
						{
							var row = cell.Parent;
							parentContainer = row.Children.AddNewElement("cell");
							row.Children.MoveElement(parentContainer, cell.Index);
						}
					}

					// Container child element can go in the container
					if (parentContainer != null)
						child.MoveElement(parentContainer);
				}
				else if (parent.Type == "LayoutActionBar" || parent.Type == "LayoutActionGroup")
				{
					var item = parent.Children.AddNewElement("item");
					child.MoveElement(item);

					// Without an "after" that sits inside an action group item, the new item goes
					// first; otherwise it follows the item wrapping "after".
					if (after == null || after.Parent == null || after.Parent.Type != "LayoutActionGroupItem")
						parent.Children.MoveElement(item, 0);
					else
					{
						var n = parent.Children.IndexOf(after.Parent);
						if (n >= 0)
							parent.Children.MoveElement(item, n + 1);
					}
				}
			}

			// Runs only when the child left a table cell and landed in a cell, so the old cell's
			// layout properties travel with it.
			if (oldParentCell != null && parentContainer != null)
			{
				// Move and merge properties of old container cell into the new one
				LayoutDesignerLoader.CopyAttributes(oldParentCell, parentContainer);

				// If container cell contains nothing, the container will be emptied
				if (oldParentCell.Children.Count == 0)
				{
					// A source cell left with no children is cleared so no empty container
					// remains.
					PatternTableHelper.PatternCellLocator.ClearCell(null, oldParentCell);
				}
			}

			// If we copied an element (with copy/paste, duplicate or ctrl+drag/drop), check if the control name should be set
			if (isCopy)
			{
                // When name change, the min-width / width that was inherited is removed and a name is added
				InstanceEditorHelper.SetControlNameIfNeeded(multiFormEditor, child);
			}

			// Moving content out of cells can leave empty cells and rows in canvas and flex
			// tables; they are pruned after every drop.
			if (SkipCells(parent))
				PatternTableHelper.RemoveUnusedCellRows(parent);
		}

		// Active items

		public bool IsActive => true;

		// Events

		public event EventHandler ChildrenChanged;
		public event EventHandler PropertyChanged;

		void SubscribeToChanges()
		{
			m_Elem.Attributes.PropertyValueChanged += Attributes_PropertyValueChanged;
			m_Elem.Children.DataChanged += Children_DataChanged;

			// For canvas and flex elements, changes to row contents must also refresh the
			// flattened children list.
			if (SkipCells(m_Elem))
            {
                foreach (PatternInstanceElement child in m_Elem.Children)
                {
                    child.Children.DataChanged += Children_DataChanged;
                }
            }
		}

		/// <summary>
		/// Must detach the same handlers SubscribeToChanges attached, over the same collections, or
		/// the element keeps this item alive.
		/// </summary>
		void UnsubscribeToChanges()
		{
			m_Elem.Attributes.PropertyValueChanged -= Attributes_PropertyValueChanged;
			m_Elem.Children.DataChanged -= Children_DataChanged;

			if (SkipCells(m_Elem))
			{
				foreach (PatternInstanceElement child in m_Elem.Children)
				{
					child.Children.DataChanged -= Children_DataChanged;
				}
			}
		}

		// Container children events such as add/remove
		private void Children_DataChanged(object sender, EventArgs e)
		{
			ChildrenChanged?.Invoke(this, System.EventArgs.Empty);
		}

		// Needed to refresh icons in the outliner
		void Attributes_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			PropertyChanged?.Invoke(this, System.EventArgs.Empty);
		}

		// Final

		public void Release()
		{
			UnsubscribeToChanges();
		}

		// Keyboard

		public Jalnora.Common.Framework.Commands.ICommandTarget GetCommandTarget()
		{
			// In embedded mode, give priority to parent panel
			for (System.Windows.Forms.Control panel = this.m_Panel.Parent; panel != null; panel = panel.Parent)
			{
				if (panel is Jalnora.Common.Framework.Commands.ICommandTarget commandTarget)
					return commandTarget;
			}

			return this.m_Panel;
		}

		// Drag/drop

		public bool CanDrop(System.Windows.Forms.IDataObject dataObject)
		{
			return false;
		}

		public void DoDrop(System.Windows.Forms.IDataObject dataObject)
		{
		}

		// Comparators		

		public override int GetHashCode()
		{
			return Element.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			var other = obj as LayoutOutlinerItem;
			if (other == null)
				return false;

			bool result = Element.Equals(other.Element);
			return result;
		}
	}

	public class LayoutEventPosition : PatternElementPosition
	{
		public LayoutEventPosition(PatternInstanceElement element, string eventName) : base(element)
		{
			m_EventName = eventName;
		}

		string m_EventName;
		public string EventName { get { return m_EventName; } }
	}

	public class LayoutGroupPosition : PatternElementPosition
	{
		public LayoutGroupPosition(PatternInstanceElement element) : base(element)
		{
		}
	}

	public class LayoutControlPositionSimple : ILayoutControlPosition
	{
		string m_ControlName;
		public LayoutControlPositionSimple(string controlName)
		{
			m_ControlName = controlName;
		}

		public string ControlName { get { return m_ControlName; } }
	}

	public class LayoutControlPositionPattern : PatternElementPosition, ILayoutControlPosition
	{
		string m_ControlName;
		public LayoutControlPositionPattern(PatternInstanceElement element, string controlName) : base(element)
		{
			m_ControlName = controlName;
		}
		public LayoutControlPositionPattern(KBObjectPart part, PatternInstanceElement element, string controlName) : base(part, element)
		{
			m_ControlName = controlName;
		}

		public string ControlName { get { return m_ControlName; } }
	}
}
