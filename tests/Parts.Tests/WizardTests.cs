using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using Jalnora.Common.Wizard;
using Xunit;

namespace Parts.Tests
{
    // 300_JalnoraCommonWizard: a wizard whose pages a descriptor gives one at a time, each editing
    // properties of one data object, with a summary page before Finish.
    public class WizardTests
    {
        public class Connection
        {
            public string Server { get; set; }
            public string Database { get; set; }
        }

        class Page : IWizardPageDescriptor
        {
            public string Property;
            public Func<object, bool> Continue = data => true;
            public IEnumerable<string> PropertiesToEdit { get { yield return Property; } }
            public bool CanContinue(object data) { return Continue(data); }
            public bool CanFinish(object data) { return false; }
            public bool CustomButtonVisible(object data) { return false; }
            public Control GetCustomControl() { return null; }
            public bool ShowTestButton() { return false; }
            public void TestAction() { }
            public string Title { get { return "Page " + Property; } }
            public string Group { get { return "Connection"; } }
            public string PageId { get { return Property; } }
        }

        class Descriptor : IWizardDescriptor, IWizardObject
        {
            public readonly Page First = new Page { Property = "Server" };
            public readonly Page Second = new Page { Property = "Database" };
            public readonly Connection Connection = new Connection { Server = "localhost", Database = "kb" };
            public IWizardPageDescriptor FirstPage { get { return First; } }
            public bool HasMorePages(IWizardPageDescriptor currentPage, object data) { return currentPage == First; }
            public IWizardPageDescriptor NextPage(IWizardPageDescriptor currentPage, object data) { return Second; }
            public bool ShowSummaryPage { get { return true; } }
            public bool CustomButtonVisible { get { return false; } }
            public string CustomButtonText { get { return null; } }
            public DialogResult CustomButtonDialogResult { get { return DialogResult.None; } }
            public string Title { get { return "New connection"; } }
            public IWizardDescriptor WizardDescriptor { get { return this; } }
            public object Data { get { return Connection; } }
        }

        static WizardControl ControlOf(Wizard wizard) { return (WizardControl)wizard.Controls[0]; }

        [Fact]
        public void Wizard_GoesThroughTheDescriptorsPagesAndSummaryToFinish()
        {
            var descriptor = new Descriptor();
            using (var wizard = new Wizard(descriptor))
            {
                wizard.Show();
                WizardControl control = ControlOf(wizard);
                Assert.Equal(new[] { "Server" }, control.WizardPages.Cast<GXWizardPage>().Select(p => p.Descriptor.PageId));

                control.NextButton.PerformClick();
                Assert.Equal(1, control.SelectedIndex);
                Assert.Same(descriptor.Second, ((GXWizardPage)control.WizardPages[1]).Descriptor);

                control.NextButton.PerformClick();
                var summary = Assert.IsType<GXSummaryPage>(control.WizardPages[2]);
                Assert.Equal(2, control.SelectedIndex);
                var rows = summary.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems[0].Text.Trim() + "=" + i.SubItems[1].Text);
                Assert.Equal(new[] { "Server=localhost", "Database=kb" }, rows);

                Assert.False(control.NextButton.Enabled);
                control.FinishButton.PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
        }

        [Fact]
        public void Wizard_BackDropsThePageAndNextFollowsThePagesVerdict()
        {
            var descriptor = new Descriptor();
            descriptor.Second.Continue = data => false;
            using (var wizard = new Wizard(descriptor))
            {
                wizard.Show();
                WizardControl control = ControlOf(wizard);
                control.NextButton.PerformClick();
                Assert.Equal(1, control.SelectedIndex);
                Assert.False(control.NextButton.Enabled);

                ((Button)control.Controls["_panelBottom"].Controls["_buttonBack"]).PerformClick();
                Assert.Equal(1, control.WizardPages.Count);
                Assert.Equal(0, control.SelectedIndex);
                Assert.True(control.NextButton.Enabled);
            }
        }

        [Fact]
        public void SetObject_WithoutDescriptor_Throws()
        {
            using (var wizard = new Wizard())
                Assert.Throws<ArgumentException>(() => wizard.SetObject(new Connection()));
        }
    }
}
