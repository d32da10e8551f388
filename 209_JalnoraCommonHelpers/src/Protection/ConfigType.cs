namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Id config type.
	/// </summary>
	public enum ConfigType
	{
		/// <summary>
		/// Configuration is local.
		/// </summary>
		Local = 0,
		/// <summary>
		/// Configuration is remote.
		/// </summary>
		Remote = 1
	}
}
