// Stand-in for Crownwood.Magic.Forms.WizardDialog of the Crownwood.Magic library: a dialog
// filled by a WizardControl that closes with OK on Finish and with Cancel on Cancel.
using System;
using System.Windows.Forms;
using Crownwood.Magic.Controls;

namespace Crownwood.Magic.Forms
{
    public class WizardDialog : Form
    {
        protected WizardControl wizardControl;

        public WizardDialog()
        {
            ClientSize = new System.Drawing.Size(520, 380);
            wizardControl = new WizardControl();
            wizardControl.Dock = DockStyle.Fill;
            wizardControl.FinishClick += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            wizardControl.CancelClick += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            wizardControl.WizardPageEnter += OnWizardPageEnter;
            wizardControl.WizardPageLeave += OnWizardPageLeave;
            Controls.Add(wizardControl);
        }

        protected virtual void OnWizardPageEnter(WizardPage wp, WizardControl wc)
        {
        }

        protected virtual void OnWizardPageLeave(WizardPage wp, WizardControl wc)
        {
        }
    }
}
