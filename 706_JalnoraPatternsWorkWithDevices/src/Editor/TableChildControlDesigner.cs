/*
 * Designer for controls inside layout tables. It adds a small "select parent" glyph at the top
 * right of a selected control. The glyph's behaviour finds the nearest ILayoutRoot ancestor: a
 * left click asks it to select the control's parent, and a right click shows its context menu.
 * Hovering starts a timer that shows a tooltip below the control after a delay. Dragging a control
 * moves it only when its pattern element is editable. AddGlyphs is static so the table designer
 * can reuse it.
 */
using System;
using System.Linq;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Patterns.WorkWithDevices.Objects;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TableChildControlDesigner : ControlDesigner 
	{
		internal const int SELECT_PARENT_X_FROM_RIGHT = 22;

		private class SelectParentGlyph : Glyph
		{
			private BehaviorService m_BehaviorService;
			private Control m_Control;
			private bool m_Enabled;


			public class ClickBehavior : Behavior
			{
				private readonly ToolTip m_ToolTip = new ToolTip();
				private MouseButtons m_ClickButton;
				private Timer m_ToolTipTimer;
				int TOOLTIP_TIME = 5000;	// 5 seg
				int SHOW_DELAY = 800;			// delay de tip inicial = 0.8 seg

				public override bool OnMouseDown(Glyph g, MouseButtons button, System.Drawing.Point mouseLoc)
				{
					// The pressed button is recorded so the release can be matched to it.
					// OnMouseLeave resets it to None, which cancels a press that leaves the glyph.
					m_ClickButton = button;
					return true;
				}

				public override bool OnMouseUp(Glyph g, System.Windows.Forms.MouseButtons button)
				{
					if (button == m_ClickButton)
					{
						Control control = (g as TableChildControlDesigner.SelectParentGlyph).m_Control;
						ILayoutRoot rootForm = null;
						// Walks up the parents to the first ILayoutRoot. If no ancestor implements
						// it, the click does nothing.
						for (Control c = control; c != null; c = c.Parent)
						{
							rootForm = c as ILayoutRoot;
							if (rootForm != null)
								break;
						}
						if (rootForm != null)
						{
							if (button == MouseButtons.Left)
								rootForm.SelectParent(control);
							else if (button == MouseButtons.Right)
								rootForm.ShowContextMenu(control, Cursor.Position);
						}
					}
					return true;
				}

				public override bool OnMouseEnter(Glyph g)
				{
					// The timer is created once and reused. Each enter restarts it with the 0.8
					// second delay and records which control the tooltip belongs to.
					if (m_ToolTipTimer == null)
					{
						m_ToolTipTimer = new Timer();
						m_ToolTipTimer.Tick += new EventHandler(ToolTipTimer_Tick);
					}
					m_ToolTipTimer.Interval = SHOW_DELAY;
					m_ToolTipTimer.Start();
					m_ToolTipTimer.Tag = (g as SelectParentGlyph).m_Control;
					return base.OnMouseEnter(g);
				}
				void ToolTipTimer_Tick(object sender, EventArgs e)
				{
					Control mainWindow = UIServices.Environment.MainWindow as Control; // base de la ventana del main (sin barra)
					Control parent = m_ToolTipTimer.Tag as Control;
					Point pos = parent.PointToScreen(Point.Empty);
					// The timer is stopped so the tooltip is shown only once per hover.
					m_ToolTipTimer.Stop();
					m_ToolTipTimer.Tag = null;
					// The tooltip position is converted into the main window's coordinates and
					// placed at the control's bottom edge.
					pos.Offset(-mainWindow.Left, parent.Height - mainWindow.Top);
					m_ToolTip.Show(Strings.SelectParentClickTooltip, mainWindow, pos, TOOLTIP_TIME);
				}
				public override bool OnMouseLeave(Glyph g)
				{
					m_ClickButton = MouseButtons.None;
					if (m_ToolTipTimer != null)
					{
						m_ToolTipTimer.Tag = null;
						m_ToolTipTimer.Stop();
					}
					// Hiding is done regardless of state; it covers a tooltip that is still
					// showing when the pointer leaves.
					m_ToolTip.Hide(UIServices.Environment.MainWindow);		// ya hubiera expirado
					return base.OnMouseLeave(g);
				}
			} // ClickBehavior

			public SelectParentGlyph(BehaviorService behaviorService, Control control) : base (new ClickBehavior())
			{
				m_BehaviorService = behaviorService;
				m_Control = control;
			}

			private bool Enabled
			{
				get
				{
					// The glyph is live only for sited controls that the selection service reports
					// as selected.
					if (m_Control.Site == null)
						return false;
					else
						return (m_Control.Site.GetService(typeof(ISelectionService)) as ISelectionService).GetComponentSelected(m_Control);
				}
			}

			public override void Paint(PaintEventArgs pe)
			{
				// The enabled state is cached at paint time, so hit-testing matches what was last
				// drawn.
				m_Enabled = Enabled;
				if (m_Enabled)
					pe.Graphics.DrawImageUnscaled(global::Jalnora.Patterns.WorkWithDevices.Resources.Icons.SelectParent, Bounds.Location);	
			}

			public override Rectangle Bounds
			{
				get
				{
					Point location = m_BehaviorService.ControlToAdornerWindow(m_Control);
					// The glyph sits a fixed 22px in from the right edge and 7px above the top. On
					// a control 200px wide, it starts 178px from the control's left.
					location.X += m_Control.Width - SELECT_PARENT_X_FROM_RIGHT;
					location.Y -= 7;
					Size size = new Size(14, 14);	// en vez de 16x16, para ajustar al borde más cercano
					return new Rectangle(location, size);
				}
			}

			public override Cursor GetHitTest(Point p)
			{
				// The hand cursor appears only over a visible glyph. A null result lets other
				// glyphs or the default cursor handle the point.
				if (m_Enabled && Bounds.Contains(p))
					return Cursors.Hand;
				return null;
			}
		}

		public static GlyphCollection AddGlyphs(GlyphCollection collection, GlyphSelectionType selectionType, BehaviorService behaviorService,
			Control control)
		{
			// Glyphs are added only for selected controls. The control must be sited, since its
			// Site is read without a check.
			if (selectionType != GlyphSelectionType.NotSelected)
			{
				IDesignerHost host = control.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
				// Direct children of the root component get no select-parent glyph. If no designer
				// host is found, the glyph is still added.
				if (host == null || host.RootComponent != control.Parent)	// si es hijo del Form (raíz) no tiene parent por ahora
					collection.Insert(0, new SelectParentGlyph(behaviorService, control));
			}
			return collection;
		}

		public override GlyphCollection GetGlyphs(GlyphSelectionType selectionType)
		{
			return AddGlyphs(base.GetGlyphs(selectionType), selectionType, BehaviorService, Control);
		}

		protected override void OnMouseDragMove(int x, int y)
		{
			// Drag-moves are ignored for elements the serializer reports as not editable, so those
			// controls stay in place.
			if (GxmlSerializer.IsEditable(Control.Tag as PatternInstanceElement))
				base.OnMouseDragMove(x, y);
		}

	}
}
