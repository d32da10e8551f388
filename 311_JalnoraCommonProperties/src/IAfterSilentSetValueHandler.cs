namespace Jalnora.Common.Properties
{
	/// <summary>
	/// An after-set handler that also runs when a value is set silently, with no change notification.
	/// </summary>
	public interface IAfterSilentSetValueHandler : IAfterSetValueHandler
	{
	}
}
