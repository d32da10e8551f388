/*
 * A SplitContainer holding one control per panel whose splitter position is saved to and restored
 * from a user setting named by Tag. Positions are stored relative to the container size in units
 * of 1/10000, so 30 percent is 3000. Restoring and saving both wait for Application.Idle: new
 * instances queue in s_RestoreList and moved ones in s_MovedList, and each static idle handler
 * drains its list once and unsubscribes. Paint draws three grip dots centred on the splitter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SplitControl : SplitContainer
	{
		/// <summary>
		/// Used both as the splitter width and as the spacing between the grip dots.
		/// </summary>
		internal const int MARGIN = 10;

		private int m_DefaultSplitDistance;
		private bool m_SecondIsCollapsible;

		public SplitControl(Control first, Control second, string userSettingName, bool vertical, int defaultDistance, bool secondIsCollapsible)
		{
			Dock = DockStyle.Fill;
			Orientation = vertical ? Orientation.Vertical : Orientation.Horizontal;
			Panel1.Controls.Add(first);
			Panel2.Controls.Add(second);
			this.SplitterWidth = MARGIN;
			Tag = userSettingName;
			SplitterMoved += new SplitterEventHandler(split_SplitterMoved);
			Paint += new PaintEventHandler(split_Paint);

			// The default is a percentage scaled to the 1/10000 units of the saved setting;
			// defaultDistance 30 gives 3000.
			m_DefaultSplitDistance = defaultDistance * 100;
			m_SecondIsCollapsible = secondIsCollapsible;

			// The idle handler is subscribed only by the first instance queued, so it runs once
			// per batch.
			if (s_RestoreList.Count == 0)
			{
				Application.Idle += new EventHandler(Application_Idle_SplitterRestore);
			}
			s_RestoreList.Add(this);
		}

		void split_SizeChanged(object sender, EventArgs e)
		{
			FixSplitMinSize();
		}

		/// <summary>
		/// When the width fits both controls' minimum widths, those minimums apply. Otherwise, if
		/// the width is at least 50, both minimums fall to 25 and a splitter beyond the width is
		/// recentred. Below 50 nothing changes.
		/// </summary>
		void FixSplitMinSize()
		{
			Control firstControl = Panel1.Controls[0];
			Control secondControl = Panel2.Controls[0];
			if (Width >= firstControl.MinimumSize.Width + secondControl.MinimumSize.Width)
			{
				SetSplitMinSize(firstControl.MinimumSize.Width, secondControl.MinimumSize.Width);
			}
			else if (Width >= 50)
			{
				SetSplitMinSize(25, 25);
				if (SplitterDistance > Width)
					SplitterDistance = Width / 2;
			}
		}

		void SetSplitMinSize(int p1, int p2)
		{
			if (Panel1MinSize != p1 ) 
				Panel1MinSize = p1;
			// A collapsible second panel always gets a minimum of 0, whatever p2 is.
			if (m_SecondIsCollapsible)
				Panel2MinSize = 0;
			else
				if (Panel2MinSize != p2) Panel2MinSize = p2;
		}

		protected override void Dispose(bool disposing)
		{
 			base.Dispose(disposing);
			if (s_RestoreList.Contains(this))
			{
				s_RestoreList.Remove(this);
				if (s_RestoreList.Count == 0)
				{
					Application.Idle -= new EventHandler(Application_Idle_SplitterRestore);
				}
			}
			if (s_MovedList.Contains(this))
			{
				s_MovedList.Remove(this);
				if (s_MovedList.Count == 0)
				{
					Application.Idle -= new EventHandler(Application_Idle_SplitterMoved);
				}
			}
		}

		static private List<SplitControl> s_RestoreList = new List<SplitControl>();

		/// <summary>
		/// Each queued split that has a parent gets its saved value, or the default when the
		/// setting is missing or not an integer. That value is scaled to the current size and
		/// clamped between the panel minimums; with 3000 on a width of 800 the splitter lands at
		/// 240. Only then is SizeChanged hooked, so resizes keep the minimums.
		/// </summary>
		static void Application_Idle_SplitterRestore(object sender, EventArgs e)
		{
			Application.Idle -= new EventHandler(Application_Idle_SplitterRestore);
			foreach (SplitControl split in s_RestoreList)
			{
				if (split.Parent != null)
				{
					if (split.Orientation == Orientation.Vertical)
					{
						split.FixSplitMinSize();
					}
					int splitRelativeChanged;
					string userSetting;
					if (!ConfigurationHelper.TryGetUserSetting((string)split.Tag, out userSetting)
						|| !int.TryParse(userSetting, out splitRelativeChanged))
						splitRelativeChanged = split.m_DefaultSplitDistance;

					int totalDistance = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
					int splitDistance = splitRelativeChanged * totalDistance / 10000;
					if (splitDistance < split.Panel1MinSize)
					{
						splitDistance = split.Panel1MinSize;
					}
					if (splitDistance > totalDistance - split.Panel2MinSize)
					{
						splitDistance = totalDistance - split.Panel2MinSize;
					}

					// After clamping to the second panel, the distance can still be below
					// Panel1MinSize when the control is too small, and then the splitter is left
					// as it is.
					if (splitDistance >= split.Panel1MinSize)
						split.SplitterDistance = splitDistance;

					split.SizeChanged += new EventHandler(split.split_SizeChanged);

				}
			}
			s_RestoreList.Clear();
		}

		void split_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (s_MovedList.Count == 0)
			{
				Application.Idle += new EventHandler(Application_Idle_SplitterMoved);
			}
			if (!s_MovedList.Contains(this))
			{
				s_MovedList.Add(this);
			}
		}

		static private List<SplitControl> s_MovedList = new List<SplitControl>();

		static void Application_Idle_SplitterMoved(object sender, EventArgs e)
		{
			Application.Idle -= new EventHandler(Application_Idle_SplitterMoved);
			foreach (SplitContainer split in s_MovedList)
			{
				int totalDistance = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
				// Stores the distance relative to the size; 240 on a width of 800 saves 3000, the
				// inverse of the restore.
				ConfigurationHelper.SetUserSetting((string)split.Tag, split.SplitterDistance * 10000 / totalDistance);
			}
			s_MovedList.Clear();
		}

		void split_Paint(object sender, PaintEventArgs e)
		{
			Point[] points = new Point[3];
			int width = Width;
			int height = Height;
			int distance = SplitterDistance;
			int border = SplitterWidth;
			if (Orientation == Orientation.Horizontal)
			{
				points[0] = new Point(width / 2, distance + border / 2);
				points[1] = new Point(points[0].X - MARGIN, points[0].Y);
				points[2] = new Point(points[0].X + MARGIN, points[0].Y);
			}
			else
			{
				points[0] = new Point(distance + border / 2 - 1, height / 2);
				points[1] = new Point(points[0].X, points[0].Y - MARGIN);
				points[2] = new Point(points[0].X, points[0].Y + MARGIN);
			}
			foreach (Point point in points)
			{
				point.Offset(-2, -2);
				e.Graphics.FillEllipse(SystemBrushes.ControlDark, new Rectangle(point, new Size(3, 3)));
				point.Offset(1, 1);
				e.Graphics.FillEllipse(SystemBrushes.ControlLight, new Rectangle(point, new Size(3, 3)));
			}
		}
	}
}
