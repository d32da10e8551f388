/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Elderen.Tasks.IdeWeb
{
	public class IdeWebPlaceholder
	{
		public IdeWebPlaceholder()
		{
		}
	}
}
