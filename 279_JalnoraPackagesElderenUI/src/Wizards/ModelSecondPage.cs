/*
 * Second page of the model wizard, editing only the DataStore.ACCESS_TECHNO property. Like the
 * first page, it allows continuing and finishing regardless of the data and has no custom control
 * or test button.
 */
using System.Collections.Generic;
using Jalnora.Common.Wizard;
using System.Windows.Forms;
using Jalnora.Common.Descriptors;
using Jalnora.Packages.Elderen.UI.Resources;
using System.Collections;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
    public class ModelSecondPage : IWizardPageDescriptor, IPageDescriptor
    {
        #region IPageDescriptor Members

        public IEnumerable<string> PropertiesToEdit
        {
            get 
            {
                yield return "DataStore.ACCESS_TECHNO";
            }
        }

        public bool CanContinue(object data)
        {
            return true;
        }

        public bool CanFinish(object data)
        {
            return true;
        }

        public bool CustomButtonVisible(object data)
        {
            return false;
        }

        public string Title
        {
            // Title and Group repeat the first page's text.
            get { return "Fill main information about the Model"; }
        }

        public string Group
        {
            get { return "Main Properties"; }
        }

        public string PageId
        {
            // Any id other than "1" makes ModelWizardDescriptor report no further pages, so this
            // page is the last.
            get { return "2"; }
        }

        public Control GetCustomControl()
        {
            return null;
        }

        public void TestAction()
        {

        }

        public bool ShowTestButton()
        {
            return false;
        }

      #endregion
  }
}
