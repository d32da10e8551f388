// Stand-in for Northwoods.Go.GoNode of Northwoods.Go.dll (continued): a node's label.
namespace Northwoods.Go
{
	public partial class GoNode
	{
		/// <summary>The node's text label; a plain node has none (the basic and text nodes hold one).</summary>
		public virtual GoText Label
		{
			get { return null; }
			set { }
		}
	}
}
