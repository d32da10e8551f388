/*
 * Shared element and attribute names for this namespace's XML forms.
 * BusinessProcessDocumentListConverter uses DOCUMENTS_TAG as the root element and DOCUMENT_TAG as
 * the element for each item. The remaining constants name the tags for object references, actions,
 * their enabled and required flags, and name/value properties.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	internal class Consts
	{
		internal const string DOCUMENTS_TAG = "Documents";
		internal const string DOCUMENT_TAG = "Document";
		internal const string KBOBJECT_REF_TAG = "KBObjectRef";

		internal const string ACTIONS_TAG = "Actions";
		internal const string ACTION_TAG = "Action";
		internal const string ACTION_ENABLED_TAG = "enabled";
		internal const string ACTION_REQUIRED_TAG = "required";
		
		internal const string ACTION_READ = "Read";
		internal const string ACTION_UPDATE = "Update";
		internal const string ACTION_NEW = "New";
		internal const string ACTION_DELETE = "Delete";
		
		internal const string PROPERTIES_TAG = "Properties";
		internal const string PROPERTY_TAG = "Property";
		internal const string NAME_TAG = "name";
		internal const string VALUE_TAG = "value";

		internal const string PROP_PROPAGATE_TO_SUBP = "PropagateToSubprc";
	}
}
