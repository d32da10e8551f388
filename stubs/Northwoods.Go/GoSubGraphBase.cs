// Stand-in for Northwoods.Go.GoSubGraphBase of Northwoods.Go.dll: a node that holds other nodes and
// links as its children.
namespace Northwoods.Go
{
	public class GoSubGraphBase : GoNode
	{
		/// <summary>
		/// Moves link into the innermost subgraph holding both a and b, or else into the layer
		/// (when reparenting links).
		/// </summary>
		public static void ReparentToCommonSubGraph(GoObject link, GoObject a, GoObject b, bool behind, GoLayer linksLayer)
		{
			GoSubGraphBase common = null;
			for (GoGroup g = a != null ? a.Parent : null; g != null && common == null; g = g.Parent)
				if (g is GoSubGraphBase && b != null && b.IsChildOf(g))
					common = (GoSubGraphBase)g;
			if (common != null)
			{
				if (link.Parent != common)
				{
					if (link.Parent != null)
						link.Parent.Remove(link);
					else
						link.Remove();
					common.InsertAfter(null, link);
				}
			}
			else if (linksLayer != null && link.Layer != linksLayer)
			{
				if (link.Parent != null)
					link.Parent.Remove(link);
				linksLayer.Add(link);
			}
		}
	}
}
