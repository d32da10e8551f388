// Stand-in for Northwoods.Go.GoPort of Northwoods.Go.dll: the place on a node where links end,
// knowing the links that leave it and those that arrive.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Northwoods.Go
{
	public class GoPort : GoShape, IGoPort
	{
		private List<GoLink> m_Links = new List<GoLink>();

		public GoPort()
		{
			Size = new SizeF(6, 6);
		}

		public GoPortStyle Style { get; set; } = GoPortStyle.Ellipse;
		public int FromSpot { get; set; } = NoSpot;
		public int ToSpot { get; set; } = NoSpot;
		public bool IsValidFrom { get; set; } = true;
		public bool IsValidTo { get; set; } = true;

		public GoObject GoObject { get { return this; } }

		/// <summary>Whether a link from this port to toPort may be drawn: both ports allow it and it is not there yet.</summary>
		public virtual bool IsValidLink(IGoPort toPort)
		{
			GoPort to = toPort as GoPort;
			return to != null && IsValidFrom && to.IsValidTo && !m_Links.Any(l => l.FromPort == this && l.ToPort == to);
		}

		public IGoNode Node
		{
			get { return Parent as IGoNode; }
		}

		public IEnumerable<IGoLink> Links
		{
			get { return m_Links.ToList(); }
		}

		public IEnumerable<IGoLink> DestinationLinks
		{
			get { return m_Links.Where(l => l.FromPort == this).Cast<IGoLink>().ToList(); }
		}

		public IEnumerable<IGoLink> SourceLinks
		{
			get { return m_Links.Where(l => l.ToPort == this).Cast<IGoLink>().ToList(); }
		}

		public int DestinationLinksCount
		{
			get { return m_Links.Count(l => l.FromPort == this); }
		}

		public int SourceLinksCount
		{
			get { return m_Links.Count(l => l.ToPort == this); }
		}

		/// <summary>A copy of the port with no link yet: copied links join it themselves.</summary>
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoPort copy = (GoPort)base.CopyObject(env);
			copy.m_Links = new List<GoLink>();
			return copy;
		}

		internal void AddLink(GoLink link)
		{
			if (!m_Links.Contains(link))
				m_Links.Add(link);
		}

		internal void RemoveLink(GoLink link)
		{
			m_Links.Remove(link);
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (Style == GoPortStyle.Ellipse)
				g.FillEllipse(Brushes.Black, Bounds);
			else if (Style == GoPortStyle.Rectangle)
				g.FillRectangle(Brushes.Black, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
		}
	}
}
