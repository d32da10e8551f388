namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// How a default provider takes part in applying defaults.
	/// </summary>
	public enum DefaultProviderOptions
	{
		/// <summary>
		/// The provider runs as listed.
		/// </summary>
		None,

		/// <summary>
		/// The provider is skipped when defaults are applied.
		/// </summary>
		Hidden
	}
}
