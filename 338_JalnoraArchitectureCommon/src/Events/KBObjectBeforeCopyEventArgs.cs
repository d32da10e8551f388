namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Defines the event arguments used when copying objects.
	/// </summary>
	public class KBObjectBeforeCopyEventArgs : KBObjectCancelEventArgs
	{
		/// <summary>
		/// Defines the name of the object to create.
		/// </summary>
		public string Name { get; set; }
	}
}
