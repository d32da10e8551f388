/*
 * Describes a cursor over Win form tags, the counterpart of the web INavigator.
 */
namespace Jalnora.Elderen.Common.Parts.WinForm
{
	public interface IWinNavigator
	{
		IWinTag Current { get; }

		bool MoveToFirst();
		bool MoveToNext();
		bool MoveToParent();
	}
}
