/*
 * Declares enums for lock handling, error handling and suggestion choices in updates; UpdateMode's
 * descriptions come from constants here.
 */
using Jalnora.Common.Properties;

namespace Jalnora.TeamDevClient.Common.Helpers
{
	public enum LockAction { Ask, Lock, ForceEdit };

	[System.ComponentModel.TypeConverter(typeof(EnumDescConverter))]
	public enum UpdateMode
	{
		[System.ComponentModel.Description(UpdateModeDescription.DSC_FAILONERRORS)]
		FailOnErrors,
		[System.ComponentModel.Description(UpdateModeDescription.DSC_CONTINUEONERRORS)]
		ContinueOnErrors
	};

	/// <summary>
	/// Attribute arguments must be compile-time constants, so these texts are const fields.
	/// </summary>
	public static class UpdateModeDescription
	{
		public const string DSC_FAILONERRORS = "Fail on errors";
		public const string DSC_CONTINUEONERRORS = "Continue on errors";
	}

	public enum UpdateSuggestSelection
	{
		Always,
		Never,
		Ask
	};
}
