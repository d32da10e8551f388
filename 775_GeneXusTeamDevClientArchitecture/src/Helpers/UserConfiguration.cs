/*
 * Reads and writes per-user settings through ConfigurationHelper, and each getter supplies a
 * default when the setting is absent. Booleans are stored directly. Enum choices are stored as
 * their names and parsed back, with a fallback when the stored text does not parse. Setters and
 * getters share the same key strings, so changing a key stops reading values already saved under
 * the old one.
 */
using Jalnora.Common.Helpers;
using System;

namespace GeneXus.TeamDevClient.Architecture.BL.Helpers
{
	internal class UserConfiguration
	{
		public const string SHOW_WARNING_MESSAGE_ON_COMMIT = "ShowWargingMessageOnCommit";
		/// <summary>
		/// This key holds the LockAction name written by SetLockAction, not a boolean.
		/// </summary>
		public const string SHOW_LOCK_MODAL_DIALOG = "SHOW_LOCK_MODAL_DIALOG";
		public static bool GetShowWarningMessage()
		{
			return ConfigurationHelper.GetUserSetting(UserConfiguration.SHOW_WARNING_MESSAGE_ON_COMMIT, true);
		}
		public static void SetShowWarningMessage(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting(UserConfiguration.SHOW_WARNING_MESSAGE_ON_COMMIT, showWarning);
		}

		public static LockAction GetLockAction()
		{
			LockAction result;

			// This TryParse overload is case-sensitive and also accepts numeric text; text that
			// fails to parse, such as a renamed member, returns Ask.
			if (Enum.TryParse(ConfigurationHelper.GetUserSetting(
				UserConfiguration.SHOW_LOCK_MODAL_DIALOG, LockAction.Ask.ToString()), out result))
			{
				return result;
			}
			return LockAction.Ask;
		}

		public static void SetLockAction(LockAction action)
		{
			ConfigurationHelper.SetUserSetting(UserConfiguration.SHOW_LOCK_MODAL_DIALOG, action.ToString());

		}

		/// <summary>
		/// The key is given inline rather than as a constant, so the getter and setter must keep
		/// the same literal.
		/// </summary>
		public static bool GetShowWarningMessageLockKBCheckout()
		{
			return ConfigurationHelper.GetUserSetting("ShowWarningMessageLockKBCheckout", true);
		}
		public static void SetShowWarningMessageLockKBCheckout(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ShowWarningMessageLockKBCheckout", showWarning);
		}

		public static UpdateSuggestSelection GetShowWarningSuggestUpdateSelection()
		{
			UpdateSuggestSelection result;
			// Parsed the same way as the lock action: unparseable text falls back to Ask.
			if (Enum.TryParse(ConfigurationHelper.GetUserSetting("SuggestUpdateSelection",
				UpdateSuggestSelection.Ask.ToString()), out result))
			{
				return result;
			}
			return UpdateSuggestSelection.Ask;
		}
		public static void SetShowWarningSuggestUpdateSelection(UpdateSuggestSelection value)
		{
			ConfigurationHelper.SetUserSetting("SuggestUpdateSelection", value.ToString());
		}

		public static UpdateMode GetUpdateMode()
		{
			// Unlike the enum getters above, this compares text exactly: only the stored name
			// FailOnErrors selects it, and any other value, including a misspelling, means
			// ContinueOnErrors.
			string result = ConfigurationHelper.GetUserSetting("UpdateMode",
				 "FailOnErrors");
			if (UpdateMode.FailOnErrors.ToString() == result)
			{
				return UpdateMode.FailOnErrors;
			}
			return UpdateMode.ContinueOnErrors;
		}
		public static void SetUpdateMode(UpdateMode value)
		{
			ConfigurationHelper.SetUserSetting("UpdateMode", value.ToString());
		}

		/// <summary>
		/// Commit defaults to not using the perma-export cache, while update defaults to using it.
		/// </summary>
		public static bool GetUsePermaExportCacheInCommit()
		{
			return ConfigurationHelper.GetUserSetting("UsePermaExportCacheInCommit", false);
		}
		public static void SetUsePermaExportCacheInCommit(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("UsePermaExportCacheInCommit", showWarning);
		}

		public static bool GetUsePermaExportCacheInUpdate()
		{
			return ConfigurationHelper.GetUserSetting("UsePermaExportCacheInUpdate", true);
		}
		public static void SetUsePermaExportCacheInUpdate(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("UsePermaExportCacheInUpdate", showWarning);
		}

		public static bool GetContiniousPermaExportCalculation()
		{
			return ConfigurationHelper.GetUserSetting("ContiniousPermaExportCalculation", true);
		}
		public static void SetContiniousPermaExportCalculation(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("ContiniousPermaExportCalculation", showWarning);
		}

		public static bool GetUsePermaExportsForTransactions()
		{
			return ConfigurationHelper.GetUserSetting("UsePermaExportsForTransactions", true);
		}
		public static void SetUsePermaExportsForTransactions(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("UsePermaExportsForTransactions", showWarning);
		}

		public static bool GetUsePermaExportsForTables()
		{
			return ConfigurationHelper.GetUserSetting("UsePermaExportsForTables", true);
		}
		public static void SetUsePermaExportsForTables(bool showWarning)
		{
			ConfigurationHelper.SetUserSetting("UsePermaExportsForTables", showWarning);
		}
	}
}
