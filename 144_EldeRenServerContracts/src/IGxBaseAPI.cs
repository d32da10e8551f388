/*
 * Declares the read-only web operations for one knowledge base. Each operation with a WebGet
 * attribute binds its URI template from UriHelper, and the template variables (kbName,
 * versionName, id, type, guid and so on) are matched to the parameters with the same names. Most
 * templates start with kbName and versionName, so nearly every call is made against one version of
 * one knowledge base. Two operations depart from this pattern: GetModels has no web attribute, and
 * ExportObjects is a POST.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using EldeRen.Server.Contracts.Resources;

namespace EldeRen.Server.Contracts
{
    /// <summary>
    /// Contract for the reader services for a given knowledge base.
    /// </summary>
    [ServiceContract]
    public interface IGxBaseAPI
    {
        /// <summary>
        /// The template is the single segment {kbName}, so this call lists the versions of a
        /// knowledge base and takes no version name.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_ALL_VERSIONS)]
        List<KBVersionData> GetVersions(string kbName);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_ALL_OBJECTS)]
        KBObjectResourceCollection GetObjects(string kbName, string versionName);

        /// <summary>
        /// id and type come from the query string. The id text must parse as an int, or the request
        /// cannot be bound.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_ALL_CHILDREN)]
        KBObjectResourceCollection GetChildren(string kbName, string versionName, string type, int id);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_CHILDREN_BY_PARENT_GUID)]
        IEnumerable<KBObjectData> GetChildrenByParentGuid(string kbName, string versionName, Guid guid);

        /// <summary>
        /// This sits next to GetChildrenByParentGuid and differs only in its "allchildrenbyparent"
        /// path segment. Which objects each one includes is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_ALL_CHILDREN_BY_PARENT_GUID)]
        IEnumerable<KBObjectData> GetAllChildrenByParentGuid(string kbName, string versionName, Guid guid);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECT_GUID)]
        KBObjectData GetObjectByGuid(string kbName, string versionName, Guid guid);

        /// <summary>
        /// The template uses object2 with id and type query values. Here type is a string, whereas
        /// ExistsByKey takes type as a Guid.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECT_KEY)]
        KBObjectData Get(string kbName, string versionName, int id, string type);

        /// <summary>
        /// objectType is a plain path segment, and objectName sits inside brackets and quotes, as
        /// in {objectType}["{objectName}"].
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECT_BYTYPE)]
        KBObjectData GetObjectByType(string kbName, string versionName, string objectType, string objectName);

        /// <summary>
        /// The property name and value both come from one bracketed segment,
        /// properties[name=value].
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_ALL_BYPROPERTY)]
        KBObjectResourceCollection GetObjectByPropertyValue(string kbName, string versionName, string propertyName,
            string propertyValue);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECT_PROPERTIES)]
        KBObjectPropertiesData GetProperties(string kbName, string versionName, string objectType, string objectName);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.SEARCH)]
        SearchResultCollection Search(string kbName, string versionName, string data);

        /// <summary>
        /// The type query value must be Guid text and id must be int text, or the parameters cannot
        /// be bound.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.EXISTS_BY_KEY)]
        bool ExistsByKey(string kbName, string versionName, Guid type, int id);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_MODEL_TREE_OBJECT_HEADERS)]
        HierarchicalKBObjectHeader GetModelTreeObjectHeaders(string kbName, string versionName);

        /// <summary>
        /// This operation has no WebGet or WebInvoke, so it has no URI template of its own in this
        /// contract.
        /// </summary>
        [OperationContract]
        IEnumerable<KBModelData> GetModels(string kbName);

        /// <summary>
        /// The request is a wrapped POST with no template, so kbName, versionName and objectGuids
        /// are read from the wrapped request body. EXPORT_OBJECTS_BY_GUID is not used for this.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ExportObjects(string kbName, string versionName, string objectGuids);

        /// <summary>
        /// Like GetObjectByGuid, this finds an object by Guid. It uses the object_r path with an
        /// objGuid query value and returns a string instead of KBObjectData.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECT_GUID_R)]
        string GetObject(string kbName, string versionName, Guid objGuid);

        [OperationContract]
        [WebGet(UriTemplate = UriHelper.GET_OBJECTS_BY_TYPE)]
        KBObjectHierarchicalResourceCollection GetObjectsByType(string kbName, string versionName, Guid typeGuid);
    }
}
