/*
 * Implements a small drop-down button for an action bar in the layout editor. The button opens a
 * floating DropDown panel that lists the action items of one group element. The panel opens when
 * the button is pressed, or 200 ms after a drag enters the button. It is added to the container of
 * the enclosing ActionBar and placed under the button. Nested groups inside a panel open their own
 * panels, which the outer panel tracks through WaitFor. Selection, drag starts, double-click
 * go-to-event, drops and context menus on the panel's items update the DropDown's selection list
 * and are reported to the ActionBar found by CallActionBar. A panel opened by a drag auto-hides on
 * a 300 ms timer, while one opened with the mouse stays open until selection moves elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Drawing.Design;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class ActionBarGroupControl : UserControl, ILayoutControl, ILayoutCustomProperties, IActionBarSelectionContainer
	{
		/// <summary>
		/// Created once in the constructor and reused for every open. Its first child is the drop
		/// marker, and the action item controls follow it.
		/// </summary>
		private DropDown m_DropDown;
		/// <summary>
		/// True between mouse down and mouse up, so OnPaint draws the button in its pushed state.
		/// </summary>
		private bool m_Pressed = false;
		/// <summary>
		/// One-shot delay timer created on drag enter. It is null whenever no delayed open is
		/// pending.
		/// </summary>
		private Timer m_DragTimer;
		/// <summary>
		/// True while this control is registered with the ActionBar through RegisterHideDropDown
		/// and subscribed to the panel's VisibleChanged, so the subscription is added only once.
		/// </summary>
		private bool m_NeedUnregister;
		/// <summary>
		/// Set in LoadItem and read by the DropDown to decide which toolbox items may be dropped.
		/// </summary>
		private bool m_IsWebLayout;
		/// <summary>
		/// Element and point recorded on a left press over a layout item. The element is cleared on
		/// mouse leave, on button release or once a drag has started.
		/// </summary>
		private PatternInstanceElement m_DragStartElement;
		private Point m_DragStartPoint;
		/// <summary>
		/// Control and time of the first left click in a possible double-click on an item.
		/// </summary>
		private object m_DoubleClickControl;
		private DateTime m_DoubleClickTime;
		/// <summary>
		/// Position of the last right-click in panel client coordinates, used by GetContextPrevious
		/// to find where a context-menu insert goes.
		/// </summary>
		private Point m_ContextClickPoint;
		private IContainer components;

		public ActionBarGroupControl()
		{
			InitializeComponent();

			// The panel keeps a reference back to this control so it can forward drops, read
			// m_IsWebLayout and let CallActionBar climb from the panel to the bar.
			this.m_DropDown = new DropDown(this);
			this.m_DropDown.MouseClick += new MouseEventHandler(DropDown_MouseClick);
			this.AllowDrop = true;
		}

		/// <summary>
		/// Walks up from this control to the first ActionBar and runs the callback on it. A
		/// DropDown is not a child of its group control, so the walk jumps to the panel's owning
		/// control instead of its Parent. If no ActionBar is found, the callback never runs.
		/// </summary>
		private void CallActionBar(Action<ActionBar> call)
		{
			Control parent = this;
			while (parent != null)
			{
				if (parent is ActionBar)
				{
					call((ActionBar)parent);
					return;
				}
				else if (parent is DropDown)
				{
					parent = ((DropDown)parent).ParentControl;
				}
				else
				{
					parent = parent.Parent;
				}
			}
		}

		private void CallDropAction(ToolboxItem toolboxItem, PatternInstanceElement previousItem)
		{
			// The group element in Tag, set by LoadItem, is the drop target's parent, and
			// previousItem is the item the new one goes after (null means the top).
			CallActionBar(a => a.CallDropAction((PatternInstanceElement)this.Tag, toolboxItem, previousItem));
		}

		private void CallDragAction(PatternInstanceElement actionItem)
		{
			CallActionBar(a => a.CallDragAction(actionItem));
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Fills with the parent's colour so the button blends with whatever hosts it. Parent
			// must be set when painting.
			using (var brush = new SolidBrush(this.Parent.BackColor))
			{
				e.Graphics.FillRectangle(brush, e.ClipRectangle);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Leaves one pixel free at the top and two at the bottom, and keeps the right edge
			// inside the control.
			Rectangle rect = new Rectangle(0, 1, this.Width - 1, this.Height - 3);
			// Uses the visual-style renderer when available and falls back to the classic combo
			// button otherwise.
			if (ComboBoxRenderer.IsSupported)
			{
				ComboBoxRenderer.DrawDropDownButton(e.Graphics, rect, m_Pressed ? System.Windows.Forms.VisualStyles.ComboBoxState.Pressed : System.Windows.Forms.VisualStyles.ComboBoxState.Normal);
			}
			else
			{
				ControlPaint.DrawComboButton(e.Graphics, rect, m_Pressed ? ButtonState.Pushed : ButtonState.Normal);
			}
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			// A new timer is created on every drag enter. OnDragLeave disposes it if the pointer
			// leaves before the 200 ms tick, so passing over the button never opens the panel.
			m_DragTimer = new Timer();
			m_DragTimer.Tick += new EventHandler(DragTimer_Tick);
			m_DragTimer.Interval = 200;
			m_DragTimer.Start();
		}

		private void ShowDropDown()
		{
			// On first open, the panel is added to the ActionBar's container rather than to this
			// button, so it can extend beyond the bar. BringToFront keeps it above sibling
			// controls.
			if (m_DropDown.Parent == null)
			{
				CallActionBar(a => a.Parent.Controls.Add(m_DropDown));
				m_DropDown.BringToFront();
			}

			// Starts at the button's bottom-left corner in screen coordinates. If the panel would
			// pass the screen's right edge, it is right-aligned with the button instead. Example:
			// button at x 1800 and 23 wide, panel 150 wide, screen right 1920: 1950 > 1920, so x
			// becomes 1800 + 23 - 150 = 1673.
			Point pt = this.PointToScreen(new Point(0, this.Height));
			int maxX = pt.X + m_DropDown.Width;
			if (maxX > Screen.FromPoint(pt).Bounds.Right)
			{
				pt.X += this.Width;
				pt.X -= this.m_DropDown.Width;
			}
			// Converts the point into the panel's container coordinates, which requires that the
			// panel was added to an ActionBar's container above.
			pt = m_DropDown.Parent.PointToClient(pt);
			m_DropDown.Location = pt;
			m_DropDown.Show();

			// Register if parent is DropDown or ActionBar, to hide the drop down or auto hide it
			var dropParent = this.Parent as DropDown;
			// When the button sits inside another panel, that panel tracks this one as its open
			// child. The outer panel then does not auto-hide while this one is open and closes it
			// when another child opens.
			if (dropParent != null)
			{
				dropParent.WaitFor(m_DropDown);
			}
			else if (this.Parent is ActionBar)
			{
				((ActionBar)this.Parent).RegisterHideDropDown(this);

				// Guards against subscribing the same handler twice when the panel is reopened
				// while still registered.
				if (!m_NeedUnregister)
				{
					m_DropDown.VisibleChanged += new EventHandler(DropDown_VisibleChanged);
					m_NeedUnregister = true;
				}
			}
		}

		/// <summary>
		/// Removes the visibility handler and clears the flag before HideAll closes nested child
		/// panels first and then this one.
		/// </summary>
		internal void HideDropDown() // Hides this dropdown and recursively all the children
		{
			m_DropDown.VisibleChanged -= new EventHandler(DropDown_VisibleChanged);
			m_NeedUnregister = false;

			m_DropDown.HideAll();
		}

		/// <summary>
		/// Moving or removing the button always closes its panel.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			this.HideDropDown();
		}

		/// <summary>
		/// Removes the panel's visibility handler and the ActionBar registration, but only if they
		/// were set up in ShowDropDown.
		/// </summary>
		private void UnregisterActionBarHide()
		{
			if (m_NeedUnregister)
			{
				m_DropDown.VisibleChanged -= new EventHandler(DropDown_VisibleChanged);

				var actionBar = this.Parent as ActionBar;
				if (actionBar != null)
				{
					actionBar.UnregisterHideDropDown(this);
				}

				m_NeedUnregister = false;
			}
		}

		/// <summary>
		/// The handler is attached after Show, so the next visibility change it sees is the panel
		/// closing.
		/// </summary>
		private void DropDown_VisibleChanged(object sender, EventArgs e)
		{
			this.UnregisterActionBarHide();
		}

		private void DragTimer_Tick(object sender, EventArgs e) // This is a delay, so that the page does not flicker when you basically just pass through this control from somewhere else
		{
			// Disposing inside the tick makes the timer fire only once.
			m_DragTimer.Dispose();
			m_DragTimer = null;

			ShowDropDown();
		}

		protected override void OnDragLeave(EventArgs e)
		{
			if (m_DragTimer != null) // Perhaps the Leave event comes in earlier than the Enter event
			{
				m_DragTimer.Dispose();
				m_DragTimer = null;
			}
			// Leaving the button during a drag while the panel is open starts the panel's
			// auto-hide timer. The panel's own DragEnter pauses that timer if the pointer moves
			// into it.
			if (m_DropDown.Visible)
			{
				m_DropDown.AutoHideOnLeave();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			m_Pressed = true;
			this.Invalidate();

			// Pressing the button toggles the panel. A CTRL-click on a closed panel only shows the
			// pressed look.
			if (m_DropDown.Visible) //hides the dropdown if shown
			{
				this.HideDropDown();
			}
			else if (!Control.ModifierKeys.HasFlag(Keys.Control)) //do not change selection on CTRL pressed
			{
				this.ShowDropDown();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			m_Pressed = false;
			this.Invalidate();
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return null; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			// Tag must be set before UpdateActions, which reads the element back from it.
			this.Tag = elem;
			this.UpdateActions();
			this.m_IsWebLayout = WebLayoutHandler.IsWebLayout(elem);
		}

		private void UpdateActions()
		{
			// Rebuilds the panel's item controls from the group element and leaves the first
			// INITIAL_CONTROL_COUNT children (the drop marker) alone. The first callback hooks a
			// control's mouse events. The second places a control below the one before it: the
			// first item sits MARGIN from the top, and each later one sits MARGIN + 1 below its
			// predecessor. Example at 100% scale: the first item has top 4; if it is 20 tall, the
			// next has top 24 + 5 = 29.
			ActionBar.GeneralUpdateActions(m_DropDown.Controls, DropDown.INITIAL_CONTROL_COUNT, (PatternInstanceElement)this.Tag, 
				c =>
				{
					c.MouseDown += new MouseEventHandler(actionItem_MouseDown);
					c.MouseMove += new MouseEventHandler(actionItem_MouseMove);
					c.MouseLeave += new EventHandler(actionItem_MouseLeave);
					c.MouseUp += new MouseEventHandler(actionItem_MouseUp);
				},
				(c, last) =>
				{
					c.Top = last == m_DropDown.Controls[0] ? ScreenDPI.ScaleHeight(DropDown.MARGIN) : last.Bottom + ScreenDPI.ScaleHeight(DropDown.MARGIN + 1);
					c.Left = ScreenDPI.ScaleWidth(DropDown.MARGIN);
				});

			// Reset double click sequence
			m_DoubleClickControl = null; // Makes no sense to select, remove the group, and then click again on the group to remove anything else

			// Redraw
			this.m_DropDown.FixSize();
			// Resizes the panel to its new items and drops a selection whose controls are no
			// longer in the panel.
			this.m_DropDown.CheckSelection();
		}

		private void actionItem_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Once the user presses an item inside the panel, the ActionBar registration from
				// ShowDropDown is removed and the selection governs hiding from then on.
				this.UnregisterActionBarHide();

				// CTRL toggles the item in a multi-selection. A plain left press replaces the
				// selection.
				if (ModifierKeys.HasFlag(Keys.Control))
				{
					this.AddRemoveSelectedControl(sender as Control);
				}
				else
				{
					this.SetSelectedControl(sender as Control);
				}
			}

			// Only layout controls can start a drag. The press position is kept in the item's own
			// coordinates, matching the e.Location values later seen in MouseMove.
			if (sender is ILayoutControl)
			{
				m_DragStartElement = ((Control)sender).Tag as PatternInstanceElement;
				m_DragStartPoint = e.Location;
			}
		}

		private void actionItem_MouseLeave(object sender, EventArgs e)
		{
			m_DragStartElement = null;
		}


		private void actionItem_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_DragStartElement != null)
			{
				// The left button was released without moving far enough, so no drag starts.
				if ((e.Button & MouseButtons.Left) == 0)
				{
					m_DragStartElement = null;
					return;
				}
				// A drag starts once the pointer moves more than 5 px on either axis. Example:
				// press at (10,10) and move to (16,11): dx = 6 > 5, so the item is dragged and the
				// record is cleared so it fires only once.
				if (Math.Abs(m_DragStartPoint.X - e.X) > 5 || Math.Abs(m_DragStartPoint.Y - e.Y) > 5)
				{
					CallDragAction(m_DragStartElement);

					m_DragStartElement = null;
				}
			}
		}

		private void actionItem_MouseUp(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			if (control == null)
			{
				return;
			}

			if (e.Button == MouseButtons.Left)
			{
				// The first left release records the control and time. A second release on the
				// same control within 500 ms selects it and dispatches the go-to-event command,
				// but only if the control's element has type "LayoutActionItem". Any other release
				// aborts the sequence.
				if (m_DoubleClickControl != null) // Coming from double-click sequence
				{
					if (m_DoubleClickControl.Equals(sender) &&
						(control.Tag is PatternInstanceElement) &&
						((PatternInstanceElement)control.Tag).Type == "LayoutActionItem" &&
						DateTime.Now.Subtract(m_DoubleClickTime).TotalMilliseconds <= 500d)
					{
						// Select action item and go to event
						this.SetSelectedControl(control);
						UIServices.CommandDispatcher.Dispatch(CommandKeys.Patterns.WWD_GoToEvent);
					}
					else
					{
						m_DoubleClickControl = null; // nothing, double-click sequence aborted
					}
				}
				// After an abort the field is null, so this release immediately becomes the first
				// click of a new sequence.
				if (m_DoubleClickControl == null)
				{
					m_DoubleClickControl = sender;
					m_DoubleClickTime = DateTime.Now;
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				this.UnregisterActionBarHide();
				this.SetSelectedControl(control);
				// The menu is shown at screen coordinates, while the point is also kept in panel
				// coordinates for GetContextPrevious.
				Point pt = control.PointToScreen(e.Location);
				m_ContextClickPoint = m_DropDown.PointToClient(pt);
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_LayoutContext", pt);
			}
		}

		/// <summary>
		/// A right-click on empty panel space selects the group button itself, so context commands
		/// act on the group and insert at the clicked position.
		/// </summary>
		private void DropDown_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.UnregisterActionBarHide();
				this.SetSelectedControl(this);
				m_ContextClickPoint = e.Location;
				Point pt = m_DropDown.PointToScreen(e.Location);
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_LayoutContext", pt);
			}
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			// A new property wrapper is built on each access.
			get { return new ControlProperties(Strings.GroupType, this); }
		}

		public bool SelectPath(PatternInstanceElement[] path, int index)
		{
			// Selects path[index] among the panel's items and opens the panel on success.
			if (ActionBar.TrySelectPath(path, index, m_DropDown.Controls, this.SetSelectedControl))
			{
				this.ShowDropDown();
				return true;
			}
			else
			{
				// If a control for that element already exists, rebuilding the items cannot help,
				// so the method gives up.
				foreach (Control c in m_DropDown.Controls)
				{
					if (c.Tag == path[index])
					{
						return false;
					}
				}

				// Try again, another control could have appeared
				this.UpdateActions();

				// Otherwise the element may be new, so the method retries once after UpdateActions
				// has created its control.
				if (ActionBar.TrySelectPath(path, index, m_DropDown.Controls, this.SetSelectedControl))
				{
					this.ShowDropDown();
					return true;
				}
			}
			return false;
		}

		#endregion

		#region IActionBarSelectionContainer Members

		public void ClearSelection()
		{
			// Clears this panel's selection. When nothing was selected, SetSelectedControl returns
			// early.
			m_DropDown.SetSelectedControl(null);
		}

		#endregion

		#region Selected items

		private void SetSelectedControl(Control control)
		{
			m_DropDown.SetSelectedControl(control);
			// Every selection change is reported to the ActionBar together with this control as
			// the container of the selected controls.
			CallActionBar(a => a.SetSelection(m_DropDown.SelectedControls, this));
		}

		private void AddRemoveSelectedControl(Control control)
		{
			m_DropDown.AddRemoveSelectedControl(control);
			CallActionBar(a => a.SetSelection(m_DropDown.SelectedControls, this));
		}

		#endregion

		#region Command controller support

		public PatternInstanceElement GetSelectedElement()
		{
			// The first entry of the panel's selection list is the primary selected element.
			return m_DropDown.GetSelectedElement();
		}

		public IEnumerable<PatternInstanceElement> GetSelectedElements()
		{
			return m_DropDown.GetSelectedElements();
		}

		public PatternInstanceElement GetContextParent()
		{
			return this.Tag as PatternInstanceElement;
		}
		
		public PatternInstanceElement GetContextPrevious()
		{
			// Returns the element of the last item above the last right-click, or null when the
			// click was above every item, which means insert at the top.
			Control insertPoint = m_DropDown.GetPreviousInsertPoint(m_ContextClickPoint);
			return insertPoint == null ? null : insertPoint.Tag as PatternInstanceElement;
		}

		#endregion

		public void DragMode()
		{
			// Puts the panel into auto-hide mode, as if a drag had left the button.
			m_DropDown.AutoHideOnLeave();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up a fixed 23 x 23 button with font-based auto-scaling.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			this.Width = 23;
			this.Height = 23;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
		}

		#endregion

		#region DropDown

		/// <summary>
		/// Floating panel that lists a group's items. It is hosted in the ActionBar's container
		/// rather than inside its group button. It paints a cached fake-transparent background with
		/// a shadow, draws selection rectangles and shows a drop marker while a toolbox item is
		/// dragged over it.
		/// </summary>
		private class DropDown : Control, IEditorWithEvents
		{
			// m_DropDown can contain child DropDown (for groups), but of course ActionControls (which are put inside the DropDown) don't contain any DropDown

			internal const int INITIAL_CONTROL_COUNT = 1; //m_rectDropPoint
			internal const int MARGIN = 4;
			/// <summary>
			/// Width of the shadow strip reserved on the right and bottom edges.
			/// </summary>
			private const int SHADOW_SIZE = 5;
			private const int SHADOW_MARGIN = 2;
			private const int MIN_WIDTH = 50;
			private const int MIN_HEIGHT = 20;

			/// <summary>
			/// A 3 px black bar that shows where a dragged toolbox item would be inserted.
			/// </summary>
			private Control m_rectDropPoint;
			private ActionBarGroupControl m_ParentControl;
			// m_SelectedControlList indica los controles seleccionados, que pueden ser solo de uno de los niveles, es decir, directamente en esta lista.
			private List<Control> m_SelectedControlList;
			/// <summary>
			/// Cached background image that is rebuilt on the next paint whenever it is null.
			/// </summary>
			private Bitmap m_Behind;
			private Timer m_AutoHideTimer;
			/// <summary>
			/// In auto-hide mode, TryHide may close the panel even while it holds a selection.
			/// </summary>
			private bool m_AutoHideMode;
			/// <summary>
			/// True while a drag is over the panel, which stops TryHide from restarting the
			/// auto-hide timer.
			/// </summary>
			private bool m_InsideDrag;

			// Two kind of auto-hide
			/// If you enter the drop down through the DRAG enter, it will be auto-hideable on LEAVE,
			/// but if you open it with the mouse, it is not auto-hidden but remains visible (selectable); you must select another control
			/// or click outside everything to hide it

			private DropDown m_OpenChildren;

			public DropDown(ActionBarGroupControl parentControl)
			{
				m_ParentControl = parentControl;
				this.AllowDrop = true;
				this.BackColor = SystemColors.Control;
				this.Visible = false;

				m_rectDropPoint = new Control();
				m_rectDropPoint.BackColor = Color.Black;
				// The initial width uses the unscaled shadow size. OnResize later corrects it with
				// the DPI-scaled value.
				m_rectDropPoint.Size = new Size(this.Width - ActionBarGroupControl.DropDown.SHADOW_SIZE, 3);
				m_rectDropPoint.Visible = false;
				this.Controls.Add(m_rectDropPoint);
			}

			public Control ParentControl
			{
				get { return m_ParentControl; }
			}

			#region Events

			protected override void OnResize(EventArgs e)
			{
				base.OnResize(e);
				m_rectDropPoint.Width = this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE);
			}

			private void DropDown_Deactivate(object sender, EventArgs e)
			{
				this.TryHide();
			}

			protected override void OnPaintBackground(PaintEventArgs e)
			{
				// The background is built once per show, resize or drag leave. Because the shadow
				// edges show what lies behind, sibling controls that overlap this panel are drawn
				// into a bitmap sized like the container. That bitmap is then drawn offset by
				// (-Left, -Top) so container coordinates line up with this panel.
				if (m_Behind == null)
				{
					m_Behind = new Bitmap(this.Width, this.Height);
					using (var g = Graphics.FromImage(m_Behind))
					{
						// Painting behind the DropDown:
						// a) NonDropDowns: We are going to draw them from the source because the items of the drop-down's parent could be over some transparency
						//                  but we don't want to include here the items of an open parent drop-down that is covering some other visible items below the drop-down
						// b) ParentDropDowns: But then, draw the parent drop-down, which could include another transparency to other new items

						Rectangle rect;

						if (this.Parent != null)
						{
							// a) NonDropDowns
							using (Bitmap parentImage = new Bitmap(this.Parent.Width, this.Parent.Height))
							{
								foreach (Control c in this.Parent.Controls)
								{
									rect = c.Bounds;
									// In the first pass, every overlapping control except other
									// panels is drawn.
									if (rect.IntersectsWith(this.Bounds) && !(c is ActionBarGroupControl.DropDown))
									{
										c.DrawToBitmap(parentImage, c.Bounds);
									}
								}

								// b) ParentDropDowns
								foreach (Control c in this.Parent.Controls)
								{
									rect = c.Bounds;
									// In the second pass, only panels that enclose this one are
									// drawn on top, so an open outer panel hides the items it
									// covers.
									if (rect.IntersectsWith(this.Bounds) && this.IsParentDropDown(c))
									{
										c.DrawToBitmap(parentImage, c.Bounds);
									}
								}
								g.DrawImage(parentImage, -this.Left, -this.Top);
							}
						}

						// Paint the shadow
						OnPaintShadow(g);

						// Paint the DropDown
						rect = new Rectangle(0, 0, this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE + 1), this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE + 1));
						g.FillRectangle(SystemBrushes.Control, rect);
						g.DrawRectangle(Pens.Black, rect);
					}
				}

				e.Graphics.DrawImageUnscaled(m_Behind, 0, 0);
			}


			private void OnPaintShadow(Graphics g)
			{
				using (var texture = new TextureBrush(Jalnora.Patterns.WorkWithDevices.Resources.Icons.tshadowright, System.Drawing.Drawing2D.WrapMode.Tile))
				using (var texture2 = new TextureBrush(Jalnora.Patterns.WorkWithDevices.Resources.Icons.tshadowdown, System.Drawing.Drawing2D.WrapMode.Tile))
				{
					// Offsets the tiled textures so the tile pattern starts at the bottom and
					// right strips.
					texture2.TranslateTransform(0, this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE));
					texture.TranslateTransform(this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), 0);

					// The bottom and right strips start SHADOW_SIZE + 2 from the corner and stop
					// short of the far corner. The corner images then fill those ends.
					Rectangle rectDown = new Rectangle(ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE + 2), this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE), this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE + 7), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE));
					Rectangle rectRight = new Rectangle(this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE + 2), ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE + 7));

					g.FillRectangle(texture2, rectDown);
					g.FillRectangle(texture, rectRight);

					//TopRight, DownRight and DownLeft corners
					g.DrawImage(Jalnora.Patterns.WorkWithDevices.Resources.Icons.tshadowtopright, new Rectangle(this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE - 3), ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE)));
					g.DrawImage(Jalnora.Patterns.WorkWithDevices.Resources.Icons.tshadowdownright, new Rectangle(this.Width - ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE)));
					g.DrawImage(Jalnora.Patterns.WorkWithDevices.Resources.Icons.tshadowdownleft, new Rectangle(ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE - 3), this.Height - ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.SHADOW_SIZE), ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_SIZE)));
				}
			}

			private void InvalidateBackground()
			{
				// Setting the cache to null makes the next paint rebuild it.
				if (m_Behind != null) // Nothing to invalidate if not painted yet
				{
					m_Behind.Dispose();
				}
				m_Behind = null;
			}

			protected override void OnVisibleChanged(EventArgs e)
			{
				// The surroundings may have changed since the last show, so the snapshot is
				// rebuilt.
				base.OnVisibleChanged(e);
				this.InvalidateBackground();
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
				if (m_Behind != null)
				{
					m_Behind.Dispose();
				}
			}

			#endregion

			/// <summary>
			/// Walks up from this panel's group button, jumping from each panel to its group button
			/// and from every other control to its Parent, and stops at the ActionBar. Example:
			/// group B sits in panel A, and this is B's panel. The walk goes from B to B.Parent =
			/// panel A, so the method returns true for panel A.
			/// </summary>
			private bool IsParentDropDown(Control c2)
			{
				if (c2 == this)
				{
					return false;
				}

				Control c1 = this.ParentControl;

				while (c1 != null && !(c1 is ActionBar))
				{
					if (c1 == c2)
					{
						return true;
					}
					else if (c1 is ActionBarGroupControl.DropDown)
					{
						c1 = ((ActionBarGroupControl.DropDown)c1).ParentControl;
					}
					else
					{
						c1 = c1.Parent;
					}
				}
				return false;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				// Only selection rectangles are drawn here, because the background and items paint
				// themselves.
				ActionBar.DrawSelectionRectangle(e.Graphics, m_SelectedControlList);
			}

			#region Auto hiding

			public void AutoHideOnLeave()
			{
				// Only the first call creates and starts the timer. Later calls do nothing while
				// it exists.
				if (m_AutoHideTimer == null)
				{
					m_AutoHideMode = true;
					m_AutoHideTimer = new Timer();
					m_AutoHideTimer.Tick += new EventHandler(AutoHideTimer_Tick);
					m_AutoHideTimer.Interval = 300;
					m_AutoHideTimer.Start();
				}
			}

			private void AutoHideTimer_Tick(object sender, EventArgs e)
			{
				if (m_OpenChildren != null) // Child drop is still open, for example A action group B control is open, you are exiting over A, so the timer is triggered, but it should not be hidden because it contains B, which is open
				{
					// Just wait until the child is closed and return here
					m_AutoHideTimer.Stop(); // Still wait until a new timeout although the child is visible, in case it was left open by accident
					return;
				}

				// Hide
				m_AutoHideTimer.Dispose();
				m_AutoHideTimer = null;

				TryHide();
			}

			protected override void OnDragEnter(DragEventArgs drgevent)
			{
				// Entering the panel pauses any pending auto-hide.
				m_InsideDrag = true;
				if (m_AutoHideTimer != null)
				{
					m_AutoHideTimer.Stop();
				}
			}

			protected override void OnDragLeave(EventArgs e)
			{
				m_InsideDrag = false;
				if (m_AutoHideTimer != null)
				{
					m_AutoHideTimer.Start();
				}
				// Leaving hides the marker and rebuilds the background the marker was drawn over.
				m_rectDropPoint.Visible = false;
				InvalidateBackground();
				Invalidate();
			}

			protected override void OnDragOver(DragEventArgs e)
			{
				// Only toolbox items valid for this layout kind are accepted. The marker goes half
				// a scaled SHADOW_MARGIN below the previous item, or at the top. Example at 100%
				// scale: previous bottom 40 gives 40 + 2 / 2 = 41.
				if (ActionBar.ValidToolboxDrop(m_ParentControl.m_IsWebLayout, e.Data.GetData("System.Drawing.Design.ToolboxItem")))
				{
					e.Effect = DragDropEffects.Move;

					Control insertionPoint = GetPreviousInsertPoint(e);

					m_rectDropPoint.Top = (insertionPoint == null ? 0 : insertionPoint.Bottom + ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.SHADOW_MARGIN) / 2);
					m_rectDropPoint.Visible = true;
				}
			}

			protected override void OnDragDrop(DragEventArgs e)
			{
				m_InsideDrag = false;
				if (m_AutoHideTimer != null)
				{
					// A pending auto-hide is run at once, so an auto-hiding panel closes before
					// the drop action runs unless a child is still open.
					AutoHideTimer_Tick(null, null);
				}
				m_rectDropPoint.Visible = false;

				ToolboxItem toolboxItem = e.Data.GetData("System.Drawing.Design.ToolboxItem") as ToolboxItem;
				if (ActionBar.ValidToolboxDrop(m_ParentControl.m_IsWebLayout, toolboxItem))
				{
					Control insertPoint = GetPreviousInsertPoint(e);
					m_ParentControl.CallDropAction(toolboxItem, insertPoint == null ? null : (PatternInstanceElement)insertPoint.Tag);
				}
			}

			private Control GetPreviousInsertPoint(DragEventArgs e)
			{
				//Find mouse position in control coordinates instead of screen coordinates and get the insert point
				Point pt = this.PointToClient(new Point(e.X, e.Y));
				return GetPreviousInsertPoint(pt);
			}

			/// <summary>
			/// Scans children in collection order, which UpdateActions keeps top to bottom. It
			/// returns the last layout item whose vertical midpoint is at or above pt.Y. Example:
			/// items at top 4 and top 29, each 20 tall, have midpoints 14 and 39. For pt.Y = 30,
			/// the scan stops at the second item, so the first item is returned.
			/// </summary>
			internal Control GetPreviousInsertPoint(Point pt)
			{
				Control insertionPoint = null;
				foreach (Control c in this.Controls)
				{
					if (c is ILayoutControl)
					{
						if (pt.Y < c.Top + c.Height / 2)
						{
							break;
						}
						insertionPoint = c;
					}
				}
				return insertionPoint;
			}

			internal void FixSize()
			{
				int maxRight = 0;
				// The widest item sets the width, and the drop marker is skipped.
				for (int i = ActionBarGroupControl.DropDown.INITIAL_CONTROL_COUNT; i < this.Controls.Count; i++)
				{
					maxRight = Math.Max(maxRight, this.Controls[i].Right);
				}

				//compare scaled (local) widths
				this.Width = Math.Max(ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.MIN_WIDTH), maxRight + ScreenDPI.ScaleWidth(ActionBarGroupControl.DropDown.MARGIN + ActionBarGroupControl.DropDown.SHADOW_SIZE));
				// The last child sets the height. With no items, that child is the marker: 3 + 9 =
				// 12, so MIN_HEIGHT (20) wins at 100% scale. Example width: widest right 120 gives
				// 120 + 4 + 5 = 129.
				this.Height = Math.Max(ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.MIN_HEIGHT), this.Controls[this.Controls.Count - 1].Bottom + ScreenDPI.ScaleHeight(ActionBarGroupControl.DropDown.MARGIN + ActionBarGroupControl.DropDown.SHADOW_SIZE));

				this.InvalidateBackground();
				this.Invalidate();
			}

			#endregion

			#region Selected items

			internal IList<Control> SelectedControls
			{
				get
				{
					return m_SelectedControlList;
				}
			}

			internal void SetSelectedControl(Control control)
			{
				// Returns early if the control is already the primary selection, or if it is null
				// and nothing is selected.
				if ((m_SelectedControlList == null || m_SelectedControlList.Count == 0) ? control == null : m_SelectedControlList[0] == control)
				{
					return;
				}

				if (control == null)
				{
					m_SelectedControlList = null;
				}
				else if (m_SelectedControlList == null || !m_SelectedControlList.Remove(control))
				{
					m_SelectedControlList = new List<Control> { control};
				}
				else
				{
					m_SelectedControlList.Insert(0, control);
				}

				this.CloseDropDownAndInvalidate(control);
			}

			internal void AddRemoveSelectedControl(Control control)
			{
				// Toggles the control: an absent control is inserted first and a present one is
				// removed. The list can become empty without becoming null, and TryHide and
				// ContainsSelection still count an empty list as a selection.
				if (m_SelectedControlList == null)
				{
					m_SelectedControlList = new List<Control> { control};
				}
				else if (!m_SelectedControlList.Remove(control))
				{
					m_SelectedControlList.Insert(0, control);
				}

				this.CloseDropDownAndInvalidate(null); // sometimes "control" could remains selected
			}

			private void CloseDropDownAndInvalidate(Control control)
			{
				// Any selection ends auto-hide mode, so the panel stays open.
				m_AutoHideMode = false; // If there was an exit and the timer tick has not been called yet, you should NOT hide it b/c you appending to the same DropDown

				// Closes the open child unless it is the panel of the control just selected. A
				// child whose subtree holds a selection is kept as well.
				if (m_OpenChildren == null || m_OpenChildren.m_ParentControl != control)
				{
					this.HideOpenChildren(false);
				}
				this.Invalidate();
				this.TryHide();
			}

			internal PatternInstanceElement GetSelectedElement()
			{
				if (m_SelectedControlList != null && m_SelectedControlList.Count > 0)
				{
					return m_SelectedControlList[0].Tag as PatternInstanceElement;
				}
				return null;
			}

			internal IEnumerable<PatternInstanceElement> GetSelectedElements()
			{
				if (m_SelectedControlList == null)
				{
					yield break;
				}

				foreach (Control control in m_SelectedControlList)
				{
					PatternInstanceElement elem = control.Tag as PatternInstanceElement;
					if (elem != null)
					{
						yield return elem;
					}
				}
			}

			#endregion

			private void TryHide()
			{
				// Hides only when nothing is selected or the panel is in auto-hide mode, and only
				// when no child is open. With a timer pending, the panel waits for the next tick
				// instead, and the timer is not restarted while a drag is inside.
				if (m_SelectedControlList == null || m_AutoHideMode)
				{
					if (m_OpenChildren == null)
					{
						if (m_AutoHideTimer == null) // A parent decided to hide
						{
							this.Hide();
						}
						else
						{
							if (!m_InsideDrag)
							{
								m_AutoHideTimer.Start(); // Restart, since a previous tick may have returned early while a child was still open
							}
						}
					}
				}
			}

			internal void HideAll() // Hide this dropdown and recursively all the children
			{
				// Children go first, and each child hides its own children recursively.
				this.HideOpenChildren(true);
				this.Hide();
			}

			private void HideOpenChildren(bool force)
			{
				if (m_OpenChildren != null)
				{
					// An unforced close keeps a child whose subtree still holds a selection.
					if (!force && m_OpenChildren.ContainsSelection)
					{
						return;
					}

					// The handler is removed before hiding, so dropDown_VisibleChanged does not
					// run TryHide on this panel.
					m_OpenChildren.VisibleChanged -= new EventHandler(dropDown_VisibleChanged);
					m_OpenChildren.HideAll();
					m_OpenChildren = null;
				}
			}

			private bool ContainsSelection
			{
				get
				{
					// True if this panel or any open descendant has a non-null selection list.
					return (m_SelectedControlList != null || (m_OpenChildren != null && m_OpenChildren.ContainsSelection));
				}
			}

			internal void CheckSelection() // called after the actions are updated
			{
				if (m_SelectedControlList != null)
				{
					// Keeps the selection if any selected control is still a child of this panel.
					// Otherwise the selection is cleared and repainted.
					foreach (Control c in this.Controls)
					{
						if (m_SelectedControlList.Contains(c))
						{
							return;
						}
					}

					// Remove selection from this dropdown
					m_SelectedControlList = null;
					this.Invalidate();
				}
			}

			internal void WaitFor(ActionBarGroupControl.DropDown dropDown)
			{
				if (m_OpenChildren != null)
				{
					// The handler is removed first so reopening the same child never subscribes
					// twice. A different previous child is closed.
					m_OpenChildren.VisibleChanged -= new EventHandler(dropDown_VisibleChanged);
					if (m_OpenChildren != dropDown)
					{
						m_OpenChildren.HideAll();
					}
				}
				m_OpenChildren = dropDown;
				m_OpenChildren.VisibleChanged += new EventHandler(dropDown_VisibleChanged);
			}

			private void dropDown_VisibleChanged(object sender, EventArgs e)
			{
				DropDown child = sender as DropDown;
				// When the tracked child hides, the panel stops tracking it and may now hide
				// itself.
				if (child != null && !child.Visible)
				{
					child.VisibleChanged -= new EventHandler(dropDown_VisibleChanged);
					m_OpenChildren = null;
					this.TryHide();
				}
			}

			#region IEditorWithEvents Members

			public void OnTriggerFocus()
			{
			}

			#endregion
		}

		#endregion
	}
}
