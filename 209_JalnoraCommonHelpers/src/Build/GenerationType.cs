namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Generation types.
	/// </summary>
	public enum GenerationType
	{
		/// <summary>
		/// Checks for modifications in objects.
		/// </summary>
		Check,
		/// <summary>
		/// Forces the generation for all objects.
		/// </summary>
		Force
	}
}
