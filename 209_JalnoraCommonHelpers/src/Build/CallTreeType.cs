namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Types of calls.
	/// </summary>
	public enum CallTreeType
	{
		/// <summary>
		/// Call tree stops on main objects.
		/// </summary>
		StopOnMainObjects,
		/// <summary>
		/// Full call tree.
		/// </summary>
		Full
	}
}
