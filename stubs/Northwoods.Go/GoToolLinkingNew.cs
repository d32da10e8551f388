// Stand-in for Northwoods.Go.GoToolLinkingNew of Northwoods.Go.dll: the place among a view's mouse
// tools of the tool that draws a new link; a view puts its own linking tool there.
namespace Northwoods.Go
{
	public class GoToolLinkingNew : GoTool
	{
		public GoToolLinkingNew(GoView view) : base(view)
		{
		}

		/// <summary>The stand-in draws no link itself.</summary>
		public override bool CanStart()
		{
			return false;
		}
	}
}
