/*
 * Wizard object that carries the deploy wizard's descriptor and an untyped data object.
 */
using Jalnora.Common.Wizard;

namespace Jalnora.Packages.Elderen.UI.Wizards
{
	public class DeployModelWizard : IWizardObject
	{
		private object m_data;
		private DeployWizardDescriptor m_descriptor;

		public IWizardDescriptor WizardDescriptor
        {
            get { return m_descriptor; }
			// The as-cast stores null for any descriptor that is not a DeployWizardDescriptor.
			set { m_descriptor = value as DeployWizardDescriptor; }
        }


        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
   }
}
