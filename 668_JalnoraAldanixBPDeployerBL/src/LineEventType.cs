using System;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// LineEventType
	// -----------------------------------------------------------------------
	/// <summary>
	/// The kind of a line the deployer reports: a plain line, a warning, an error, the start of a
	/// step, or the end of a step (with LineEventArgs.Success telling how it ended).
	/// </summary>
	public enum LineEventType
	{
		Info,
		Warning,
		Error,
		Step,
		StepDone
	}
}
