using System;

namespace Jalnora.Common.Wizard
{
	public partial class WizardDescriptorAttribute
	{
		/// <summary>
		/// A new instance of the descriptor type the attribute names.
		/// </summary>
		public IWizardDescriptor WizardDescriptor
		{
			get { return (IWizardDescriptor)Activator.CreateInstance(_Type); }
		}
	}
}
