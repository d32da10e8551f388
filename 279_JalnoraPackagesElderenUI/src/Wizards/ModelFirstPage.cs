/*
 * First page of the model wizard, editing the model's name, user interface, generated language,
 * data source and target path. It never blocks: continuing and finishing are both allowed whatever
 * data is passed. It shows no custom control, custom button or test button.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Wizard;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
  public class ModelFirstPage : IWizardPageDescriptor, IPageDescriptor
  {
      #region IPageDescriptor Members

      /// <summary>
      /// Property names to edit, shown in this order.
      /// </summary>
      public IEnumerable<string> PropertiesToEdit
      {
          get 
          {
              yield return "Name";
              yield return "UserInterface"; 
              yield return "GeneratedLanguage"; 
              yield return "DataSource";
              yield return "TargetPath";                            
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
          get { return "Fill main information about the Model"; }
      }

      public string Group
      {
          get { return "Main Properties"; }
      }

      public string PageId
      {
          // ModelWizardDescriptor checks for this id to decide that another page follows.
          get { return "1"; }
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
