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
	}
}
