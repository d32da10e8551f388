// Stand-in for Northwoods.Go.GoNode of Northwoods.Go.dll: a group that holds ports, and through
// them knows its links and the nodes they lead to.
using System.Collections.Generic;
using System.Linq;

namespace Northwoods.Go
{
	public partial class GoNode : GoGroup, IGoNode
	{
		public virtual string Text { get; set; }

		public GoObject GoObject { get { return this; } }

		/// <summary>The ports among the children, and those of the children's groups.</summary>
		public GoNodePortEnumerator Ports { get { return new GoNodePortEnumerator(PortsOf(this).ToArray()); } }

		private static IEnumerable<IGoPort> PortsOf(GoGroup group)
		{
			foreach (GoObject child in group)
			{
				if (child is IGoPort)
					yield return (IGoPort)child;
				else if (child is GoGroup && !(child is IGoNode))
					foreach (IGoPort port in PortsOf((GoGroup)child))
						yield return port;
			}
		}

		private IEnumerable<GoPort> GoPorts { get { return Ports.OfType<GoPort>(); } }

		public IEnumerable<IGoLink> Links
		{
			get { return GoPorts.SelectMany(p => p.Links).Distinct().ToList(); }
		}

		public IEnumerable<IGoLink> SourceLinks
		{
			get { return GoPorts.SelectMany(p => p.SourceLinks).Distinct().ToList(); }
		}

		public IEnumerable<IGoLink> DestinationLinks
		{
			get { return GoPorts.SelectMany(p => p.DestinationLinks).Distinct().ToList(); }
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
