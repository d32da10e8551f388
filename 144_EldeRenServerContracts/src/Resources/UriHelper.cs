/*
 * Holds the URI template strings used by the web contracts, together with helpers for building XML
 * names in the contracts' data namespace. Text in braces is a template variable bound to the
 * operation parameter of the same name. Text after ? maps query values to parameters. The literal
 * brackets and quotes are part of the path the client must send.
 */
using System.Xml.Linq;

namespace EldeRen.Server.Contracts.Resources
{
    /// <summary>
    /// A template change must keep its braced names identical to the parameter names of every
    /// operation that uses it, or binding fails when the service starts.
    /// </summary>
    public class UriHelper
    {
        // Server URIs
        public const string SERVER_ENTRY = "/";
        /// <summary>
        /// "catalog" matches the literal template that IDorveLiaAPI uses for GetCatalog.
        /// </summary>
        public const string SERVER_CATALOG = "catalog";

        // Type descriptor URIs
        public const string GET_TYPES = "types";
        /// <summary>
        /// The quotes are escaped in C#, so the path is type["name"], with the type name between
        /// the quotes.
        /// </summary>
        public const string GET_TYPE_DESCRIPTOR = "type[\"{type}\"]";
        /// <summary>
        /// This is the descriptor template with /image added after it.
        /// </summary>
        public const string GET_TYPE_DESCRIPTOR_IMAGE = "type[\"{type}\"]/image";

        // Versioned URIs
        public const string GET_ALL_VERSIONS = "{kbName}";
        /// <summary>
        /// This is the prefix shared by most of the templates below. GET_ALL_VERSIONS is the same
        /// template without the version segment.
        /// </summary>
        public const string GET_ALL_OBJECTS = "{kbName}/{versionName}";
        /// <summary>
        /// The suffix is attached to the version segment itself, so the path is
        /// {versionName}_mdlTreeObjHdr and not a separate segment.
        /// </summary>
        public const string GET_MODEL_TREE_OBJECT_HEADERS = "{kbName}/{versionName}_mdlTreeObjHdr";
        /// <summary>
        /// id and type are query values. The operation binds id as an int.
        /// </summary>
        public const string GET_ALL_CHILDREN = "{kbName}/{versionName}/children?id={id}&type={type}";
        /// <summary>
        /// This shares its path shape with GET_ALL_CHILDREN_BY_PARENT_GUID and differs only in the
        /// literal segment name.
        /// </summary>
        public const string GET_CHILDREN_BY_PARENT_GUID = "{kbName}/{versionName}/childrenbyparent?guid={guid}";
        public const string GET_ALL_CHILDREN_BY_PARENT_GUID = "{kbName}/{versionName}/allchildrenbyparent?guid={guid}";
        /// <summary>
        /// guid must be Guid text for the Guid parameter to bind.
        /// </summary>
        public const string GET_OBJECT_GUID = "{kbName}/{versionName}/object?guid={guid}";
        /// <summary>
        /// The query name here is objGuid, not guid, to match the parameter of GetObject.
        /// </summary>
        public const string GET_OBJECT_GUID_R = "{kbName}/{versionName}/object_r?objGuid={objGuid}";
        /// <summary>
        /// typeGuid must be Guid text.
        /// </summary>
        public const string GET_OBJECTS_BY_TYPE = "{kbName}/{versionName}/object_bytype?typeGuid={typeGuid}";
        /// <summary>
        /// No operation shown binds this template. ExportObjects is a bodied POST instead.
        /// </summary>
        public const string EXPORT_OBJECTS_BY_GUID = "{kbName}/{versionName}/export_objects?guids={objectGuids}";
        /// <summary>
        /// Same query shape as EXISTS_BY_KEY, under the object2 segment.
        /// </summary>
        public const string GET_OBJECT_KEY = "{kbName}/{versionName}/object2?id={id}&type={type}";
        /// <summary>
        /// No operation shown binds this template.
        /// </summary>
        public const string GET_ENTITY_TYPE_ID = "{kbName}/{versionName}/entity1?id={id}&type={type}";
        /// <summary>
        /// No operation shown binds this template.
        /// </summary>
        public const string GET_ENTITY_GUID = "{kbName}/{versionName}/entity2?guid={guid}";
        /// <summary>
        /// Both the name and the value are taken from inside one bracketed path segment.
        /// </summary>
        public const string GET_ALL_BYPROPERTY = "{kbName}/{versionName}/properties[{propertyName}={propertyValue}]";
        /// <summary>
        /// objectType fills a whole path segment, and objectName sits inside the brackets and
        /// quotes.
        /// </summary>
        public const string GET_OBJECT_BYTYPE = "{kbName}/{versionName}/{objectType}[\"{objectName}\"]";
        /// <summary>
        /// This is GET_OBJECT_BYTYPE with /properties added after it.
        /// </summary>
        public const string GET_OBJECT_PROPERTIES = "{kbName}/{versionName}/{objectType}[\"{objectName}\"]/properties";
        /// <summary>
        /// The path is the same as GET_ALL_OBJECTS. Only the search query value is added.
        /// </summary>
        public const string SEARCH = "{kbName}/{versionName}?search={data}";
        /// <summary>
        /// The operation binds type as a Guid and id as an int.
        /// </summary>
        public const string EXISTS_BY_KEY = "{kbName}/{versionName}/existsbykey?id={id}&type={type}";

        /// <summary>
        /// The same namespace text appears in the XmlType attributes of the property classes, so
        /// names built from it match those serialized elements.
        /// </summary>
        private const string NAMESPACE = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts";
        private const string INSTANCE = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Gets the namespace for the XML format
        /// </summary>
        /// <value>The namespace.</value>
        public static XNamespace Namespace => XNamespace.Get(NAMESPACE);

        /// <summary>
        /// Adding a local name to the namespace gives a qualified XName. For example,
        /// GetXName("Value") names the Value element that the property classes write.
        /// </summary>
        public static XName GetXName(string name)
        {
            return Namespace + name;
        }
    }
}
