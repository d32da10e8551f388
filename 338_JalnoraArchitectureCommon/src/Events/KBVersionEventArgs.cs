using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when Execute a KB operation
	/// </summary>
	/// <example>
	/// When is executed a KB operation like Activate, Deactivate, ReactivateAll, Regenerate, Specify, BuildAll, SpecifyAll, BackwardsCheck, ImpactedSpecifyAll
	/// </example>
	public class KBVersionEventArgs : KBEventArgs
	{
		/// <summary>
		/// if true -> it uses DataBaseesStructures as input 
		/// if false -> it uses Conversion kbEvents as input (after Import) 
		/// </summary>
		public bool FromLocalKB { get; set; }
		/// <summary>
		/// Model the version operation runs in. KBVersion is the version it applies to.
		/// </summary>
		public KBModel Model { get; }
		public KBVersion KBVersion { get; }

		/// <summary>
		/// Whether the operation updates automatically.
		/// </summary>
		public bool AutoUpdate { get; }
	}
}
