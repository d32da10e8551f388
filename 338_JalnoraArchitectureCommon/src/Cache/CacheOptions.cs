using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// Defines the cache options.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Default")]
	public enum CacheOptions
	{
		/// <summary>
		/// The default cache behaviour.
		/// </summary>
		Default = 0,

		/// <summary>
		/// The fast cache behaviour.
		/// </summary>
		Fast = 1
	}
}
