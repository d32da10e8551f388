namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// Severity of an output message. The numbers follow System.Diagnostics.TraceLevel, so
	/// OutputMessages.Filter can convert one into the other, and a lower number is more severe.
	/// </summary>
	public enum MessageLevel
	{
		None = 0,
		Error = 1,
		Blocking = Error,
		Warning = 2,
		Information = 3,
		Info = Information,
		Verbose = 4,
		Debug = 5,
		// A level whose messages are not reported at all.
		Hidden = 6,
		// The level 197's licence note is shown with (ConnectivityHelper); no file gives its number.
		ForceLeft = 7,
		// The security scanner's actions of a rule (493: a finding that fails, a finding of medium
		// severity); no file gives their numbers.
		Fail = 8,
		Medium = 9,
		Message = Information
	}
}
