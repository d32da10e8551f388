/*
 * First page of the deploy wizard, where the application name, version and OPCPath of an
 * AzureDeployData are edited. Continuing requires AzureDeployData whose OPCPath is non-empty and
 * accepted by PathHelper.IsValidPath. Finishing is never allowed here, and no custom control,
 * custom button or test button is offered.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Wizard;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Controls.Basic;
using System.Windows.Forms;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.Wizards;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Deployment;

namespace Jalnora.Packages.Elderen.UI.Wizards.DeployPages
{
    public class CreatePackageWizardPage : IWizardPageDescriptor, IPageDescriptor
    {
        #region IPageDescriptor Members

        /// <summary>
        /// The emptiness check runs first, so IsValidPath only sees a non-empty path. The name and
        /// version are not checked.
        /// </summary>
        public bool CanContinue(object data)
        {
            AzureDeployData ad = data as AzureDeployData;
            if (ad == null)
                return false;

            return (!String.IsNullOrEmpty(ad.OPCPath) && PathHelper.IsValidPath(ad.OPCPath));
        }

        public bool CanFinish(object data)
        {
            return false;
        }

        public bool CustomButtonVisible(object data)
        {
            return false;
        }


        public Control GetCustomControl()
        {
            return null;
        }

        public bool ShowTestButton()
        {
            return false;
        }

        public void TestAction()
        {
            
        }

        public string Title
        {
          get { return Messages.CreateDeployPackage; }
        }

        public string Group
        {
            // Group reuses the same message as Title.
            get { return Messages.CreateDeployPackage; }
        }

        public string PageId
        {
            get { return "1"; }
        }

        #endregion

        #region IPageDescriptor Members

        /// <summary>
        /// Of these three, only OPCPath gates CanContinue.
        /// </summary>
        public IEnumerable<string> PropertiesToEdit
        {
            get
            {
                yield return "ApplicationName";
                yield return "ApplicationVersion"; 
                yield return "OPCPath";
            }
        }

        #endregion
    }
}
