/*
 * Typed wrappers over per-user settings in ConfigurationHelper: each setting has a key constant
 * and a Get/Set pair that passes a default to the helper. Boolean settings use the helper's bool
 * overloads. Enum settings are stored as member names and read back with Enum.TryParse, falling
 * back to Ask when the stored text does not parse. UpdateMode is read by exact name comparison
 * instead.
 */
using System;
using Jalnora.Common.Helpers;

namespace Jalnora.TeamDevClient.Common.Helpers
{
    class UserConfiguration
    {
        /// <summary>
        /// This key text is what values are saved under; changing its spelling would leave already
        /// saved values unreachable.
        /// </summary>
        public const string SHOW_WARNING_MESSAGE_ON_COMMIT = "ShowWargingMessageOnCommit";
        /// <summary>
        /// Despite its name, this key stores a LockAction member name, not a boolean.
        /// </summary>
        public const string SHOW_LOCK_MODAL_DIALOG = "SHOW_LOCK_MODAL_DIALOG";

        public static bool GetShowWarningMessage()
        {
            // When the helper has no value, the default is true.
            return ConfigurationHelper.GetUserSetting(SHOW_WARNING_MESSAGE_ON_COMMIT, true);
        }

        public static void SetShowWarningMessage(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(SHOW_WARNING_MESSAGE_ON_COMMIT, showWarning);
        }

        public static LockAction GetLockAction()
        {
            LockAction action;
            // The default handed to the helper is the name "Ask"; text that fails to parse also
            // gives Ask.
            if (Enum.TryParse<LockAction>(ConfigurationHelper.GetUserSetting(SHOW_LOCK_MODAL_DIALOG, LockAction.Ask.ToString()), out action))
            {
                return action;
            }

            return LockAction.Ask;
        }

        public static void SetLockAction(LockAction action)
        {
            // Stored as the member name so GetLockAction can parse it back.
            ConfigurationHelper.SetUserSetting(SHOW_LOCK_MODAL_DIALOG, action.ToString());
        }

        public const string SHOW_WARNING_MESSAGE_LockKB_CHECKOUT = "ShowWarningMessageLockKBCheckout";
        public static bool GetShowWarningMessageLockKBCheckout()
        {
            return ConfigurationHelper.GetUserSetting(SHOW_WARNING_MESSAGE_LockKB_CHECKOUT, true);
        }

        public static void SetShowWarningMessageLockKBCheckout(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(SHOW_WARNING_MESSAGE_LockKB_CHECKOUT, showWarning);
        }

        public const string SHOW_WARNING_SUGGEST_UPDATE_SELECTION = "SuggestUpdateSelection";
        public static UpdateSuggestSelection GetShowWarningSuggestUpdateSelection()
        {
            UpdateSuggestSelection result;
            // Same pattern as GetLockAction: the default is the name "Ask", and text that fails to
            // parse returns Ask.
            if (Enum.TryParse<UpdateSuggestSelection>(ConfigurationHelper.GetUserSetting(SHOW_WARNING_SUGGEST_UPDATE_SELECTION, UpdateSuggestSelection.Ask.ToString()), out result))
            {
                return result;
            }

            return UpdateSuggestSelection.Ask;
        }

        public static void SetShowWarningSuggestUpdateSelection(UpdateSuggestSelection value)
        {
            ConfigurationHelper.SetUserSetting(SHOW_WARNING_SUGGEST_UPDATE_SELECTION, value.ToString());
        }

        public const string UPDATE_MODE = "UpdateMode";
        public static UpdateMode GetUpdateMode()
        {
            // The default text is "FailOnErrors". Only an exact, case-sensitive match returns
            // FailOnErrors, and any other stored text, including unreadable text, returns
            // ContinueOnErrors.
            var value = ConfigurationHelper.GetUserSetting(UPDATE_MODE, UpdateMode.FailOnErrors.ToString());
            if (UpdateMode.FailOnErrors.ToString() == value)
                return UpdateMode.FailOnErrors;

            return UpdateMode.ContinueOnErrors;
        }

        public static void SetUpdateMode(UpdateMode value)
        {
            // Writes the member name, which is what GetUpdateMode compares against.
            ConfigurationHelper.SetUserSetting(UPDATE_MODE, value.ToString());
        }

        public const string USE_PERMAEXPORT_CACHE_IN_COMMIT = "UsePermaExportCacheInCommit";
        public static bool GetUsePermaExportCacheInCommit()
        {
            // Unlike the other perma-export switches, this one defaults to false.
            return ConfigurationHelper.GetUserSetting(USE_PERMAEXPORT_CACHE_IN_COMMIT, false);
        }

        public static void SetUsePermaExportCacheInCommit(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(USE_PERMAEXPORT_CACHE_IN_COMMIT, showWarning);
        }

        public const string USE_PERMAEXPORT_CACHE_IN_UPDATE = "UsePermaExportCacheInUpdate";
        public static bool GetUsePermaExportCacheInUpdate()
        {
            // Defaults to true, the opposite of the commit-side switch above.
            return ConfigurationHelper.GetUserSetting(USE_PERMAEXPORT_CACHE_IN_UPDATE, true);
        }

        public static void SetUsePermaExportCacheInUpdate(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(USE_PERMAEXPORT_CACHE_IN_UPDATE, showWarning);
        }

        public const string CONTINIOUS_PERMAEXPORT_CALCULATION = "ContiniousPermaExportCalculation";
        public static bool GetContiniousPermaExportCalculation()
        {
            // Defaults to true.
            return ConfigurationHelper.GetUserSetting(CONTINIOUS_PERMAEXPORT_CALCULATION, true);
        }

        public static void SetContiniousPermaExportCalculation(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(CONTINIOUS_PERMAEXPORT_CALCULATION, showWarning);
        }

        public const string USE_PERMAEXPORT_FOR_TRANSACTIONS = "UsePermaExportsForTransactions";
        public static bool GetUsePermaExportsForTransactions()
        {
            // Defaults to true.
            return ConfigurationHelper.GetUserSetting(USE_PERMAEXPORT_FOR_TRANSACTIONS, true);
        }

        public static void SetUsePermaExportsForTransactions(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(USE_PERMAEXPORT_FOR_TRANSACTIONS, showWarning);
        }

        public const string USE_PERMAEXPORT_FOR_TABLES = "UsePermaExportsForTables";
        public static bool GetUsePermaExportsForTables()
        {
            // Defaults to true.
            return ConfigurationHelper.GetUserSetting(USE_PERMAEXPORT_FOR_TABLES, true);
        }

        public static void SetUsePermaExportsForTables(bool showWarning)
        {
            ConfigurationHelper.SetUserSetting(USE_PERMAEXPORT_FOR_TABLES, showWarning);
        }
    }
}
