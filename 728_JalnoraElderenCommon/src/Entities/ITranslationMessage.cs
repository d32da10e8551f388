namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// Numeric values identify the UI kind and should not change.
	/// </summary>
	public enum UIType
	{
		Web = 1,
		Win = 2,
		SD = 3,
	}

	/// <summary>
	/// Generator ids are fixed numbers. The gaps in the sequence are deliberate, so existing values
	/// must not be renumbered.
	/// </summary>
	public enum GeneratorType
	{
		RPG = 5,
		CBL = 6,
		VbCS = 7,
		C = 8,
		VFP = 9,
		VfpCS = 10,
		JavaWin = 11,
		JavaWeb = 12,
		CSharpWeb = 15,
		CSharpWin = 18,
		CSharpCompact = 19,
		RubyWeb = 22,
		SmartDevices = 26,
		ObjectiveC = 27,
		Android = 28,
		JS = 29,
		Swift = 31,
		NetCore = 41,
		/// <summary>No generator: value made for this build (no generator id is 0).</summary>
		None = 0,
		// The names some callers give the Java generators (web, and Windows for the office).
		Java = JavaWeb,
		JavaOffice = JavaWin,
	}

	/// <summary>
	/// A message identified by both a full name and a numeric id.
	/// </summary>
	public interface ITranslationMessage
	{
		string FullName { get; }
		int Id { get; }
	}
}
