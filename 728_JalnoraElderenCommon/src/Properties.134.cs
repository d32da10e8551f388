namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
	}
}
