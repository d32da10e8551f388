// Stand-in for Northwoods.Go.GoTextNode of Northwoods.Go.dll: a node showing a text over a
// background shape, with a port on each side; the background grows to fit the text and its
// margins when AutoResizes is on, else the text is fitted into the background.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoTextNode : GoNode
	{
		private GoObject m_Background;
		private GoText m_Label;

		public GoTextNode()
		{
			Initializing = true;
			m_Background = new GoRectangle { Brush = Brushes.White, Selectable = false };
			Add(m_Background);
			m_Label = CreateLabel();
			Add(m_Label);
			TopPort = AddPort();
			BottomPort = AddPort();
			LeftPort = AddPort();
			RightPort = AddPort();
			Initializing = false;
			LayoutChildren(null);
		}

		private GoPort AddPort()
		{
			GoPort port = new GoPort { Style = GoPortStyle.None };
			Add(port);
			return port;
		}

		protected virtual GoText CreateLabel()
		{
			return new GoText { Selectable = false, Multiline = true };
		}

		public GoObject Background
		{
			get { return m_Background; }
			set { m_Background = Replace(m_Background, value); }
		}

		public override GoText Label
		{
			get { return m_Label; }
			set { m_Label = (GoText)Replace(m_Label, value); }
		}

		private GoObject Replace(GoObject old, GoObject value)
		{
			if (old != null)
			{
				if (value != null)
					value.Bounds = old.Bounds;
				Remove(old);
			}
			if (value != null)
				InsertAfter(old == m_Background ? null : m_Background, value);
			return value;
		}

		public GoPort TopPort { get; private set; }
		public GoPort BottomPort { get; private set; }
		public GoPort LeftPort { get; private set; }
		public GoPort RightPort { get; private set; }

		/// <summary>Taking a side port out forgets it.</summary>
		public override void Remove(GoObject obj)
		{
			base.Remove(obj);
			if (obj == TopPort) TopPort = null;
			if (obj == BottomPort) BottomPort = null;
			if (obj == LeftPort) LeftPort = null;
			if (obj == RightPort) RightPort = null;
			if (obj == m_Background) m_Background = null;
			if (obj == m_Label) m_Label = null;
		}

		public SizeF TopLeftMargin { get; set; } = new SizeF(4, 2);
		public SizeF BottomRightMargin { get; set; } = new SizeF(4, 2);
		public bool AutoResizes { get; set; } = true;

		public override string Text
		{
			get { return m_Label != null ? m_Label.Text : null; }
			set
			{
				if (m_Label == null)
					return;
				m_Label.Text = value;
				LayoutChildren(m_Label);
			}
		}

		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			GoTextNode copy = (GoTextNode)newgroup;
			copy.m_Background = CopyOf(env, m_Background);
			copy.m_Label = (GoText)CopyOf(env, m_Label);
			copy.TopPort = (GoPort)CopyOf(env, TopPort);
			copy.BottomPort = (GoPort)CopyOf(env, BottomPort);
			copy.LeftPort = (GoPort)CopyOf(env, LeftPort);
			copy.RightPort = (GoPort)CopyOf(env, RightPort);
		}

		private static GoObject CopyOf(GoCopyDictionary env, GoObject obj)
		{
			return obj != null ? (GoObject)env[obj] : null;
		}

		/// <summary>Fits background and text to each other and puts the ports on the background's sides.</summary>
		public override void LayoutChildren(GoObject childchanged)
		{
			if (Initializing || m_Background == null)
				return;
			if (m_Label != null)
			{
				if (AutoResizes)
					m_Background.Bounds = new RectangleF(m_Label.Left - TopLeftMargin.Width, m_Label.Top - TopLeftMargin.Height,
						m_Label.Width + TopLeftMargin.Width + BottomRightMargin.Width, m_Label.Height + TopLeftMargin.Height + BottomRightMargin.Height);
				else
					m_Label.Center = m_Background.Center;
			}
			if (TopPort != null) TopPort.Center = m_Background.GetSpotLocation(MiddleTop);
			if (BottomPort != null) BottomPort.Center = m_Background.GetSpotLocation(MiddleBottom);
			if (LeftPort != null) LeftPort.Center = m_Background.GetSpotLocation(MiddleLeft);
			if (RightPort != null) RightPort.Center = m_Background.GetSpotLocation(MiddleRight);
		}
	}
}
