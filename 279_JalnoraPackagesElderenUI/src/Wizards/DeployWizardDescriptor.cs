/*
 * Defines the deploy wizard's page sequence: CreatePackage (id 1), UploadPackages (2),
 * DeployAzureApp (3), then AzureConfigApp (4), with a summary page enabled. The next page is
 * chosen by the current page's type. Each call returns a new page instance.
 */
using System;
using Jalnora.Common.Wizard;
using System.Windows.Forms;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.Wizards.DeployPages;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
	public class DeployWizardDescriptor : IWizardDescriptor
	{
		#region IWizardDescriptor Members

		public IWizardPageDescriptor FirstPage
		{
			get { return new CreatePackageWizardPage(); }
		}

		/// <summary>
		/// Only the AzureConfigApp page ends the sequence. Any other page, including an unknown
		/// type, reports more pages.
		/// </summary>
		public Boolean HasMorePages(IWizardPageDescriptor currentPage, Object data)
		{
            if (currentPage is AzureConfigAppWizardPage)
                return false;

            return true;
		}

		public IWizardPageDescriptor NextPage(IWizardPageDescriptor currentPage, Object data)
		{
            if (currentPage is CreatePackageWizardPage)
                return new UploadPackagesWizardPage();

            if (currentPage is UploadPackagesWizardPage)
                return new DeployAzureAppWizardPage();

            if (currentPage is DeployAzureAppWizardPage)
                return new AzureConfigAppWizardPage();
            
            // Any page outside the three known predecessors yields null.
            return null;
		}

		public Boolean ShowSummaryPage
		{
			get { return true; }
		}

		public Boolean CustomButtonVisible
		{
			get { return false; }
		}

		public string CustomButtonText
		{
			get { return String.Empty; }
		}

		public DialogResult CustomButtonDialogResult
		{
			get { return DialogResult.OK; }
		}

		public string Title
		{
			get { return Messages.WindowsAzureDeployment; }
		}

        #endregion
    }
}
