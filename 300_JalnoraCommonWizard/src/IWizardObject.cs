/*
 * Pairs the data a wizard edits with the descriptor that drives its pages.
 */
namespace Jalnora.Common.Wizard
{
	public interface IWizardObject
	{
		IWizardDescriptor WizardDescriptor { get; }
		object Data { get; }
	}

}
