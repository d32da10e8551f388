using System.Threading;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
	/// <summary>
	/// The user interface thread, which the program's start records before anything subscribes.
	/// </summary>
	public static class SubscriptionContext
	{
		public static Thread UIThread { get; set; }
	}
}
