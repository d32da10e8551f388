/*
 * Shows and edits, as a strip of child controls, the items of one element: the layout's
 * "actionBar" element when the configuration has an application bar, or else the selected
 * "actionGroups/actionGroup" element. UpdateActions rebuilds the item controls from the element
 * tree through GeneralUpdateActions. It keeps the three fixed controls (drop marker, selector
 * triangle, label) at the front and orders the item controls to match the elements. Mouse clicks,
 * drags, toolbox drops and menu commands become element edits through the command chain. Drops and
 * drags are dispatched as a custom command that ExecuteCustomCommand later handles. The selection
 * is a list of controls whose first entry is the primary one, and it is mirrored into a Selection
 * object and into an IActionBarSelectionContainer, which may be this bar or a nested group
 * control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using ToolboxItem = Jalnora.Architecture.UI.Framework.Helper.ToolboxItem;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public partial class ActionBar : Panel, IEditorDelegatorChild, IEditorWithState, IEditorWithEvents,
		ICommandTarget, ISelectionContainer, IToolboxItemsDescriptor, ILayoutCustomProperties, IActionBarSelectionContainer
	{
		/// <summary>
		/// Supplies the configuration, the site (read-only flag, dispatch target, navigation) and
		/// the multi-form editor used when naming pasted controls.
		/// </summary>
		private readonly LayoutEditorContext m_Context;

		/// <summary>
		/// Routes Exec and QueryState to the handlers registered in InitializeCommands.
		/// </summary>
		private readonly CommandTargetChain m_Commands = new CommandTargetChain();
		/// <summary>
		/// Holds the property objects for the current selection; its SelectionChanged is re-raised
		/// by this control with itself as sender.
		/// </summary>
		private readonly Selection m_Selection = new Selection();

		private readonly PatternInstanceElement m_LayoutRoot;
		private readonly IPatternElementFactory m_Factory;
		/// <summary>
		/// Read once in the constructor. When false, the bar edits only a selected action group,
		/// most queries disable themselves while no group is selected, and !m_HasAppBar is passed
		/// on as isWebLayout.
		/// </summary>
		private readonly bool m_HasAppBar;

		/// <summary>
		/// Width of the black drop marker, and the bar's height before DPI scaling.
		/// </summary>
		internal const int DROP_POINT_WIDTH = 3;
		internal const int HEIGHT = 30;

		/// <summary>
		/// Number of fixed controls added by InitializeComponents before any item control;
		/// GeneralUpdateActions starts scanning and inserting at this child index.
		/// </summary>
		private const int INITIAL_CONTROL_COUNT = 3;

		private Control m_rectDropPoint;
		private Label m_labelActionBar;
		private Control m_buttonActionSelector;

		/// <summary>
		/// Null means the bar shows the "actionBar" element in application-bar mode, or nothing at
		/// all otherwise.
		/// </summary>
		private PatternInstanceElement m_SelectedGroup;

		/// <summary>
		/// Set on mouse down over an item and cleared on mouse leave, on button release or once a
		/// drag has started, so one gesture starts at most one drag.
		/// </summary>
		private PatternInstanceElement m_DragStartElement;
		private Point m_DragStartPoint;

		internal const int DRAG_START_DISTANCE = 5;
		internal const int SPACE = 5;

		/// <summary>
		/// Cached result of GetElementWeak, read only while no group is selected.
		/// </summary>
		private PatternInstanceElement m_ActionBarElement;
		/// <summary>
		/// The container that currently owns the selection (this bar or a nested group control);
		/// switching to another one clears the previous one's selection.
		/// </summary>
		private IActionBarSelectionContainer m_ActionBarSelectionContainer;

		/// <summary>
		/// Group dropdown registered by an ActionBarGroupControl; it is closed whenever the
		/// selection changes.
		/// </summary>
		private ActionBarGroupControl m_DropDown;

		/// <summary>
		/// Toolbox categories, built on the first Categories read: index 0 holds controls, 1 holds
		/// containers and 2 holds user controls (web layouts only).
		/// </summary>
		public List<CategoryDescriptor> m_Categories;

		/// <summary>
		/// Maximum milliseconds between two left mouse-ups on the same action item for them to
		/// count as a double click.
		/// </summary>
		internal const double DOUBLE_CLICK_TIME = 500.0;
		private object m_DoubleClickControl;
		private DateTime m_DoubleClickTime;

		/// <summary>
		/// Bar-relative point of the last right click; GetContextPrevious uses it to decide where
		/// the insert commands place new items.
		/// </summary>
		private Point m_ContextClickPoint;

		/// <summary>
		/// Null or empty when nothing is selected. Entry 0 is the primary selection, and it holds
		/// this bar itself when the bar is selected.
		/// </summary>
		private List<Control> m_SelectedControlList;

		/// <summary>
		/// Reentrancy guard for UpdateControl.
		/// </summary>
		private bool m_Updating = false;

		/// <summary>
		/// The order of steps matters: the group must be chosen before the first UpdateActions, and
		/// InitializeComponents must create the label and fixed controls before UpdateActions
		/// writes the label text and appends item controls after them.
		/// </summary>
		public ActionBar(LayoutEditorContext context, PatternInstanceElement layoutRoot, IPatternElementFactory factory)
		{
			m_Context = context;
			m_LayoutRoot = layoutRoot;
			m_Factory = factory;
			m_HasAppBar = m_Context.Configuration.HasApplicationBar;
			if (!m_HasAppBar)
			{
				// FirstOrDefault yields null when no group exists, so the bar starts empty with
				// the "no group selected" text.
				m_SelectedGroup = m_LayoutRoot.SelectElements("actionGroups/actionGroup").FirstOrDefault();
			}
			InitializeComponents();
			UpdateActions();
			InitializeCommands();
			m_Selection.SelectionChanged += new EventHandler(m_Selection_SelectionChanged);
		}

		public bool HasApplicationBar
		{
			get { return m_HasAppBar; }
		}

		/// <summary>
		/// Adds the three fixed controls in a fixed order, so that they occupy the first
		/// INITIAL_CONTROL_COUNT child indexes and item controls always follow the label.
		/// </summary>
		private void InitializeComponents()
		{
			// Hidden until ActionBar_DragOver positions it at the gap where a drop would insert.
			m_rectDropPoint = new Control();
            m_rectDropPoint.BackColor = Color.Black;
            m_rectDropPoint.Size = new Size(ScreenDPI.ScaleWidth(DROP_POINT_WIDTH), ScreenDPI.ScaleHeight(HEIGHT));
            m_rectDropPoint.Visible = false;
            Controls.Add(m_rectDropPoint);

            // Clicking the triangle opens the action group menu with this bar as command target.
            m_buttonActionSelector = new DropTriangle();
            m_buttonActionSelector.Location = new Point(ScreenDPI.ScaleWidth(5), ScreenDPI.ScaleHeight(9));
			m_buttonActionSelector.Size = new Size(ScreenDPI.ScaleWidth(13), ScreenDPI.ScaleHeight(13));
			m_buttonActionSelector.MouseClick += ActionSelector_MouseClick;
            Controls.Add(m_buttonActionSelector);

            m_labelActionBar = new Label();
			m_labelActionBar.AutoSize = true;
			m_labelActionBar.ForeColor = Color.White;
			// Only an initial value; UpdateActions overwrites it with the group's controlName or
			// the same fallback text.
			m_labelActionBar.Text = m_HasAppBar? Strings.MTApplicationBar : Strings.NoActionGroupSelected;
            m_labelActionBar.Location = new Point(ScreenDPI.ScaleWidth(18), ScreenDPI.ScaleHeight(7));
			m_labelActionBar.MouseClick += ActionBar_MouseClick;
            Controls.Add(m_labelActionBar);

			// AutoScroll lets items beyond the width be scrolled to; ActionBar_SizeChanged adds
			// room for the scroll bar in that case.
			AutoScroll = true;
			AllowDrop = true;
			BackColor = SystemColors.AppWorkspace;
			Height = ScreenDPI.ScaleHeight(HEIGHT);
			DragOver += ActionBar_DragOver;
			DragDrop += ActionBar_DragDrop;
			DragLeave += ActionBar_DragLeave;
			SizeChanged += ActionBar_SizeChanged;
			MouseClick += ActionBar_MouseClick;

			// One-shot layout pass: the handler unsubscribes itself after its first run.
			Application.Idle += Application_Idle;
		}

		void ActionSelector_MouseClick(object sender, MouseEventArgs e)
		{
			UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_ActionGroupMenu", 
				( (Control)sender ).PointToScreen(e.Location), this);
		}

		/// <summary>
		/// Lays out every control after the label from left to right, each placed a scaled SPACE
		/// after the previous control's right edge. For example, with the label ending at 100 and
		/// SPACE scaled to 5, the first item goes to Left 105; if it is 40 wide, the next goes to
		/// 150.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
            // If the label were not found, IndexOf returns -1 and the loop would start at 0, which
            // is the case the guard below skips.
            for (int i = Controls.IndexOf(m_labelActionBar) + 1; i < Controls.Count; i++)
            {
                if (i != 0) // Check just in case
                {
                    Controls[i].Left = Controls[i - 1].Right + ScreenDPI.ScaleWidth(SPACE);
                }
            }
			Application.Idle -= Application_Idle;
		}

		/// <summary>
		/// Selection outlines are drawn after base painting so they sit on top of the panel's
		/// background.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawSelectionRectangle(e.Graphics, m_SelectedControlList);
		}

		/// <summary>
		/// Static so other controls can draw the same marks. The bar itself gets an outline of its
		/// whole client area; any other control gets a dotted rectangle one pixel outside its
		/// bounds plus a 4x4 handle at the top-left corner. For example, bounds (10,4,40,22) give
		/// the outline (9,3,42,24) and the handle (6,1,4,4).
		/// </summary>
		internal static void DrawSelectionRectangle(Graphics g, IEnumerable<Control> list)
		{
			if (list == null)
			{
				return;
			}
			using (Pen p = new Pen(Color.Black))
			{
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				bool first = true;
				foreach (Control c in list)
				{
					if (c != null)
					{
						if (c is ActionBar)
						{
							g.DrawRectangle(p, 0, 0, c.Width - 1, c.Height - 1);
						}
						else
						{
							Rectangle rect = c.Bounds;
							rect.Inflate(1, 1);
							g.DrawRectangle(p, rect);
							rect.X -= 3;
							rect.Y -= 2;
							rect.Width = 4;
							rect.Height = 4;
							// The first non-null entry, the primary selection, gets a white handle
							// and the rest get black ones.
							g.FillRectangle(first ? Brushes.White : Brushes.Black, rect);
							g.DrawRectangle(Pens.Black, rect);
						}
						// Cleared only after a non-null control, so null entries do not use up the
						// white handle.
						first = false;
					}
				}
			}
		}

		/// <summary>
		/// Each key is paired with an execute handler and a state query. Inserting an action group
		/// reuses QueryInsertAction, so it is enabled whenever inserting an action is;
		/// CustomCommand has no query.
		/// </summary>
		private void InitializeCommands()
		{
			m_Commands.AddCommand(CommandKeys.Core.Delete, OnDelete, QuerySelectionReadonly);
			m_Commands.AddCommand(CommandKeys.Core.Copy, OnCopy, QuerySelection);
			m_Commands.AddCommand(CommandKeys.Core.Cut, OnCut, QuerySelectionReadonly);
			m_Commands.AddCommand(CommandKeys.Core.Paste, OnPaste, QueryReadonly);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertAttributeVariable, OnInsertAttributeVariable,
				QueryInsertAttributeVariable);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertAction, OnInsertAction, QueryInsertAction);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertImage, OnInsertImage, QueryInsertImage);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTextblock, OnInsertTextblock, QueryInsertTextblock);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertSearch, OnInsertSearch, QueryInsertSearch);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertActionGroup, OnInsertActionGroup, QueryInsertAction);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_GoToEvent, OnGoToEvent, QueryGoToEvent);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SelectActionGroup, OnSelectActionGroup, QuerySelectActionGroup);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_AddActionGroup, OnAddActionGroup, QueryAddActionGroup);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DeleteActionGroup, OnDeleteActionGroup, QueryDeleteActionGroup);
			m_Commands.AddCommand(CommandKeys.Patterns.CustomCommand, ExecuteCustomCommand);
		}

		public PatternInstanceElement SelectedGroup
		{
			get { return m_SelectedGroup; }
		}

		/// <summary>
		/// Rebuilds the item controls for the current group and refreshes label, Tag, height and
		/// paint. Tag becomes ActionGroupElement, which is the element GetSelectionPath stops at
		/// and the one the SelectedElement setter compares against.
		/// </summary>
		private void UpdateActions()
		{
            m_labelActionBar.Text = (m_SelectedGroup != null) ? m_SelectedGroup.Attributes.GetPropertyValue<string>("controlName")
				: (m_HasAppBar ? Strings.MTApplicationBar : Strings.NoActionGroupSelected);
			Tag = ActionGroupElement;

            // Here "actionBar" is only looked up, so a layout without it yields null, and
            // GeneralUpdateActions then removes every item control.
            PatternInstanceElement actionGroupToAdd = m_SelectedGroup ?? m_LayoutRoot.SelectSingleElement("actionBar");
            GeneralUpdateActions(Controls, INITIAL_CONTROL_COUNT, actionGroupToAdd, delegate (Control c)
            {
                c.MouseDown += actionItem_MouseDown;
                c.MouseMove += actionItem_MouseMove;
                c.MouseLeave += actionItem_MouseLeave;
                c.MouseUp += actionItem_MouseUp;
            },
            delegate (Control c, Control last)
            {
                c.Top = ScreenDPI.ScaleHeight(4);
                c.Left = last.Right + ScreenDPI.ScaleWidth(SPACE);
            });
			// Forgets a pending first click, so a click before the rebuild cannot pair with one
			// after it.
			m_DoubleClickControl = null;
			// Recomputes the height now that the item controls' right edges have changed.
			ActionBar_SizeChanged(null, null);
			Invalidate();
		}

		/// <summary>
		/// Reconciles the child controls with the elements of actionGroup in three passes. It maps
		/// existing item controls (from initialControlCount on) by their Tag element. For each
		/// child wrapper holding exactly one definition, it reuses that definition's control or
		/// creates one by element Type, then loads it, sizes it, positions it and moves it to the
		/// next child index. Controls left in the map no longer have an element and are removed.
		/// </summary>
		internal static void GeneralUpdateActions(Control.ControlCollection controls, int initialControlCount, 
			PatternInstanceElement actionGroup, Action<Control> addEvents, Action<Control, Control> setPosition)
		{
			Dictionary<PatternInstanceElement, Control> actionItems = new Dictionary<PatternInstanceElement, Control>();
			for (int i = initialControlCount; i < controls.Count; i++)
			{
				Control c = controls[i];
				PatternInstanceElement elem = c.Tag as PatternInstanceElement;
				if (elem != null)
				{
					// Two controls tagged with the same element would make Dictionary.Add throw.
					actionItems.Add(elem, c);
				}
			}

			if (actionGroup != null)
			{
				int nextIndex = initialControlCount;
				foreach (PatternInstanceElement child in actionGroup.Children)
				{
					// Only wrappers with exactly one child are shown, which matches the
					// wrapper-plus-definition pair that NewChildItem creates; other children are
					// skipped.
					if (child.Children.Count == 1)
					{
						PatternInstanceElement item = child.Children[0];
						Control c;
						if (actionItems.TryGetValue(item, out c))
						{
							// Taking the control out of the map keeps it from being removed in the
							// final pass.
							actionItems.Remove(item);
						}
						else
						{
							if (item.Type == "LayoutActionItem")
							{
								c = new ActionBarButton();
							}
							else if (item.Type == "LayoutSearch")
							{
								c = new SearchControl();
							}
							else if (item.Type == "LayoutDataItem")
							{
								c = new ActionBarAttributeControl();
							}
							else if (item.Type == "LayoutActionGroup")
							{
								c = new ActionBarGroupControl();
							}
							else if (item.Type == "LayoutTextblock")
							{
								c = new ActionBarTextblockControl();
							}
							else if (item.Type == "LayoutImage")
							{
								c = new Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls.ActionBarImageControl();
							}
							else if (item.Type == "LayoutUCWebItem")
							{
								c = new ActionBarUserControl(actionGroup.InstancePart.Model);
							}
							// An element of an unlisted Type leaves c null, so no control is
							// created and the element is skipped.
							if (c != null)
							{
								addEvents(c);
								controls.Add(c);
							}
						}
						if (c != null)
						{
							((ILayoutControl)c).LoadItem(item);
							c.Height = ScreenDPI.ScaleHeight(22);
							// For the first item, nextIndex - 1 points at the label when the fixed
							// controls are in place; null is passed only when initialControlCount
							// is 0.
							setPosition(c, nextIndex == 0 ? null : controls[nextIndex - 1]);
							// Moving each control to nextIndex in turn leaves the item controls in
							// the same order as the elements, which GetPreviousInsertPoint and
							// ActionBar_SizeChanged rely on.
							controls.SetChildIndex(c, nextIndex);
							controls.SetChildIndex(c, nextIndex++);
						}
					}
				}
			}

			foreach (Control c in actionItems.Values)
			{
				controls.Remove(c);
			}
		}

		/// <summary>
		/// A plain left click replaces the selection and a Ctrl+left click toggles one control. Any
		/// button press on a layout item in an editable site records a possible drag start in the
		/// item's own coordinates, which MouseMove compares against.
		/// </summary>
		private void actionItem_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (ModifierKeys.HasFlag(Keys.Control))
				{
					AddRemoveSelectedControl(sender as Control);
				}
				else
				{
					SetSelectedControl(sender as Control);
				}
			}
			if (!m_Context.Site.ReadOnly && sender is ILayoutControl)
			{
				m_DragStartElement = ( (Control)sender ).Tag as PatternInstanceElement;
				m_DragStartPoint = e.Location;
			}
		}

		private void actionItem_MouseLeave(object sender, EventArgs e)
		{
			m_DragStartElement = null;
		}

		/// <summary>
		/// A drag begins once the pointer moves more than DRAG_START_DISTANCE pixels on either axis
		/// with the left button held. From (10,10), moving to (16,10) starts it, while (14,14) does
		/// not; releasing the button first cancels it.
		/// </summary>
		private void actionItem_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_DragStartElement != null)
			{
				if (( e.Button & MouseButtons.Left ) == 0)
				{
					m_DragStartElement = null;
				}
				else if (Math.Abs(m_DragStartPoint.X - e.X) > DRAG_START_DISTANCE
					|| Math.Abs(m_DragStartPoint.Y - e.Y) > DRAG_START_DISTANCE)
				{
					CallDragAction(m_DragStartElement);
					m_DragStartElement = null;
				}
			}
		}

		/// <summary>
		/// The target index is one past previousItem's wrapper, or 0 when there is no previous
		/// item; note that previousItem is a definition, so its Parent is the wrapper. For example,
		/// with children [a,b,c] and previousItem inside c, the index is 3, and a new wrapper just
		/// appended at index 3 stays where it is.
		/// </summary>
		private static void MoveChildItem(PatternInstanceElement item, PatternInstanceElement previousItem)
		{
			int index = (previousItem == null) ? 0 : ( previousItem.Parent.Index + 1 );
			if (item.Index != index)
			{
				// Moves item to the position of the element currently at the target index, so the
				// index must lie inside the parent's children.
				BaseEditorHelper.MoveElementTo(item, item.Parent.Children[index]);
			}
		}

		/// <summary>
		/// Creates the "item" wrapper and its typed child, places the wrapper after previousItem's
		/// wrapper and returns the child, which callers treat as the new selectable element.
		/// </summary>
		private static PatternInstanceElement NewChildItem(IPatternElementFactory factory, PatternInstanceElement parent, string childTypeName,
			PatternInstanceElement previousItem)
		{
			PatternInstanceElement item = factory.AddNewElement(parent, "item");
			PatternInstanceElement child = factory.AddNewElement(item, childTypeName);
			MoveChildItem(item, previousItem);
			return child;
		}

		public static PatternInstanceElement NewActionItem(IPatternElementFactory factory, PatternInstanceElement parent,
			string eventName, PatternInstanceElement previousItem)
		{
			PatternInstanceElement actionBtn = NewChildItem(factory, parent, "action", previousItem);
			// The event name is quoted as needed in the context of the new element before it is
			// stored as the click event reference.
			GxEventReference evRef = new GxEventReference(EventReferenceHelper.AddQuotesIfNeeded(actionBtn, eventName));
            actionBtn.Attributes.SetPropertyValue("onClickEvent", evRef);
			return actionBtn;
		}

		/// <summary>
		/// Creates a "ucw" child whose gxControlType is set in the factory callback, then ensures
		/// the user control's resources. A failure in that resource step goes to ExceptionManager
		/// and the new element is still returned.
		/// </summary>
		private static PatternInstanceElement NewUserControlItem(IPatternElementFactory factory, PatternInstanceElement parent,
			int userControlType, PatternInstanceElement previousItem)
		{
			PatternInstanceElement item = factory.AddNewElement(parent, "item");
			PatternInstanceElement child = factory.AddNewElement(item, "ucw", delegate(PatternInstanceElement e)
			{
				e.Attributes.SetPropertyValue("gxControlType", userControlType);
			}, userControlType.ToString());
            MoveChildItem(item, previousItem);

			ControlDefinition uc = CalroRaServices.UserControlsManager.GetControlInfoById(parent.InstancePart.Model, userControlType);
			try
			{
				( (IUserControlsManagerServiceResources)CalroRaServices.UserControlsManager )
					.EnsureResources(uc, child.Instance.OwnerObject, child.Attributes);
			}
			catch (Exception e)
			{
				ExceptionManager.HandleException(e);
			}

			return child;
		}

		/// <summary>
		/// When the last child control extends past the visible width, the bar grows by the system
		/// horizontal scroll bar height so the bar does not cover the items; otherwise it returns
		/// to the scaled HEIGHT.
		/// </summary>
		private void ActionBar_SizeChanged(object sender, EventArgs e)
		{
			SuspendLayout();
            if (Controls.Count > 0 && Controls[Controls.Count - 1].Right > Width)
            {
				Height = ScreenDPI.ScaleHeight(HEIGHT) + SystemInformation.HorizontalScrollBarHeight;
            }
            else
            {
				Height = ScreenDPI.ScaleHeight(HEIGHT);
            }
			ResumeLayout();
		}

		/// <summary>
		/// Calls ShowScrollBar with false on the bar's handle before each window message is
		/// processed, so the selected scroll bar stays hidden whatever the base handling does.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			NativeMethods.ShowScrollBar(Handle, 1, false);
			base.WndProc(ref m);
		}

		/// <summary>
		/// Accepts only payloads that _ValidToolboxDrop allows in an editable site. The marker goes
		/// just past the right edge of the control after which the drop would insert: with that
		/// edge at 120 and the scaled width DROP_POINT_WIDTH - 1 equal to 2, Left becomes 121.
		/// </summary>
		private void ActionBar_DragOver(object sender, DragEventArgs e)
		{
			if (!m_Context.Site.ReadOnly && _ValidToolboxDrop(e.Data.GetData("System.Drawing.Design.ToolboxItem")))
			{
				e.Effect = DragDropEffects.Move;
				Control prev = GetPreviousInsertPoint(e);
                m_rectDropPoint.Left = prev.Right + ScreenDPI.ScaleWidth(DROP_POINT_WIDTH - 1) / 2;
                m_rectDropPoint.Visible = true;
			}
		}

		private Control GetPreviousInsertPoint(DragEventArgs e)
		{
			// Drag coordinates are in screen space and have to be converted before comparing them
			// with child bounds.
			Point pt = PointToClient(new Point(e.X, e.Y));
			return GetPreviousInsertPoint(pt);
		}

		/// <summary>
		/// Walks the layout controls in child order and stops at the first one whose horizontal
		/// midpoint lies right of pt. With items spanning 20–60 and 65–105, pt.X 70 returns the
		/// first item and pt.X 30 returns the label, whose Tag is never set, so callers insert at
		/// the start.
		/// </summary>
		private Control GetPreviousInsertPoint(Point pt)
		{
			Control prev = m_labelActionBar;
			foreach (Control c in Controls)
			{
				if (c is ILayoutControl)
				{
					if (pt.X < c.Left + c.Width / 2)
					{
						break;
					}
					prev = c;
				}
			}
			return prev;
		}

		private void ActionBar_DragLeave(object sender, EventArgs e)
		{
			m_rectDropPoint.Visible = false;
		}

		/// <summary>
		/// Read-only state and payload validity are checked again because the drop can differ from
		/// what DragOver last saw; the new item goes into the current group after the control under
		/// the pointer.
		/// </summary>
		private void ActionBar_DragDrop(object sender, DragEventArgs e)
		{
			m_rectDropPoint.Visible = false;
			if (!m_Context.Site.ReadOnly)
			{
				ToolboxItem item = e.Data.GetData("System.Drawing.Design.ToolboxItem") as ToolboxItem;
				if (_ValidToolboxDrop(item))
				{
					Control prev = GetPreviousInsertPoint(e);
					CallDropAction(ActionGroupElement, item, (PatternInstanceElement)prev.Tag);
				}
			}
		}

		/// <summary>
		/// Moves of existing items (ToolboxActionGroupItem) are applied here directly. Every other
		/// payload is dispatched as CustomCommand LayoutAddAction with parent, item and previous
		/// element in the order that ExecuteCustomCommand reads them at indexes 1–3.
		/// </summary>
		internal void CallDropAction(PatternInstanceElement parent, ToolboxItem toolboxItem, PatternInstanceElement previousItem)
		{
			if (toolboxItem is ActionBar.ToolboxActionGroupItem)
			{
				SelectedElement = DropAction(m_Factory, parent, toolboxItem, previousItem);
			}
			else
			{
				TriggerEditorFocusChanged();
				UIServices.CommandDispatcher.Dispatch(m_Context.Site, CommandKeys.Patterns.CustomCommand,
					new CommandData(PatternCustomCommand.LayoutAddAction, parent, toolboxItem, previousItem));
			}
		}

		/// <summary>
		/// Dispatches LayoutDragAction with the element at index 1, where ExecuteCustomCommand
		/// reads it before starting the drag loop.
		/// </summary>
		internal void CallDragAction(PatternInstanceElement actionItem)
		{
			TriggerEditorFocusChanged();
			UIServices.CommandDispatcher.Dispatch(m_Context.Site, CommandKeys.Patterns.CustomCommand,
					new CommandData(PatternCustomCommand.LayoutDragAction, actionItem));
		}

		/// <summary>
		/// Returns the selected group, or otherwise the "actionBar" element from the factory; the
		/// latter is cached once found, and a null result is retried on the next read.
		/// </summary>
		private PatternInstanceElement ActionGroupElement
		{
			get
			{
				if (m_SelectedGroup != null)
				{
					return m_SelectedGroup;
				}
				if (m_ActionBarElement == null)
				{
					m_ActionBarElement = m_Factory.GetElementWeak(m_LayoutRoot, "actionBar");
				}
				return m_ActionBarElement;
			}
		}

		/// <summary>
		/// Add / Replace selection, and trigger and/or Set Selection Container.
		/// Selected Element is <see cref="m_SelectedControlList"/>[0].
		/// </summary>
		private void SetSelectedControl(Control control)
		{
			// Returns early when nothing would change: a null request with an empty selection, or
			// a control that is already primary. The bar itself always goes through, so selecting
			// it again still refreshes the property view, for example after a group switch.
			if (control != this)
			{
				if ((m_SelectedControlList == null || m_SelectedControlList.Count == 0) ?
					(control == null) : ( m_SelectedControlList[0] == control ))
				{
					return;
				}
			}
			if (control == null)
			{
				m_SelectedControlList = null;
			}
			else if (m_SelectedControlList == null || !m_SelectedControlList.Remove(control))
			{
				m_SelectedControlList = new List<Control> { control };
			}
			else
			{
				m_SelectedControlList.Insert(0, control);
			}
			// Passing the list makes this bar the selection container and clears any nested
			// container's selection.
			SetSelection(m_SelectedControlList, this);
			CloseDropDownAndInvalidate();
		}

		/// <summary>
		/// Ctrl-click toggle. A selection that is empty or holds only the bar starts over with the
		/// control; otherwise the control is removed if present or put first if not. For example,
		/// [A,B] with A toggled gives [B], and with C toggled gives [C,B]. Removing the last one
		/// leaves an empty list, which reads as no selection.
		/// </summary>
		private void AddRemoveSelectedControl(Control control)
		{
			if (m_SelectedControlList == null || (m_SelectedControlList.Count == 1 &&  m_SelectedControlList[0] == this))
			{
				m_SelectedControlList = new List<Control> { control };
			}
			else
			{
				if (!m_SelectedControlList.Remove(control))
				{
					m_SelectedControlList.Insert(0, control);
				}
			}
			SetSelection(m_SelectedControlList, this);
			CloseDropDownAndInvalidate();
		}

		/// <summary>
		/// Only one container shows a selection at a time; setting the same container again clears
		/// nothing.
		/// </summary>
		private void SetSelectionContainer(IActionBarSelectionContainer asc)
		{
			if (m_ActionBarSelectionContainer != asc)
			{
				if (m_ActionBarSelectionContainer != null)
				{
					m_ActionBarSelectionContainer.ClearSelection();
				}
				m_ActionBarSelectionContainer = asc;
			}
		}

		/// <summary>
		/// Accepts a single ILayoutCustomProperties, an enumerable whose matching entries are
		/// collected (the others are skipped), or anything else, which empties the selection.
		/// SetSelectedControl always passes its list, so the enumerable branch is the one it takes.
		/// </summary>
		internal void SetSelection(object control, IActionBarSelectionContainer asc)
		{
			SetSelectionContainer(asc);
			ILayoutCustomProperties i = control as ILayoutCustomProperties;
			if (i != null)
			{
				m_Selection.SetSelection(GetProperties(i), null);
			}
			else
			{
				IEnumerable list = control as IEnumerable;
				if (list != null)
				{
					ArrayList array = new ArrayList();
					foreach (object j in list)
					{
						i = j as ILayoutCustomProperties;
						if (i != null)
						{
							array.Add(GetProperties(i));
						}
					}
					m_Selection.SetSelection(array, null);
				}
				else
				{
					m_Selection.SetSelection(null, null);
				}
			}
		}

		/// <summary>
		/// Stamps the site's current read-only state onto ControlProperties so property editing
		/// follows it; other property objects are returned as they are.
		/// </summary>
		private object GetProperties(ILayoutCustomProperties propControl)
		{
			object properties = propControl.Properties;

			if (properties is ControlProperties)
			{
				( (ControlProperties)properties ).ReadOnly = m_Context.Site.ReadOnly;
			}
			return properties;
		}

		private bool QuerySelection(CommandData cmdData, ref CommandStatus status)
		{
			status.State = (SelectedElement != null) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		/// <summary>
		/// Requires both a selected element and an editable site.
		/// </summary>
		private bool QuerySelectionReadonly(CommandData cmdData, ref CommandStatus status)
		{
			status.State = (SelectedElement != null && !m_Context.Site.ReadOnly) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private bool QueryReadonly(CommandData cmdData, ref CommandStatus status)
		{
			status.State = (!m_Context.Site.ReadOnly) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

        /// <summary>
        /// Removes the wrapper of each selected definition from its parent. Selected elements whose
        /// parent is not a "LayoutActionGroupItem" wrapper, such as the bar's own group element
        /// when the bar is selected, are left alone.
        /// </summary>
        private bool OnDelete(CommandData cmdData)
        {
            if (m_ActionBarSelectionContainer != null)
            {
                foreach (PatternInstanceElement elem in m_ActionBarSelectionContainer.GetSelectedElements())
                {
                    PatternInstanceElement item = elem.Parent;
                    if (item != null && item.Parent != null && item.Type == "LayoutActionGroupItem")
                    {
                        item.Parent.Children.RemoveElement(item);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies wrappers rather than definitions, so pasted content keeps the
        /// wrapper-plus-definition shape that GeneralUpdateActions renders.
        /// </summary>
        private bool OnCopy(CommandData cmdData)
        {
            if (m_ActionBarSelectionContainer != null)
            {
                PatternInstanceElementCollection items = new PatternInstanceElementCollection();
                foreach (PatternInstanceElement elem in m_ActionBarSelectionContainer.GetSelectedElements())
                {
                    PatternInstanceElement item = elem.Parent;
                    if (item != null && item.Parent != null && item.Type == "LayoutActionGroupItem")
                    {
                        items.Add(item);
                    }
                }
                InstanceEditorClipboard.StoreElements(items);
            }
            return true;
        }

		/// <summary>
		/// Copy has to run before delete, because delete removes the wrappers that copy stores.
		/// </summary>
		private bool OnCut(CommandData cmdData)
		{
			OnCopy(cmdData);
			OnDelete(cmdData);
			return true;
		}

		/// <summary>
		/// Pastes into the selected element when it is itself a nested group, and otherwise into
		/// the bar's current group. Each pasted wrapper's descendants then get control names.
		/// </summary>
		private bool OnPaste(CommandData cmdData)
		{
			PatternInstanceElement parent = SelectedElement;
			if (parent == null || parent.Type != "LayoutActionGroup")
			{
				parent = ActionGroupElement;
			}

			if (parent != null)
			{
				PatternInstanceElementCollection patternElements = new PatternInstanceElementCollection();
				InstanceEditorClipboard.LoadElements(parent, patternElements);

				foreach (PatternInstanceElement element in patternElements)
				{
					InstanceEditorClipboard.PasteElement(parent, element);
					CheckChildrenControlNames(element);
				}
			}
			return true;
		}

		/// <summary>
		/// Recurses depth-first over the descendants but not over the element itself, which for
		/// pastes is the wrapper, so its definition children are the ones named.
		/// </summary>
		public void CheckChildrenControlNames(PatternInstanceElement element)
		{
			foreach (PatternInstanceElement child in element.Children)
			{
				InstanceEditorHelper.SetControlNameIfNeeded(m_Context.MultiFormEditor, child);
				CheckChildrenControlNames(child);
			}
		}

		/// <summary>
		/// Offers the event names valid for element. On OK, the name is quoted as needed and
		/// registered as a user event before it is returned; on cancel it returns null, and callers
		/// then create nothing.
		/// </summary>
		public static string InsertAction(Control container, PatternInstanceElement element)
		{
			using (SelectEventDialog dlg = new SelectEventDialog(EventReferenceHelper.GetValidEventNames(element)))
			{
				dlg.StartPosition = FormStartPosition.CenterParent;
				if (dlg.ShowDialog(container) == DialogResult.OK)
				{
                    string eventName = EventReferenceHelper.AddQuotesIfNeeded(element, dlg.EventName);
                    EventReferenceHelper.AddUserEvent(element, eventName);
					return eventName;
				}
			}
			return null;
		}

		public static bool GoToEvent(PatternInstanceElement elem, BaseEditor site)
		{
			return GoToEvent(elem, site, null);
		}

		/// <summary>
		/// With no name given, the event is derived from the element type. A KB-specific button
		/// user control reads the "Event" attribute, and another KB-specific user control uses
		/// controlName.firstEvent. An action item reads onClickEvent; in a web layout an image
		/// reads eventGX and a text block reads Event; a grid reads defaultAction. Other text
		/// blocks, images and data items get a synthesized name. False means the type has no event.
		/// </summary>
		public static bool GoToEvent(PatternInstanceElement elem, BaseEditor site, string eventName)
		{
			if (elem == null)
			{
				return false;
			}
			string attrEventName = null;

			if (eventName == null)
			{
				ControlDefinition uc;
				bool readonly_;
				int gxEventType;

				if (elem.Type == "LayoutUCWebItem")
				{
					gxEventType = elem.Attributes.GetPropertyValue<int>("gxControlType");
					uc = CalroRaServices.UserControlsManager.GetControlInfoById(elem.Instance.Model, gxEventType);

					if (uc != null && uc.KBSpecific)
					{
						if (Jalnora.Elderen.Common.Objects.UserControl.Get(elem.Instance.Model, uc.Id).GetPropertyValue<string>("BaseControlType") == "idButton")
						{
							attrEventName = "Event";
						}
						else
						{
							if (uc.Events.Count == 0)
							{
								return false;
							}
							// Only the first listed event is used; the break leaves after one.
							foreach (string ev in uc.Events) // there should be only one
							{
								eventName = elem.Attributes.GetPropertyValue<string>("controlName") + "." + ev;
								break;
							}
						}
					}
				}
				else if (elem.Type == "LayoutActionItem")
				{
					attrEventName = "onClickEvent";
				}
				else if (WebLayoutHandler.IsWebLayout(elem))
				{
					if (elem.Type == "LayoutImage")
					{
						attrEventName = "eventGX";
					}
					else if (elem.Type == "LayoutTextblock")
					{
						attrEventName = "Event";
					}
					else
					{
						return false;
					}
				}
				else if (elem.Type == "LayoutGrid")
				{
					attrEventName = "defaultAction";
				}
				else if (elem.Type == "LayoutTextblock" || elem.Type == "LayoutImage"
					|| elem.Type == "LayoutDataItem")
				{
					// A data item named "Name" whose readonly attribute is "False" gets
					// "Name.ControlValueChanged"; text blocks and images always get ".Tap".
					readonly_ = true;
					string elemCtrlName = elem.Attributes.GetPropertyValue<string>("controlName");

					if (elem.Type == "LayoutDataItem")
					{
						readonly_ = elem.Attributes.GetPropertyValue<string>("readonly") == "True";
					}

					eventName = elemCtrlName + (readonly_ ? ".Tap" : ".ControlValueChanged");
				}
				else
				{
					return false;
				}

				if (attrEventName != null)
				{
					eventName = elem.Attributes.GetPropertyValueString(attrEventName);
				}
			}
		
			// Navigation happens only for IPositionable sites; any other site gets true without
			// moving.
			if(site is IPositionable)
			{
				PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(elem);	// looking for layout element
				// A grid's "<default>" event moves to the "detail" sibling of its List panel when
				// one exists, and ends here in either case.
				if (eventName == "<default>" && elem.Type == "LayoutGrid") // it's <default> event
				{
					if (panelElement != null && panelElement.Parent != null && panelElement.Type == "List")
					{
						panelElement = panelElement.Parent.SelectSingleElement("detail");
						if (panelElement != null)
						{
							( (IPositionable)site ).CurrentPosition = new PatternElementPosition(panelElement);
						}
					}
					return true;
				}
				else if(string.IsNullOrEmpty(eventName) || eventName == "<none>" && elem.Type == "LayoutActionItem")
				{
					if (attrEventName == null)
					{
						return true;	// TextBlock doesn't create events
					}
					using (NewEventDialog dlg = new NewEventDialog())
					{
						if (dlg.ShowDialog(site) != DialogResult.OK)
						{
							return true;
						}
						eventName = EventReferenceHelper.AddQuotesIfNeeded(elem, dlg.EventName);
						elem.Attributes.SetPropertyValue(attrEventName, new GxEventReference(eventName));
					}
				}
			
				// Fragment editors open the document at the event position; other sites just move
				// their current position there.
				LayoutEventPosition pos = new LayoutEventPosition(panelElement, eventName);
                pos.SetPart(typeof(VirtualEventsPart).GUID);
                if (site is Virtuals.PatternFragmentEditor)
                {
                    UIServices.DocumentManager.OpenDocument(site.Document.Object,
                        Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.ObjectVersionPart(pos.Part, pos));
                }
                else
                {
					( (IPositionable)site ).CurrentPosition = pos;
                }
			}
			return true;
		}

		/// <summary>
		/// Uses the container that owns the selection and falls back to this bar, so insert
		/// commands target a nested group when one is active.
		/// </summary>
		private PatternInstanceElement ContextParent
		{
			get
			{
				return ( m_ActionBarSelectionContainer ?? ( (IActionBarSelectionContainer)this ) ).GetContextParent();
			}
		}

		private PatternInstanceElement ContextPrevious
		{
			get
			{
				// Resolves the insert position within the same container as ContextParent.
				return ( m_ActionBarSelectionContainer ?? ( (IActionBarSelectionContainer)this ) ).GetContextPrevious();
			}
		}

		/// <summary>
		/// Passing no toolbox item makes InsertDataItem show the selection dialog.
		/// </summary>
		private bool OnInsertAttributeVariable(CommandData cmdData)
		{
			InsertDataItem(m_Factory, ContextParent, ContextPrevious, null, 
				Strings.InsertAttVarTitle, Strings.AttributeVariable, TypedObjectKind.Domain_AttributeVariable);
			return true;
		}

		private bool OnInsertAction(CommandData cmdData)
		{
			// Valid event names come from the layout root here, while DropAction uses the layout
			// element found from the drop parent.
			string actionName = InsertAction(this, m_LayoutRoot);
			if (actionName != null)
			{
				NewActionItem(m_Factory, ContextParent, actionName, ContextPrevious);
			}
			return true;
		}

		private bool OnInsertImage(CommandData cmdData)
		{
			InsertImage(m_Factory, ContextParent, ContextPrevious);
			return true;
		}

		private bool OnInsertTextblock(CommandData cmdData)
		{
			NewChildItem(m_Factory, ContextParent, "textblock", ContextPrevious);
			return true;
		}

		private bool OnInsertSearch(CommandData cmdData)
		{
			NewChildItem(m_Factory, ContextParent, "search", ContextPrevious);
			return true;
		}

		private bool OnInsertActionGroup(CommandData cmdData)
		{
			NewChildItem(m_Factory, ContextParent, "actionGroup", ContextPrevious);
			return true;
		}

		/// <summary>
		/// Disables the command when, outside application-bar mode, no group is selected, or when
		/// the item kind is not allowed for this layout kind; otherwise it is enabled only in an
		/// editable site. In application-bar mode, for example, an image query gets
		/// CanInsertImage(false) and is disabled.
		/// </summary>
		private bool QueryInsert(Func<bool, bool> canInsert, ref CommandStatus status)
		{
			if ((!m_HasAppBar && m_SelectedGroup == null) || !canInsert(!m_HasAppBar))
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(!m_Context.Site.ReadOnly);
			}
			return true;
		}

		private bool QueryInsertAttributeVariable(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsert(CanInsertData, ref status);
		}

		private bool QueryInsertAction(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsert(_ => true, ref status);
		}

		private bool QueryInsertImage(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsert(CanInsertImage, ref status);
		}

		private bool QueryInsertTextblock(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsert(CanInsertText, ref status);
		}

		private bool QueryInsertSearch(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsert(CanInsertSearch, ref status);
		}

		private bool OnGoToEvent(CommandData cmdData)
		{
			return GoToEvent(SelectedElement, m_Context.Site);
		}

		private bool QueryGoToEvent(CommandData cmdData, ref CommandStatus status)
		{
			// Only action items enable this command, even though GoToEvent itself handles more
			// types.
			bool hasEvent = SelectedElement != null && SelectedElement.Type == "LayoutActionItem";
			status.State = hasEvent ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		/// <summary>
		/// The first parameter chooses the group, and none or a non-element clears it. The bar is
		/// then selected so its group properties are shown.
		/// </summary>
		private bool OnSelectActionGroup(CommandData cmdData)
		{
			if (cmdData.Parameters == null || cmdData.Parameters.Length == 0)
			{
				SetSelectedGroup(null);
			}
			else
			{
				SetSelectedGroup(cmdData.Parameters[0] as PatternInstanceElement);
			}
			SetSelectedControl(this);
			return true;
		}

		/// <summary>
		/// Always rebuilds the controls, even when the same group is set again.
		/// </summary>
		private void SetSelectedGroup(PatternInstanceElement group)
		{
			m_SelectedGroup = group;
			UpdateActions();
		}

		private bool QuerySelectActionGroup(CommandData cmdData, ref CommandStatus status)
		{
			// Disabled only when there is no application bar and the group lookup returns null.
			if (!m_HasAppBar && m_LayoutRoot.SelectElements("actionGroups/actionGroup") == null)
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.State = CommandState.Enabled;
			}
			return true;
		}

		private bool QueryAddActionGroup(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(!m_Context.Site.ReadOnly);
			return true;
		}

		/// <summary>
		/// Creates the "actionGroups" container on demand, then a new group, which becomes the
		/// selected group with the bar selected.
		/// </summary>
		private bool OnAddActionGroup(CommandData cmdData)
		{
			PatternInstanceElement groups = m_LayoutRoot.SelectSingleElement("actionGroups");
			if (groups == null)
			{
				groups = m_Factory.AddNewElement(m_LayoutRoot, "actionGroups");
			}
			SetSelectedGroup(m_Factory.AddNewElement(groups, "actionGroup"));
			SetSelectedControl(this);
			return true;
		}

		private bool QueryDeleteActionGroup(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(!m_Context.Site.ReadOnly && m_SelectedGroup != null);
			return true;
		}

		private bool OnDeleteActionGroup(CommandData cmdData)
		{
			if (m_SelectedGroup != null)
			{
				// The name is read before removal because it is needed to find the toolbar
				// reference afterwards.
				string controlName = m_SelectedGroup.Attributes.GetPropertyValue<string>("controlName");
				m_SelectedGroup.Parent.Children.RemoveElement(m_SelectedGroup);
				if (controlName != null)
				{
					// For controlName "Grp1" the query is
					// ".//cell/actiongroup[@controlName='Grp1']"; only the first match under the
					// layout root is removed.
					PatternInstanceElement toolbarAction = m_LayoutRoot.SelectSingleElement(string.Format(".//{0}/{1}[@{2}='{3}']", "cell",
						"actiongroup", "controlName", controlName));
					if (toolbarAction != null)
					{
						toolbarAction.Parent.Children.RemoveElement(toolbarAction);
					}
				}
				SetSelectedGroup(null);
				SetSelectedControl(this);
			}
			return true;
		}

		/// <summary>
		/// Hides and forgets the registered dropdown, then repaints so the selection outlines
		/// update.
		/// </summary>
		private void CloseDropDownAndInvalidate()
		{
			if (m_DropDown != null)
			{
				m_DropDown.HideDropDown();
				m_DropDown = null;
			}
			Invalidate();
		}

		internal void RegisterHideDropDown(ActionBarGroupControl dropDown)
		{
			m_DropDown = dropDown;
		}

		/// <summary>
		/// Clears the registration whichever dropdown is passed.
		/// </summary>
		internal void UnregisterHideDropDown(ActionBarGroupControl dropDown)
		{
			m_DropDown = null;
		}

		/// <summary>
		/// A second left mouse-up on the same action item within DOUBLE_CLICK_TIME selects it and
		/// dispatches GoToEvent. Any other second click restarts timing from itself: first up at 0
		/// ms and second at 350 ms navigates, while a second at 600 ms becomes a new first click. A
		/// right click selects the item and opens the context menu, keeping the point in bar
		/// coordinates for GetContextPrevious.
		/// </summary>
		private void actionItem_MouseUp(object sender, MouseEventArgs e)
		{
			Control c = sender as Control;
			if (c == null) { return; }
			if (e.Button == MouseButtons.Left)
			{
				if (m_DoubleClickControl != null)
				{
					// Control Clicked Twice
					if (m_DoubleClickControl.Equals(sender) && (c.Tag is PatternInstanceElement)
						&& ( (PatternInstanceElement)c.Tag ).Type == "LayoutActionItem")
					{
						if (DateTime.Now.Subtract(m_DoubleClickTime).TotalMilliseconds <= DOUBLE_CLICK_TIME)
						{
							SetSelectedControl(c);
							UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.WWD_GoToEvent);
							return;
						}
					}
					m_DoubleClickControl = null;
				}
				if (m_DoubleClickControl == null)
				{
					m_DoubleClickControl = sender;
					m_DoubleClickTime = DateTime.Now;
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				SetSelectedControl(c);
				Point screenPoint = c.PointToScreen(e.Location);
				m_ContextClickPoint = this.PointToClient(screenPoint);
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_LayoutContext", screenPoint);
			}
		}

		/// <summary>
		/// Disabling a focused control makes it lose focus, and re-enabling it does not give focus
		/// back. Only the first focused child is handled.
		/// </summary>
		private void RemoveFocusOnButtons()
		{
			foreach (Control c in Controls)
			{
				if (c.Focused)
				{
					c.Enabled = false;
					c.Enabled = true;
					return;
				}
			}
		}

		/// <summary>
		/// Drops the container, the control selection, any dropdown and button focus; m_Selection
		/// itself is not cleared here.
		/// </summary>
		public void DoLostFocus()
		{
			SetSelectionContainer(null);
			m_SelectedControlList = null;
			CloseDropDownAndInvalidate();
			RemoveFocusOnButtons();
		}

		/// <summary>
		/// A left click selects the bar. A right click opens the context menu only when there is
		/// something to edit, and clears the current selection first so menu commands act on the
		/// bar's group at the clicked point.
		/// </summary>
		private void ActionBar_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				SetSelectedControl(this);
				RemoveFocusOnButtons();
			}
			else if (e.Button == MouseButtons.Right)
			{
				if (SelectedGroup == null && !m_HasAppBar)
				{
					return;
				}
				DoLostFocus();

				m_ContextClickPoint = e.Location;
				Point location = this.PointToScreen(e.Location);
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_LayoutContext", location);
			}
		}

		/// <summary>
		/// Parameter 0 must be a PatternCustomCommand, otherwise false reports the command as
		/// unhandled. Outside application-bar mode with no group, it is accepted and does nothing.
		/// </summary>
		private bool ExecuteCustomCommand(CommandData cmdData)
		{
			if (cmdData.Parameters.Length == 0 || !(cmdData.Parameters[0] is PatternCustomCommand))
			{
				return false;
			}
			if (!m_HasAppBar && m_SelectedGroup == null)
			{
				return true;
			}

			PatternCustomCommand command = (PatternCustomCommand)cmdData.Parameters[0];
			switch (command)
			{
				case PatternCustomCommand.LayoutAddAction:
					PatternInstanceElement parent = cmdData.Parameters[1] as PatternInstanceElement;
					object toolboxItem = cmdData.Parameters[2];
					PatternInstanceElement previousItem = cmdData.Parameters[3] as PatternInstanceElement;
					// Parameters 1–3 are parent, payload and previous element, as packed by
					// CallDropAction; the new element becomes the selection.
					SelectedElement = DropAction(m_Factory, parent, toolboxItem, previousItem);
					break;

				case PatternCustomCommand.LayoutDragAction:
					PatternInstanceElement actionItem = cmdData.Parameters[1] as PatternInstanceElement;
					PatternInstanceElement oldSelection = SelectedElement;

					if (m_ActionBarSelectionContainer != null)
					{
						m_ActionBarSelectionContainer.DragMode();
					}
					// DoDragDrop runs until the drop ends. A completed move has already inserted a
					// clone through DropAction, so the original wrapper is removed afterwards; on
					// cancel, the earlier selection is restored.
					object dataObject = new DataObject("System.Drawing.Design.ToolboxItem", new ToolboxActionGroupItem(actionItem));
					if (DoDragDrop(dataObject, DragDropEffects.Move) != DragDropEffects.None)
					{
						PatternInstanceElement oldItem = actionItem.Parent;
						oldItem.Parent.Children.RemoveElement(oldItem);
					}
					else
					{
						SelectedElement = oldSelection;
					}
					break;

				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// Picks a branch by payload type and returns the new definition element, or null when a
		/// dialog is cancelled or the payload is unknown. ToolboxGroupItem and
		/// ToolboxActionGroupItem derive from ToolboxItem, so they must be tested before the
		/// generic ToolboxItem branch.
		/// </summary>
		private PatternInstanceElement DropAction(IPatternElementFactory factory, PatternInstanceElement parent, object toolboxItem, PatternInstanceElement previousItem)
		{
			ToolboxNewItem aux2 = toolboxItem as ToolboxNewItem;
			ToolboxActionItem elem;
			ToolboxDataItem dataItem;
			ToolboxActionGroupItem toolboxActionGroup;
			ToolboxItem tItem;
			ToolboxUserControlItem tUC;

			if ((elem = toolboxItem as ToolboxActionItem) != null 
				|| ( aux2 != null && aux2.InsertCommand == PatternCustomCommand.LayoutInsertActionItem ))
			// New action button insertion
			{
				// New-item payloads carry no name, so the user picks one; a cancel falls through
				// and returns null.
				string actionName = (elem != null) ? elem.ActionName : null;
				if (actionName == null)
				{
					actionName = InsertAction(this, LayoutReferenceHelper.GetLayoutElement(parent));
				}

				if (actionName != null)
				{
					return NewActionItem(factory, parent, actionName, previousItem);
				}
			}
			else if ( ( dataItem = toolboxItem as ToolboxDataItem ) != null 
				|| ( aux2 != null && aux2.InsertCommand == PatternCustomCommand.LayoutInsertDataItem ))
			// New Data item insertion
			{
				return InsertDataItem(factory, parent, previousItem, dataItem, 
					Strings.InsertAttVarTitle, Strings.AttributeVariable, TypedObjectKind.Domain_AttributeVariable);
			}
			else if (toolboxItem is ToolboxSearchItem)
			// new search insertion
			{
				return NewChildItem(m_Factory, parent, "search", previousItem);
			}
			else if (toolboxItem is ToolboxGroupItem)
			// new group insertion
			{
				return NewChildItem(m_Factory, parent, "actionGroup", previousItem);
			}
			else if ((toolboxActionGroup = toolboxItem as ToolboxActionGroupItem) != null)
			// move existing action group to this position
			{
				// The wrapper is what gets cloned, so the definition keeps its wrapper structure
				// in the new parent.
				PatternInstanceElement elem2 = toolboxActionGroup.Element.Parent; // take out action item definition
				elem2 = elem2.CreateClone(parent); // clone this node
				parent.Children.AddElement(elem2); // insert in new position
				MoveChildItem(elem2, previousItem); // move to position where dropped
				return elem2.Children[0];  // only 1 child, returning action item definition

			}
			else if ( ( tItem = toolboxItem as ToolboxItem ) != null )
			// new image or textblock insertion
			{
				// Images and text blocks are recognized by the TypeName that Categories gave their
				// toolbox entries.
				if (tItem.TypeName == typeof(ImageBox).FullName)
				{
					return InsertImage(factory, parent, previousItem);
				}
				else if (tItem.TypeName == typeof(SimpleTextBox).FullName)
				{
					return NewChildItem(m_Factory, parent, "textblock", previousItem);
				}
			}
			else if ( ( tUC = toolboxItem as ToolboxUserControlItem ) != null )
			{
				return NewUserControlItem(m_Factory, parent, tUC.UserControlType, previousItem);
			}
			return null;
		}

		/// <summary>
		/// Either the toolbox item supplies one typed object, or a dialog picks zero or more. Each
		/// becomes a "data" item chained after the previous one, so picking A and B after P places
		/// A after P and B after A, and returns B. An empty pick returns previousItem unchanged.
		/// </summary>
		private static PatternInstanceElement InsertDataItem(IPatternElementFactory factory, PatternInstanceElement parent, 
			PatternInstanceElement previousItem, ToolboxDataItem toolboxDataItem, string title, string actionStr, TypedObjectKind filter)
		{
			IEnumerable attVarDoms;
			if (toolboxDataItem != null && toolboxDataItem.TypedObject != null)
			{
				attVarDoms = new[] { toolboxDataItem.TypedObject };
			}
			else if (!AttributeVariableHelper.SelectAttVarDomDialog(LayoutReferenceHelper.GetPanelElement(parent), title,
					Strings.FormatInsertAttVarAction(actionStr), filter, out attVarDoms))
			{
				attVarDoms = null;
			}
			if (attVarDoms != null)
			{
				foreach (ITypedObject attVarDom in attVarDoms)
				{
					PatternInstanceElement elem = NewChildItem(factory, parent, "data", previousItem);
					elem.Attributes.SetPropertyValue("attribute", new AttributeReferenceOrVariable(attVarDom));
					previousItem = elem;
				}
				return previousItem;
			}
			return null;
		}

		/// <summary>
		/// A cancelled image picker returns null, and nothing is created.
		/// </summary>
		private static PatternInstanceElement InsertImage(IPatternElementFactory factory, PatternInstanceElement parent, PatternInstanceElement previousItem)
		{
			LocalizableImageReference reference;
			if (IxroRenServices.SelectImage.SelectImage(parent.Instance, out reference))
			{
				PatternInstanceElement elem = NewChildItem(factory, parent, "image", previousItem);
				elem.Attributes.SetPropertyValue("imageReference", reference);
				return elem;
			}
			return null;
		}

		#region Editor Events
		public event EventHandler EditorFocusChanged;

		/// <summary>
		/// Raised before each dispatched drop or drag.
		/// </summary>
		private void TriggerEditorFocusChanged()
		{
			if (EditorFocusChanged != null)
			{
				EditorFocusChanged(this, EventArgs.Empty);
			}
		}

        public void OnTriggerFocus()
        {
            TriggerEditorFocusChanged();
        }
		#endregion

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return m_Commands.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return m_Commands.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion

		#region ISelectionContainer Members

		public int Count
		{
			get { return m_Selection.Count; }
		}

		public object SelectedObject
		{
			get { return m_Selection.SelectedObject; }
		}

		public ICollection SelectedObjects
		{
			get { return m_Selection.SelectedObjects; }
		}

		public ICollection ObjectsToSave
		{
			get { return m_Selection.ObjectsToSave; }
		}

		public bool KeepSelection
		{
			get { return m_Selection.KeepSelection; }
		}

		public event EventHandler SelectionChanged;

		/// <summary>
		/// Re-raised with this bar as sender.
		/// </summary>
		private void m_Selection_SelectionChanged(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		public object Context
		{
			get { return m_Selection.Context; }
		}

		#endregion

		public PatternInstanceElement RootElement
		{
			get { return m_LayoutRoot; }
		}

		public PatternInstanceElement SelectedElement
		{
			// Taken from the owning container's primary control, and null when no container owns
			// the selection.
			get
			{
				return ( m_ActionBarSelectionContainer == null ) ? null : m_ActionBarSelectionContainer.GetSelectedElement();
			}
			// Null clears the selection. Otherwise the group containing the value is made current,
			// which rebuilds the controls; the bar's own element selects the bar; any other value
			// is selected along its path through nested containers, and the selection is cleared
			// when that fails. A value under "actionBar" has no group, so it sets the group to
			// null.
			set
			{
				if (value == null)
				{
					SetSelectedControl(null);
					return;
				}
				PatternInstanceElement actionGroup = GetActionGroup(value);
				if (m_SelectedGroup != actionGroup)
				{
					SetSelectedGroup(actionGroup);
				}
				if (Tag == value)
				{
					SetSelectedControl(this);
					return;
				}
				PatternInstanceElement[] selectionPath = GetSelectionPath(value);
				if (selectionPath == null || !SelectPath(selectionPath, 0))
				{
					SetSelectedControl(null);
				}
			}
		}

		/// <summary>
		/// Collects the element and its ancestors up to the bar's Tag, skipping
		/// "LayoutActionGroupItem" wrappers, with the outermost first. Group G &gt; wrapper &gt;
		/// nested group N &gt; wrapper &gt; button B gives [N, B]. If Tag is never reached, every
		/// ancestor is included and matching fails.
		/// </summary>
		private PatternInstanceElement[] GetSelectionPath(PatternInstanceElement elem)
		{
			if (elem.Type == "LayoutActionGroups")
			{
				return null;
			}
			List<PatternInstanceElement> path = new List<PatternInstanceElement>();
			path.Add(elem);
			elem = elem.Parent;
			while (elem != null && elem != Tag)
			{
				if (elem.Type != "LayoutActionGroupItem")
				{
					path.Insert(0, elem);
				}
				elem = elem.Parent;
			}
			return path.ToArray();
		}

		/// <summary>
		/// Climbs to the element whose parent is "LayoutActionGroups"; reaching "Layout" or the
		/// root yields null.
		/// </summary>
		private PatternInstanceElement GetActionGroup(PatternInstanceElement elem)
		{
			while (elem != null && elem.Parent != null && elem.Type != "Layout")
			{
				if (elem.Parent.Type == "LayoutActionGroups")
				{
					return elem;
				}
				elem = elem.Parent;
			}
			return null;
		}

		/// <summary>
		/// Rebuilds while keeping the selected element. The guard stops reentry, since the setter
		/// can rebuild again through SetSelectedGroup or SelectPath. It always returns true.
		/// </summary>
		public bool UpdateControl(PatternInstanceElement from)
		{
			if (!m_Updating)
			{
				try
				{
					m_Updating = true;
					PatternInstanceElement selectedElem = SelectedElement;
					UpdateActions();
					SelectedElement = selectedElem;
				}
				finally
				{
					m_Updating = false;
				}
			}
			return true;
		}

		/// <summary>
		/// Nothing is droppable outside application-bar mode until a group is selected.
		/// </summary>
		internal bool _ValidToolboxDrop(object x)
		{
			if (!m_HasAppBar && m_SelectedGroup == null)
			{
				return false;
			}
			return ValidToolboxDrop(!m_HasAppBar, x);
		}

		/// <summary>
		/// Buttons, groups and moved items are always accepted. Data, search, image and text depend
		/// on the layout kind, and user controls need web action group support on their platforms.
		/// </summary>
		internal static bool ValidToolboxDrop(bool isWebLayout, object x)
		{
			ToolboxNewItem aux = x as ToolboxNewItem;
			if (aux != null && aux.InsertCommand == PatternCustomCommand.LayoutInsertActionItem)
			{
				return true;
			}
			if ((x is ToolboxActionItem || x is ToolboxGroupItem || x is ToolboxActionGroupItem))
			{
				return true;
			}
			if (CanInsertData(isWebLayout) &&
				(x is ToolboxDataItem || (aux != null && aux.InsertCommand == PatternCustomCommand.LayoutInsertDataItem)))
			{
				return true;
			}
			if (CanInsertSearch(isWebLayout) && x is ToolboxSearchItem)
			{
				return true;
			}
			ToolboxItem ti = x as ToolboxItem;
			if (CanInsertImage(isWebLayout) &&  ti != null && ti.TypeName == typeof(ImageBox).FullName)
			{
				return true;
			}
			if (CanInsertText(isWebLayout) && ti != null && ti.TypeName == typeof(SimpleTextBox).FullName)
			{
				return true;
			}

			ToolboxUserControlItem uc = x as ToolboxUserControlItem;
			if (uc != null && GxControlHelper.UserControlSupportsWebActionGroup(uc.Platforms))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// In a web layout (no application bar) data, images and text are allowed and search is
		/// not. In application-bar mode, data and search need the hidden feature flag, and images
		/// and text are never allowed.
		/// </summary>
		private static bool CanInsertData(bool isWebLayout)
		{
			return isWebLayout || Jalnora.Common.Helpers.IO.HiddenFeatureFlag.ApplicationBarControls;
		}

		private static bool CanInsertSearch(bool isWebLayout)
		{
			return !isWebLayout && Jalnora.Common.Helpers.IO.HiddenFeatureFlag.ApplicationBarControls;
		}

		private static bool CanInsertImage(bool isWebLayout)
		{
			return isWebLayout;
		}

		private static bool CanInsertText(bool isWebLayout)
		{
			return isWebLayout;
		}

		#region IToolboxItemsDescriptor Members

		/// <summary>
		/// Last user-control catalog update already applied to category 2; MinValue makes the first
		/// web-layout read fill it.
		/// </summary>
		private DateTime m_updated = DateTime.MinValue;

		public Jalnora.Architecture.UI.Framework.Services.ICategoryDescriptor[] Categories
		{
			get
			{
				// Null gives an empty toolbox for read-only sites or when no group is selected.
				if (m_Context.Site.ReadOnly || ( !m_HasAppBar && m_SelectedGroup == null ))
				{
					return null;
				}
				bool isWebLayout = !m_HasAppBar;

				// Built once; the layout kind cannot change afterwards because m_HasAppBar is
				// readonly.
				if (m_Categories == null)
				{
					m_Categories = new List<CategoryDescriptor>();
					SpecificationRoot elementTypes = WorkWithDevicesPattern.Definition.InstanceSpecification;
					m_Categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Controls));
					if (CanInsertData(isWebLayout))
					{
						m_Categories[0].Add(new ToolboxWinItem("AttributeOrVariable",
							new ToolboxNewItem(PatternCustomCommand.LayoutInsertDataItem), elementTypes.FindSpecificationType("LayoutDataItem").Icon));
					}
					m_Categories[0].Add(new ToolboxWinItem("Button", new ToolboxNewItem(PatternCustomCommand.LayoutInsertActionItem),
						elementTypes.FindSpecificationType("LayoutActionItem").Icon));
					if (CanInsertSearch(isWebLayout))
					{
						m_Categories[0].Add(new ToolboxWinItem("Search", new ToolboxSearchItem(),
						elementTypes.FindSpecificationType("LayoutSearch").Icon));
					}
					if (CanInsertImage(isWebLayout))
					{
						m_Categories[0].Add(new ToolboxWinItem("Image", typeof(ImageBox),
							elementTypes.FindSpecificationType("LayoutImage").Icon));
					}
					if (CanInsertText(isWebLayout))
					{
						m_Categories[0].Add(new ToolboxWinItem("TextBlock", typeof(SimpleTextBox),
							elementTypes.FindSpecificationType("LayoutTextblock").Icon));
					}
					m_Categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Containers));
					m_Categories[1].Add(new ToolboxWinItem("Group", new ToolboxGroupItem(),
						elementTypes.FindSpecificationType("LayoutActionGroup").Icon));

					if (isWebLayout)
					{
						m_Categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.UserControls));
					}
				}

				// Refreshes the user controls category only when the manager reports a newer
				// update than the last one applied.
				if (isWebLayout && m_updated < CalroRaServices.UserControlsManager.GetLastUpdate(UIServices.KB.WorkingEnvironment.DesignModel))
				{
					m_updated = CalroRaServices.UserControlsManager.GetLastUpdate(UIServices.KB.WorkingEnvironment.DesignModel);
					SDLayoutEditorConfiguration.UpdateCategory_UserControls(m_Categories, 2,
						delegate (ControlDefinition uc)
						{
							return GxControlHelper.UserControlSupportsWebActionGroup(uc);
						}, new SDLayoutEditorConfiguration.CreateItem(SDLayoutEditorConfiguration.CreateWinItem));
				}

				// ToArray hands out a new array on every read.
				ICategoryDescriptor[] retorno = m_Categories.ToArray();
				return retorno;
			}
		}

		public IToolboxItem DefaultItem
		{
			get { return null; }
		}

		#endregion

		#region ILayoutCustomProperties Members

		public object Properties
		{
			get
			{
				// Null when there is nothing to edit; otherwise the properties are labelled as a
				// group or as the application bar, with this bar as target.
				if (!m_HasAppBar && m_SelectedGroup == null)
				{
					return null;
				}
				return new ControlProperties(m_SelectedGroup != null?
					Strings.GroupType : Strings.MTApplicationBar, this);
			}
		}

		#endregion

		#region IActionBarSelectionContainer Members
	
		/// <summary>
		/// Finds the first control tagged with path[index]. If more of the path remains, that
		/// control must be a container able to continue, otherwise false; at the last element, the
		/// control is selected through the callback. No match gives false.
		/// </summary>
		internal static bool TrySelectPath(PatternInstanceElement[] path, int index, Control.ControlCollection controls, Action<Control> setSelectedControl)
		{
			foreach (Control c in controls)
			{
				if (c.Tag == path[index])
				{
					index++;
					if (path.Length > index)
					{
						IActionBarSelectionContainer sc = c as IActionBarSelectionContainer;
						if (sc != null && sc.SelectPath(path, index))
						{
							return true;
						}
						return false;
					}
					else
					{
						setSelectedControl(c);
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// If a control for the element exists but the deeper path failed, rebuilding cannot help,
        /// so it returns false. Otherwise the element may be newer than the controls, so it
        /// rebuilds once and retries.
        /// </summary>
        public bool SelectPath(PatternInstanceElement[] path, int index)
        {
            if (TrySelectPath(path, index, Controls, SetSelectedControl))
            {
                return true;
            }
            foreach (Control c in Controls)
            {
                if (c.Tag == path[index])
                {
                    return false;
                }
            }
			UpdateActions();
			return TrySelectPath(path, index, Controls, SetSelectedControl);
		}
			
		/// <summary>
		/// Called by SetSelectionContainer when another container takes the selection.
		/// </summary>
		public void ClearSelection()
		{
			m_SelectedControlList = null;
			CloseDropDownAndInvalidate();
		}

		public PatternInstanceElement GetSelectedElement()
		{
			if (m_SelectedControlList != null && m_SelectedControlList.Count > 0)
			{
				return m_SelectedControlList[0].Tag as PatternInstanceElement;
			}
			return null;
		}

		/// <summary>
		/// Yields lazily. When the bar is selected, its Tag, the group element, is yielded, and
		/// OnDelete and OnCopy skip it because its parent is not a wrapper.
		/// </summary>
		public IEnumerable<PatternInstanceElement> GetSelectedElements()
		{
			foreach (Control c in m_SelectedControlList)
			{
				PatternInstanceElement elem = c.Tag as PatternInstanceElement;
				if (elem != null)
				{
					yield return elem;
				}
			}
		}

		public PatternInstanceElement GetContextParent()
		{
			return ActionGroupElement;
		}

		public PatternInstanceElement GetContextPrevious()
		{
			// Uses the last right-click point; the label's null Tag means the item is inserted at
			// the start.
			Control prev = GetPreviousInsertPoint(m_ContextClickPoint);
			if (prev != null)
			{
				return prev.Tag as PatternInstanceElement;
			}
			return null;
		}

		/// <summary>
		/// The bar has nothing to prepare before a drag starts.
		/// </summary>
		public void DragMode()
		{
		}

		/// <summary>
		/// Fills its background with the parent's color and paints a small white downward-pointing
		/// triangle.
		/// </summary>
		class DropTriangle : Control
		{
			protected override void OnPaintBackground(PaintEventArgs e)
			{
				using (SolidBrush bgBrush = new SolidBrush(Parent.BackColor))
				{
					e.Graphics.FillRectangle(bgBrush, e.ClipRectangle);
				}
			}
			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.FillPolygon(Brushes.White, new Point[] {
					new Point(ScreenDPI.ScaleWidth(5), ScreenDPI.ScaleHeight(5)),
					new Point(ScreenDPI.ScaleWidth(10), ScreenDPI.ScaleHeight(5)),
					new Point(ScreenDPI.ScaleWidth(7), ScreenDPI.ScaleHeight(8)) });
			}
		}

        /// <summary>
        /// Payload of the "Group" toolbox entry; DropAction turns it into an "actionGroup" item.
        /// </summary>
        class ToolboxGroupItem : ToolboxItem
		{
		}

		/// <summary>
		/// Drag payload for an existing definition element. CallDropAction applies it locally, and
		/// DropAction clones the element's wrapper into the drop parent.
		/// </summary>
		class ToolboxActionGroupItem : ToolboxItem
		{
			PatternInstanceElement m_Elem;

			public ToolboxActionGroupItem(PatternInstanceElement elem)
			{
				m_Elem = elem;
			}

			public PatternInstanceElement Element { get { return m_Elem; } }
		}
		#endregion
	}
}
