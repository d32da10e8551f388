// Stand-in for Northwoods.Go.GoOverview of Northwoods.Go.dll: a view showing another view's
// document in small.
namespace Northwoods.Go
{
	public class GoOverview : GoView
	{
	}
}
