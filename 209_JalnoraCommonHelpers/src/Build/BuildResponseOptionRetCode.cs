namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Types of return options.
	/// </summary>
	public enum BuildResponseOptionRetCode
	{
		/// <summary>
		/// No warnings or errors.
		/// </summary>
		SpecOK,
		/// <summary>
		/// No warnings or errors. No gen.
		/// </summary>
		SpecOK_NoGen,
		/// <summary>
		/// With warnings.
		/// </summary>
		WithWarnings,
		/// <summary>
		/// With warnings. No gen.
		/// </summary>
		WithWarnings_NoGen,
		/// <summary>
		/// With errors.
		/// </summary>
		WithErrors,
		ErrorNotInteresting
	}
}
