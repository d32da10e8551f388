/*
 * Checks the installed licenses and decides whether the caller may go on. When licenses are found
 * and the warning dialog has warnings to show, the user's answer decides; otherwise it returns
 * true.
 */
namespace LicenseCheck {
    internal class LicenseGate {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConfirmLicense(bool a) {
			string serializedLicenses;
			Jalnora.Common.Helpers.Protection.LicenseInfo[] pLicenses = Licensing.LicenseHelper.GetLicenses(out serializedLicenses);
			if (pLicenses != null) {
				using (LicenseExpiry.LicenseExpiryForm dialog = new LicenseExpiry.LicenseExpiryForm(a)) {
					if (dialog.PopulateLicenseWarnings(pLicenses)) {
						// Returns false only for a Yes answer; any other dialog result lets the
						// caller continue.
						return dialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes;
					}
				}
			}

			return true;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LicenseGate() {
			Core.Utilities.Bootstrapper.Initialize();
		}
    }
}
