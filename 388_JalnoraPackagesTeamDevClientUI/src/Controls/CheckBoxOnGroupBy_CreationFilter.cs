using System.Drawing;
using System.Windows.Forms;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	/// <summary>
	/// Creation filter that draws a checkbox before each group-by row's description. Clicking the
	/// checkbox sets the Include cell of every child row in that group.
	/// </summary>
	public class CheckBoxOnGroupBy_CreationFilter : IUIElementCreationFilter
	{
		public delegate void GroupByCheckBoxClickedHandler(object sender, GroupByCheckBoxEventArgs e);
		public event GroupByCheckBoxClickedHandler m_Clicked;

		/// <summary>
		/// Carries the clicked group-by row and the checkbox state read when the click is handled.
		/// </summary>
		public class GroupByCheckBoxEventArgs : System.EventArgs
		{
			// Variable for holding the group by row
			private UltraGridGroupByRow m_varGroupByRow;

			// Variable for holding the check state of the checkbox
			private CheckState m_varCheckState;

			// Constructor.

			public GroupByCheckBoxEventArgs(UltraGridGroupByRow gbrGroupByRow, CheckState chkCheckState)
			{
				m_varGroupByRow = gbrGroupByRow;
				m_varCheckState = chkCheckState;
			}

			public UltraGridGroupByRow GroupByRow
			{
				get { return m_varGroupByRow; }
			}

			public CheckState CurrentCheckState
			{
				get { return m_varCheckState; }
				set { m_varCheckState = value; }
			}
		}

		UltraGrid m_Parent;

		public CheckBoxOnGroupBy_CreationFilter(UltraGrid parent)
		{
			m_Parent = parent;
			// The filter subscribes to its own event, so a click updates the rows even when no
			// outside handler is attached.
			m_Clicked += CheckBoxOnGroupBy_CreationFilter_GroupByCheckBoxClicked;
		}

		void CheckBoxOnGroupBy_CreationFilter_GroupByCheckBoxClicked(object sender, GroupByCheckBoxEventArgs e)
		{
			e.GroupByRow.Expanded = true;

			foreach(UltraGridRow row in e.GroupByRow.Rows)
			{
				// Indeterminate counts as unchecked here, so a mixed group is cleared.
				row.Cells["Include"].Value = (e.CurrentCheckState == CheckState.Checked);
			}

			m_Parent.Refresh();
		}

		void CheckBoxUIElement_ElementClick(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			CheckBoxUIElement curCheckBox = (CheckBoxUIElement)e.Element;

			// The checkbox sits inside the row's GroupByRowUIElement, and that element's context
			// is the group-by row.
			UltraGridGroupByRow thisGroupByRow = (UltraGridGroupByRow)curCheckBox.GetAncestor(typeof(GroupByRowUIElement)).GetContext(typeof(UltraGridGroupByRow));


			// Send the appropriate event to all event subscribers for the CheckBoxOnGroupBy CreationFilter form
			if(m_Clicked != null)
			{
				m_Clicked(this,
					new CheckBoxOnGroupBy_CreationFilter.GroupByCheckBoxEventArgs(thisGroupByRow, curCheckBox.CheckState));
			}
		}

		/// <summary>
		/// Returning false keeps the grid's default child elements; the checkbox is added after
		/// them.
		/// </summary>
		public bool BeforeCreateChildElements(UIElement parent)
		{
			return false;
		}


		public void AfterCreateChildElements(UIElement parent)
		{
			// Only a group-by row's description element gets a checkbox.
			if(parent is GroupByRowDescriptionUIElement)
			{
				// Get a reference to the group by row description
				DependentTextUIElement descriptionUIElement = (DependentTextUIElement)parent.GetDescendant(typeof(DependentTextUIElement));

				// Just a quick safety check
				if(descriptionUIElement == null)
					return;

				// Get a new instance of the checkbox element
				CheckBoxUIElement curElement = new CheckBoxUIElement(parent);

				// Get the group by row so we can figure out what our current checkstate is
				UltraGridGroupByRow thisGroupByRow = (UltraGridGroupByRow)curElement.GetAncestor(typeof(GroupByRowUIElement)).GetContext(typeof(UltraGridGroupByRow));

				// Set this checkbox check state to the state of the child rows
				curElement.CheckState = GetChildRowsCheckState(thisGroupByRow);

				// Wire up our elementclick event
				curElement.ElementClick += new UIElementEventHandler(CheckBoxUIElement_ElementClick);

				// Add the checkbox to the ui elements child collection
				parent.ChildElements.Add(curElement);

				// Position the new checkbox element (basically literally just inserting the checkbox)
				curElement.Rect = new System.Drawing.Rectangle(parent.Rect.X + 3, parent.Rect.Y, parent.Rect.Height, parent.Rect.Height);
				// The description is moved to the right of the checkbox with a 3-pixel gap. For
				// example, parent X 0 and height 20 put the box at 3–23 and the text at 26, with
				// width parent.Width − 23.
				descriptionUIElement.Rect = new System.Drawing.Rectangle(curElement.Rect.Right + 3, descriptionUIElement.Rect.Y,
					parent.Rect.Width - curElement.Rect.Right, descriptionUIElement.Rect.Height);
			}
		}

		CheckState GetChildRowsCheckState(UltraGridGroupByRow aGroupByRow)
		{
			return GetRowsCheckedState(aGroupByRow.Rows);
		}

		/// <summary>
		/// Mixed Include values give Indeterminate, all true gives Checked, and anything else gives
		/// Unchecked, including an empty collection.
		/// </summary>
		static CheckState GetRowsCheckedState(RowsCollection rows)
		{
			bool hasCheckedItems = false;
			bool hasUncheckedItems = false;

			foreach(UltraGridRow curRow in rows)
			{
				// Short circuit when possible
				if(hasCheckedItems && hasUncheckedItems)
					break;

				// Each ListObject must be a TeamDevCommitHelper, otherwise the cast throws.
				hasCheckedItems = hasCheckedItems || ((TeamDevCommitHelper)(curRow.ListObject)).Include;
				hasUncheckedItems = hasUncheckedItems || !(((TeamDevCommitHelper)(curRow.ListObject)).Include);
			}

			if(hasCheckedItems && hasUncheckedItems)
				return CheckState.Indeterminate;
			if(hasCheckedItems)
				return CheckState.Checked;

			return CheckState.Unchecked;
		}
	}
}
