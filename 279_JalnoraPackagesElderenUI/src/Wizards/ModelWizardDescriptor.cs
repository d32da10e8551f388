/*
 * Drives the two-page model wizard. It starts on ModelFirstPage and moves to ModelSecondPage, then
 * to a summary page, with the custom button hidden.
 */
using Jalnora.Common.Wizard;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
    public class ModelWizardDescriptor : IWizardDescriptor
    {
        #region IWizardDescriptor Members

        public IWizardPageDescriptor FirstPage
        {
            get { return new ModelFirstPage(); }
        }

        /// <summary>
        /// Decides by PageId rather than by type: a page whose id is "1" has a successor, and any
        /// other id ends the wizard.
        /// </summary>
        public bool HasMorePages(IWizardPageDescriptor currentPage, object data)
        {
          return (currentPage.PageId == "1");
        }

        /// <summary>
        /// Ignores its arguments and always returns a new ModelSecondPage. HasMorePages is what
        /// stops the wizard after it.
        /// </summary>
        public IWizardPageDescriptor NextPage(IWizardPageDescriptor currentPage, object data)
        {
            return new ModelSecondPage();
        }

        public bool ShowSummaryPage
        {
            get { return true; }
        }

        public bool CustomButtonVisible
        {
            get { return false; }
        }
        public bool CustomButtonCloseWizard
        {
            get { return false; }
        }

        public string CustomButtonText
        {
            get { return ""; }
        }

        public string Title
        {
            get { return "Create a new Model"; }
        }

        public DialogResult CustomButtonDialogResult
        {
            get { return DialogResult.Cancel; }
        }

        #endregion
    }
}
