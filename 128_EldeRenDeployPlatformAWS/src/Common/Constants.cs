/*
 * Declares an empty Constants class in the Common namespace.
 */
namespace EldeRen.Deploy.Platform.AWS.Common
{
	public class Constants
	{
	}
}
