/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace PelnoDor.Protection.Common
{
	internal class StopWatch
	{

		public StopWatch()
		{
		}
	}
}
