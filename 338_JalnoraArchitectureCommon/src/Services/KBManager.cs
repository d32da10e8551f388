using Jalnora.Common.Tracing;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Names the default provider of native objects and passes on the warnings raised while
	/// defaults are applied.
	/// </summary>
	public class KBManager
	{
		public static KBManager Manager { get; } = new KBManager();

		/// <summary>
		/// Name of the native default provider as stored in the objects' default state; set by
		/// the package that declares it.
		/// </summary>
		public static string DefaultProvider { get; set; }

		public NotificationSink Notifications { get; } = new NotificationSink();

		public class NotificationSink
		{
			public void Warning(string source, string message)
			{
				TraceManager.Warn(source + ": " + message);
			}
		}
	}
}
