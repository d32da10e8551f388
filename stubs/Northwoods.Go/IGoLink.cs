// Stand-in for Northwoods.Go.IGoLink of Northwoods.Go.dll: a link between the ports of two nodes.
namespace Northwoods.Go
{
	public interface IGoLink
	{
		GoObject GoObject { get; }
		IGoNode FromNode { get; }
		IGoNode ToNode { get; }
		IGoPort FromPort { get; set; }
		IGoPort ToPort { get; set; }
	}
}
