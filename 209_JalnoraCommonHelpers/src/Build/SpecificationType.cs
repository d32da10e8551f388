namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Specification types.
	/// </summary>
	public enum SpecificationType
	{
		/// <summary>
		/// Full specification.
		/// </summary>
		Full,
		/// <summary>
		/// Check specification for empty or missing objects.
		/// </summary>
		Check
	}
}
