// Written from its callers: every element of the Category settings implements it
// (CategorySettings as the root, SettingsAttributesNameElement, SettingsTransactionsNameElement,
// SettingsLabelsElement), the same way Work With's settings implement IWorkWithSettingsElement.
namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// An element of the Category settings: the settings it belongs to, its parent and a copy of it.
	/// </summary>
	public interface ICategorySettingsElement
	{
		CategorySettings Settings { get; }

		ICategorySettingsElement Parent { get; }

		ICategorySettingsElement Clone();
	}
}
