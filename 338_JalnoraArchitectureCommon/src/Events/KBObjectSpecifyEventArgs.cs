using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// This event args are used to notify the end of specifying an object (Verification related).
	/// </summary>
	/// <example>
	/// If you need to get information about the object specified for further usage.
	/// </example>
	public class KBObjectSpecifyEventArgs : KBObjectEventArgs
	{
		/// <summary>
		/// Outcome counts of the specification. Together with WarningCount and ErrorCount they
		/// summarize how verification went.
		/// </summary>
		public int SuccessCount { get; }
		
		public int WarningCount { get; }
		
		public int ErrorCount { get; }
	}
}
