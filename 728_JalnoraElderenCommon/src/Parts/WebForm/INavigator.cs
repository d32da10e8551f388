/*
 * Describes a cursor over web tags; each move returns a bool, and Current gives the tag reached.
 */
namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface INavigator
	{
		IWebTag Current { get; }

		bool MoveToFirst();
		bool MoveToNext();
		bool MoveToParent();
	}
}
