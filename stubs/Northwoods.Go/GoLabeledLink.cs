// Stand-in for Northwoods.Go.GoLabeledLink of Northwoods.Go.dll: a group holding a link (the
// stroke between the ports) and any labels beside it.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoLabeledLink : GoGroup, IGoLink
	{
		private GoLink m_RealLink;

		public GoLabeledLink()
		{
			m_RealLink = CreateRealLink();
			Add(m_RealLink);
		}

		public GoLink RealLink { get { return m_RealLink; } }

		public virtual GoLink CreateRealLink()
		{
			return new GoLink();
		}

		public GoObject GoObject { get { return this; } }
		public IGoNode FromNode { get { return m_RealLink.FromNode; } }
		public IGoNode ToNode { get { return m_RealLink.ToNode; } }

		public IGoPort FromPort
		{
			get { return m_RealLink.FromPort; }
			set { m_RealLink.FromPort = (GoPort)value; }
		}

		public IGoPort ToPort
		{
			get { return m_RealLink.ToPort; }
			set { m_RealLink.ToPort = (GoPort)value; }
		}

		public Pen Pen
		{
			get { return m_RealLink.Pen; }
			set { m_RealLink.Pen = value; }
		}

		public bool AvoidsNodes
		{
			get { return m_RealLink.AvoidsNodes; }
			set { m_RealLink.AvoidsNodes = value; }
		}

		public GoLinkAdjustingStyle AdjustingStyle
		{
			get { return m_RealLink.AdjustingStyle; }
			set { m_RealLink.AdjustingStyle = value; }
		}

		/// <summary>The link's handles are those of its stroke, working on this link.</summary>
		public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			m_RealLink.AddSelectionHandles(sel, selectedObj);
		}

		public override void RemoveSelectionHandles(GoSelection sel)
		{
			m_RealLink.RemoveSelectionHandles(sel);
		}

		public override bool GetNearestIntersectionPoint(PointF a, PointF b, out PointF result)
		{
			return m_RealLink.GetNearestIntersectionPoint(a, b, out result);
		}

		/// <summary>Whether the link is drawn highlighted (with a wider pen).</summary>
		public bool Highlight { get; set; }

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoLabeledLink copy = (GoLabeledLink)base.CopyObject(env);
			copy.m_RealLink = (GoLink)env[m_RealLink];
			return copy;
		}
	}
}
