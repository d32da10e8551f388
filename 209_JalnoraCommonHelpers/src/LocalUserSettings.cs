namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Settings of the local user, read from the user settings that ConfigurationHelper keeps.
	/// </summary>
	public static class LocalUserSettings
	{
		/// <summary>
		/// Whether defaults are applied to a new object; on unless the user turned it off.
		/// </summary>
		public static bool PromptApplyDefault
		{
			get { return ConfigurationHelper.GetUserSetting("PromptApplyDefault", true); }
		}
	}
}
