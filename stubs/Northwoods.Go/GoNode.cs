// Stand-in for Northwoods.Go.GoNode of Northwoods.Go.dll: a group that holds ports, and through
// them knows its links and the nodes they lead to.
using System.Collections.Generic;
using System.Linq;

namespace Northwoods.Go
{
	public class GoNode : GoGroup, IGoNode
	{
		public virtual string Text { get; set; }

		public GoObject GoObject { get { return this; } }

		public IEnumerable<GoPort> Ports { get { return this.OfType<GoPort>(); } }

		public IEnumerable<IGoLink> Links
		{
			get { return Ports.SelectMany(p => p.Links).Distinct().ToList(); }
		}

		public IEnumerable<IGoLink> SourceLinks
		{
			get { return Ports.SelectMany(p => p.SourceLinks).Distinct().ToList(); }
		}

		public IEnumerable<IGoLink> DestinationLinks
		{
			get { return Ports.SelectMany(p => p.DestinationLinks).Distinct().ToList(); }
		}

		public IEnumerable<IGoNode> Destinations
		{
			get { return DestinationLinks.Select(l => l.ToNode).Where(n => n != null).Distinct().ToList(); }
		}

		public IEnumerable<IGoNode> Sources
		{
			get { return SourceLinks.Select(l => l.FromNode).Where(n => n != null).Distinct().ToList(); }
		}
	}
}
