// Stand-in for Northwoods.Go.GoToolRelinking of Northwoods.Go.dll: the place among a view's mouse
// tools of the tool that moves a link's end; a view puts its own relinking tool there.
namespace Northwoods.Go
{
	public class GoToolRelinking : GoTool
	{
		public GoToolRelinking(GoView view) : base(view)
		{
		}

		/// <summary>The stand-in moves no link end itself.</summary>
		public override bool CanStart()
		{
			return false;
		}
	}
}
