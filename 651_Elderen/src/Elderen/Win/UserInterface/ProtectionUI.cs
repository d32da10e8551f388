/*
 * Shows a reminder for licenses that are about to expire. ReminderDialog appears only when license
 * information exists and the dialog reports expiring licenses. The method returns false only when
 * the user answers Yes, and true in every other case.
 */
using Jalnora.Common.Helpers.Protection;
using System.Windows.Forms;

namespace Elderen.Win.UserInterface
{
	class ProtectionUI
	{
        #region Provider Gui

        //******************************************
        //			Reminder
        //******************************************
        internal static bool ShowReminder(bool canAuthorizeNew)
        {
            string infoSource;
            Jalnora.Common.Helpers.Protection.LicenseInfo[] licenses = ProtectionSettings.GetLicensesInformation(out infoSource);
            if (licenses != null)
            {
                // The using block disposes the dialog on every return path.
                using (ReminderDialog dialog = new ReminderDialog())
                {
                    if (dialog.LoadLicensesAboutToExpire(licenses))
                    {
                        // Any result other than Yes, including closing the dialog, returns true.
                        bool firstRun = (dialog.ShowDialog() != DialogResult.Yes);
                        return firstRun;

                    }
                }
            }
            return true;
        }
        #endregion

    }
}
