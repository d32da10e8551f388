namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Outcome of a database reorganization analysis; the numeric values are fixed and are compared
	/// as codes.
	/// </summary>
	public enum AnalysisResult
	{
		Exception = 0,
		NoReorgNeeded = 130,
		ReorganizationNeeded = 131,
		NoReorgButShowImpact = 132,
		ErrorInSomeTable = 133,
		/// <summary>Names the callers give: no change (no reorganization needed) and changes in the database.</summary>
		Ok = NoReorgNeeded,
		NoChanges = NoReorgNeeded,
		ChangesInDB = ReorganizationNeeded,
		/// <summary>Changes in the database that are applied even so: value made for this build.</summary>
		ChangesInDBForced = 134,
	}
}
