namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// The output type versions an object's generation outputs are stored under.
	/// </summary>
	public static class OutputClass
	{
		/// <summary>
		/// The specification output and its date (KBObjectHelper marks objects for specification
		/// under this same version, 0).
		/// </summary>
		public const int OUTPUT = 0;
	}
}
