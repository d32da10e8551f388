/*
 * Describes one wizard page: checks run against the shared data object, its optional test and
 * custom controls, and its labels.
 */
using System.Windows.Forms;

using Jalnora.Common.Controls.Descriptors;
using Jalnora.Common.Descriptors;

namespace Jalnora.Common.Wizard
{
	public interface IWizardPageDescriptor : IPageDescriptor
	{
        bool CanContinue(object data);
        bool CanFinish(object data);

        bool CustomButtonVisible(object data);
        Control GetCustomControl();

		bool ShowTestButton();
		void TestAction();

		string Title  {get;}
		string Group  {get;}

		string PageId {get;}
	}

	/// <summary>
	/// A null button flag leaves that button in the wizard's default state, and the captions
	/// replace the default button texts.
	/// </summary>
	public interface IWizardPageDescriptor2 : IWizardPageDescriptor
	{
		bool? ShowBack { get; }
		bool? ShowNext { get; }
		string NextCaption { get; }
		bool? ShowFinish { get; }
		string FinishCaption { get; }

		string TestCaption { get; }
	}
}
