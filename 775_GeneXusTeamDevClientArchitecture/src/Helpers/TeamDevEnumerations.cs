/*
 * Enumerations for lock handling, update error handling and update selection suggestions.
 */
using System.ComponentModel;

namespace GeneXus.TeamDevClient.Architecture.BL.Helpers
{
	public enum LockAction
	{
		Ask,
		Lock,
		ForceEdit
	}

	public static class UpdateModeDescription
	{
		public const string DSC_FAILONERRORS = "Fail on errors";
		public const string DSC_CONTINUEONERRORS = "Continue on errors";
	}

	/// <summary>
	/// EnumDescConverter together with the Description attributes shows each UpdateMode value by
	/// the text held in UpdateModeDescription.
	/// </summary>
	[TypeConverter(typeof(Jalnora.Common.Properties.EnumDescConverter))]
	public enum UpdateMode
	{
		[Description(UpdateModeDescription.DSC_FAILONERRORS)]
		FailOnErrors = 0,
		[Description(UpdateModeDescription.DSC_CONTINUEONERRORS)]
		ContinueOnErrors = 1
	}

	public enum UpdateSuggestSelection
	{
		Always,
		Never,
		Ask
	}
}
