using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Elderen.Win.UserInterface;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Protection;
using Licensing2;
using Xunit;

namespace Parts.Tests
{
    // 651_Elderen: the licence check at the IDE's start (the Authorize wizard, the trial usage
    // limits, the expiry reminder) over the protection stand-in, which holds no licence.
    public class LicenceCheckTests
    {
        // The trial allows 90 days and a net budget of 190 (rights less both deductions); the
        // caller sees the reduced rights.
        [Fact]
        public void EvaluateUsage_EnforcesTheDayAndBudgetLimits()
        {
            int rights = 198, days;
            var usage = new Dictionary<Guid, int> { { LicenseCheck2.UsageLimitKey, 90 }, { LicenseCheck2.FirstDeductionKey, 5 }, { LicenseCheck2.SecondDeductionKey, 3 } };
            LicenseCheck2.EvaluateUsage(usage, ref rights, out days);
            Assert.Equal(190, rights);
            Assert.Equal(90, days);

            rights = 199;
            Assert.Throws<TrialException>(() => LicenseCheck2.EvaluateUsage(usage, ref rights, out days));

            rights = 0;
            usage[LicenseCheck2.UsageLimitKey] = 91;
            Assert.Throws<TrialException>(() => LicenseCheck2.EvaluateUsage(usage, ref rights, out days));
        }

        // No licence to warn about: nothing is listed. One close to expiry (10 days or less)
        // is listed; one with no day limit is not.
        [Fact]
        public void ReminderDialog_ListsOnlyLicencesAboutToExpire()
        {
            using (var dialog = new ReminderDialog())
            {
                Assert.False(dialog.LoadLicensesAboutToExpire(null));
                Assert.False(dialog.LoadLicensesAboutToExpire(new LicenseInfo[0]));
                Assert.False(dialog.LoadLicensesAboutToExpire(new[] { new LicenseInfo { ProductName = "P1", VersionId = 30, Copies = 1 } }));
                Assert.True(dialog.LoadLicensesAboutToExpire(new[] { new LicenseInfo { ProductName = "P2", VersionId = 30, Copies = 1, IsLimitedByDays = true, RemainDays = 5 } }));
            }
        }

        // The protection refuses the run, so the wizard opens on Initial showing why; an online
        // request from MethodSelection gets no licence service and ends in Failed; Back returns to
        // MethodSelection and its second button leads to ByMailCreate, as the state table says.
        // Leaving it unauthorized answers Cancel, on which the main window closes.
        [Fact]
        public void Authorize_FollowsItsStateTableAndFailsWithoutALicenceService()
        {
            Assert.False(Elderen.Win.Protection.StartProtection(Elderen.Win.Protection.Product.EldeRen, Elderen.Win.Protection.CURRENT_IDE_VERSION, Elderen.Win.Protection.Level.Full));
            using (var wizard = new Authorize((byte)Elderen.Win.Protection.Product.EldeRen, (byte)Elderen.Win.Protection.CURRENT_IDE_VERSION))
            {
                Assert.Equal(AuthorizeState.Initial, State(wizard));
                Assert.Contains("No licence is available", ((LinkLabel)Get(wizard, "linkLabel1")).Text);

                Set(wizard, "_next", AuthorizeState.MethodSelection);
                ((TextBox)Get(wizard, "textBoxProductName")).Tag = new LicenseInfo { ProductId = 1, VersionId = 15 };
                Click(wizard, "Forward_Click");
                Assert.Equal(AuthorizeState.Failed, State(wizard));
                Assert.StartsWith("Error in url:", (string)Get(wizard, "_description"));

                Click(wizard, "Back_Click");
                Assert.Equal(AuthorizeState.MethodSelection, State(wizard));
                Click(wizard, "Anonymous_Click");
                Assert.Equal(AuthorizeState.ByMailCreate, State(wizard));

                Click(wizard, "Cancel_Click");
                Assert.Equal(DialogResult.Cancel, wizard.DialogResult);
            }
        }

        // An authorization file that isn't there ends the key-file step in Failed, naming the path.
        [Fact]
        public void Authorize_KeyFileStepFailsOnAMissingFile()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var wizard = new Authorize(1, 15))
            {
                Set(wizard, "_next", AuthorizeState.KeyFile);
                ((TextBox)Get(wizard, "tFilePath")).Text = missing;
                Click(wizard, "Forward_Click");
                Assert.Equal(AuthorizeState.Failed, State(wizard));
                Assert.Contains(missing, (string)Get(wizard, "_description"));
            }
        }

        // A key typed in is refused by the protection library (ProtAuth): the key-code step goes
        // on to its result page showing the failure and the library's reason, and leaves the
        // product unauthorized.
        [Fact]
        public void Authorize_KeyCodeStepReportsARefusedKey()
        {
            using (var wizard = new Authorize(1, 15))
            {
                Set(wizard, "_next", AuthorizeState.KeyCode);
                ((TextBox)Get(wizard, "tbCode")).Text = "0000-0000-0000-0000";
                Click(wizard, "Forward_Click");
                Assert.Equal(AuthorizeState.KeyCodeResult, State(wizard));
                Assert.EndsWith(Environment.NewLine + "No licence is available for this product.", (string)Get(wizard, "_description"));
                Assert.False((bool)Get(wizard, "_authorized"));
            }
        }

        private static AuthorizeState State(Authorize wizard) => (AuthorizeState)Get(wizard, "_next");

        private static object Get(Authorize wizard, string field) =>
            typeof(Authorize).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);

        private static void Set(Authorize wizard, string field, object value) =>
            typeof(Authorize).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, value);

        private static void Click(Authorize wizard, string handler) =>
            typeof(Authorize).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { wizard, EventArgs.Empty });
    }
}
