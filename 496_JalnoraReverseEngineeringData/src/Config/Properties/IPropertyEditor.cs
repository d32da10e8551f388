// Written from its callers (734's AddRelationRule keeps one to edit its attributes; 695's
// AddRelationRuleEditor implements EditProperty): an editor that edits a property in a window of its
// own, which no part holds.
namespace Jalnora.ReverseEngineering.Config.Properties
{
	public interface IPropertyEditor
	{
		void EditProperty(CustomProperty prop);
	}
}
