// Written from its callers (734's WarningFix keeps one; ChangeTypeFix and ChoosePrimaryKeyFix ask it before
// they apply): what asks the user for the information a warning's fix needs, which no part holds. It answers
// false when the user gives none, and the fix is then not applied.
namespace Jalnora.ReverseEngineering.Core.Warnings
{
	public interface IWrnFixInfoProvider
	{
		bool SetFixInformation(WarningFix fix);
	}
}
