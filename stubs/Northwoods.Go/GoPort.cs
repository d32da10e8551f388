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

		/// <summary>
		/// The links at the port that lie in a document or a view (a link taken out of its layer, as
		/// by an undo, keeps its ends but is no longer counted); a labeled link's stroke counts as the
		/// labeled link.
		/// </summary>
		private IEnumerable<GoLink> Shown
		{
			get { return m_Links.Where(l => l.Document != null || l.IsInView).ToList(); }
		}

		private static IGoLink Abstract(GoLink link)
		{
			return (IGoLink)link.AbstractLink ?? link;
		}

		public IEnumerable<IGoLink> Links
		{
			get { return Shown.Select(Abstract).ToList(); }
		}

		public IEnumerable<IGoLink> DestinationLinks
		{
			get { return Shown.Where(l => l.FromPort == this).Select(Abstract).ToList(); }
		}

		public IEnumerable<IGoLink> SourceLinks
		{
			get { return Shown.Where(l => l.ToPort == this).Select(Abstract).ToList(); }
		}

		public int DestinationLinksCount
		{
			get { return Shown.Count(l => l.FromPort == this); }
		}

		public int SourceLinksCount
		{
			get { return Shown.Count(l => l.ToPort == this); }
		}

		/// <summary>A copy of the port with no link yet: copied links join it themselves.</summary>
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoPort copy = (GoPort)base.CopyObject(env);
			copy.m_Links = new List<GoLink>();
			return copy;
		}

		/// <summary>The subhints of a link joining the port and leaving it (the link as the new value).</summary>
		public const int ChangedAddedLink = 1709;
		public const int ChangedRemovedLink = 1710;

		internal void AddLink(GoLink link)
		{
			if (m_Links.Contains(link))
				return;
			m_Links.Add(link);
			Changed(ChangedAddedLink, 0, null, NullRect, 0, link, NullRect);
		}

		internal void RemoveLink(GoLink link)
		{
			if (m_Links.Remove(link))
				Changed(ChangedRemovedLink, 0, link, NullRect, 0, link, NullRect);
		}

		/// <summary>The link's own change of its end puts the port's links back; nothing is left to do here.</summary>
		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint != ChangedAddedLink && e.SubHint != ChangedRemovedLink)
				base.ChangeValue(e, undo);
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
