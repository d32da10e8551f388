// Written from its callers (no part held it): the base of the objects a web editor's page reaches by
// name from its script (IGXCFObjectForScripting here, 451's ConversationalEditor.GetObjectForScripting);
// its callers name no member of their own on it.
namespace EldeRen.Editors.WebEditors.Helpers
{
	public interface IGXObjectForScripting
	{
	}
}
