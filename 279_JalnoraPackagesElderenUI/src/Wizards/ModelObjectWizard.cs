/*
 * Wizard object whose public fields are filled by the caller. The read-only properties expose the
 * descriptor and the model.
 */
using Jalnora.Common.Wizard;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
  public class ModelObjectWizard : IWizardObject
  {
      public BeldeLia model;
      public ModelWizardDescriptor descriptor;

      public IWizardDescriptor WizardDescriptor
      {
          get { return descriptor; }
      }

      public object Data
      {
          get { return model; }
      }
    
    }
}
