namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Why a default is being applied to a target.
	/// </summary>
	public enum ApplyDefaultMode
	{
		/// <summary>
		/// A new object takes its first content.
		/// </summary>
		NewObject,

		/// <summary>
		/// The update part, a part other than the entry part, takes the template.
		/// </summary>
		UpdateTemplate,

		/// <summary>
		/// The default of an existing object is worked out again.
		/// </summary>
		CalculateDefault
	}
}
