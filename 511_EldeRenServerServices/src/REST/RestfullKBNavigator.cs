/*
 * Answers WCF REST queries over a knowledge base version's design model. Most operations resolve
 * the model from the KB and version names through GXServicesHelper, then find objects by GUID,
 * type and id, name, property value or search text. Result objects become headers through the
 * GetCollection overloads and the inherited BuildUpHeader. The class also builds the module tree
 * and exports objects as XML text through a temporary file. The service runs as one instance with
 * single concurrency, so it handles one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using EldeRen.Server.Contracts;
using NormeTra.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using EldeRen.Server.Services.Resources;
using EldeRen.Server.Services.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Tracing;

namespace EldeRen.Server.Services.REST
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class RestfullKBNavigator : RestBase, IGxBaseAPI
    {
        #region IGxBaseAPI Members
        /// <summary>
        /// Only versions with Visible set are returned. Each gets a URI built from BaseUri, the KB
        /// name and the version name.
        /// </summary>
        public List<KBVersionData> GetVersions(string kbName)
        {
            List<KBVersionData> headers = new List<KBVersionData>();

            foreach (KBVersion version in KBVersion.GetAll(GXServicesHelper.GetKB(kbName), true))
            {
                if (version.Visible)
                {
                    KBVersionData header = new KBVersionData(version);
                    header.Uri = GxUriHelper.GetKBVersionUri(BaseUri, kbName, header.Name);
                    headers.Add(header);
                }
            }
            return headers;
        }

        /// <summary>
        /// The lookup is chosen from query-string parameters in this order: guid, then type
        /// (refined by id or name), and otherwise every object. Supplying parameters that include
        /// none of the four is reported as a bad request. So is pairing guid with type or with id.
        /// </summary>
        public KBObjectResourceCollection GetObjects(string kbName, string versionName)
        {
            string guid = QueryHelper.GetString("guid", string.Empty, false);
            string type = QueryHelper.GetString("type", string.Empty, false);
            string id = QueryHelper.GetString("id", string.Empty, false);
            string name = QueryHelper.GetString("name", string.Empty, false);

            // A parameter count above zero with all four values empty means only unrecognised
            // parameters were sent, e.g. "?foo=1".
            if (string.IsNullOrEmpty(guid) && string.IsNullOrEmpty(type) && string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name) && QueryHelper.GetParameterCount() > 0)
            {
                QueryHelper.SetBadRequest("Invalid parameters");
            }

            if (!string.IsNullOrEmpty(guid) && !string.IsNullOrEmpty(type))
            {
                QueryHelper.SetBadRequest("Url cannot contain both 'guid' and 'type'");
            }

            if (!string.IsNullOrEmpty(guid) && !string.IsNullOrEmpty(id))
            {
                QueryHelper.SetBadRequest("Url cannot contain both 'guid' and 'id'");
            }

            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);

            if (!string.IsNullOrEmpty(guid))
            {
                // new Guid throws FormatException when the guid text is not a valid GUID.
                Guid kbGuid = new Guid(guid);
                return GetCollection(kbName, model.Objects.Get(kbGuid));
            }

            if (!string.IsNullOrEmpty(type))
            {
                KBObjectDescriptor descriptor = GetObjectDescriptor(type);

                if (string.IsNullOrEmpty(id))
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        // GetCollection drops an object when its filter returns true, so this
                        // negation keeps only objects the descriptor's IsObject accepts.
                        Func<KBObject, bool> predicate = kbObject => !descriptor.IsObject(kbObject);
                        return GetCollection(kbName, model.Objects.GetAll(descriptor.Id), predicate);
                    }
                    else
                    {
                        return GetCollection(kbName, GetKBObject(model, type, name));
                    }
                }
                else
                {
                    int objectId = 0;
                    // id must parse as Int32. For example, "12" gives
                    // EntityKey(descriptor.Type.GUID, 12), while "12a" is reported as a bad
                    // request.
                    if (Int32.TryParse(id, out objectId))
                    {
                        KBObject obj = model.Objects.Get(new EntityKey(descriptor.Type.GUID, objectId));
                        if (obj == null)
                        {
                            QueryHelper.SetNotFound(string.Format("Object of type '{0}' and id '{1}' was not found", type, id));
                        }
                        return GetCollection(kbName, obj);
                    }
                    else
                    {
                        QueryHelper.SetBadRequest(string.Format("'{0}' is not a valid value for id", id));
                    }
                }
            }

            // This is the fallback when neither guid nor type is given: all objects in the model,
            // unfiltered.
            return GetCollection(kbName, model.Objects.GetAll());
        }

        public HierarchicalKBObjectHeader GetModelTreeObjectHeaders(string kbName, string versionName)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            // Builds the whole tree recursively, starting at the model's root module.
            return GetObjectAndChildrenHeaders(model, model.RootModule);
        }

        public string ExportObjects(string kbName, string versionName, string objectGuids)
        {
			Guid guid = Guid.Empty;
			// objectGuids is colon-separated, and entries that fail to parse are dropped. Select
			// reads the guid captured by the preceding Where, which works because LINQ passes each
			// element through Where and then Select before moving on. So "g1:junk:g2" yields g1
			// and g2.
			IEnumerable<Guid> guids = objectGuids.Split(':').Where(s => GuidHelper.TryParse(s, out guid)).Select(_ => guid);
            return ExportObjects(kbName, versionName, guids);
        }

        /// <summary>
        /// Resolves the GUIDs to object keys, adds the objects they reference, exports that set to
        /// a temp file and returns the file's text.
        /// </summary>
        private string ExportObjects(string kbName, string versionName, IEnumerable<Guid> objectGuids)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            string tempFile = Path.GetTempFileName();

            ExportOptions options = ExportOptions.Default;
            options.References = DependenciesTypes.Calling;

            // GUIDs with no object are skipped. The HashSet also drops duplicates, so a GUID
            // listed twice is exported once.
            HashSet<EntityKey> exportObjects = new HashSet<EntityKey>(objectGuids.Select(guid => model.Objects.Get(guid)).Where(obj => obj != null).Select(obj => obj.Key).ToList());

            // Calculate references for objects
            foreach (EntityKey key in BLServices.KnowledgeManager.GetExportObjectSet(model, exportObjects.ToList(), options))
            {
                // HashSet.Add ignores keys already present, so the requested objects are not added
                // twice.
                exportObjects.Add(key);
            }

            // Export is given ExportOptions.Default rather than options. References enter only
            // through the expanded key set.
            BLServices.KnowledgeManager.Export(model, exportObjects, tempFile, ExportOptions.Default);


            return File.ReadAllText(tempFile);
        }

        /// <summary>
        /// Builds a header tree recursively. Under a module, domain, file and image children are
        /// gathered into three labelled grouping nodes, and those items are not recursed into.
        /// Every other child recurses.
        /// </summary>
        private HierarchicalKBObjectHeader GetObjectAndChildrenHeaders(KBModel model, KBObject obj)
        {
            HierarchicalKBObjectHeader objectHeader = HierarchicalKBObjectHeader.GetHierarchicalHeader(obj);

            IEnumerable<KBObject> children = model.Objects.GetChildren(obj);

            if (obj.Type == KBObjectClasses.Module)
            {
                //add domains h. node
                HierarchicalKBObjectHeader domainsNode = HierarchicalKBObjectHeader.GetHierarchicalHeader(Messages.Domains, ObjClass.Domain);
                //add file h. node
                HierarchicalKBObjectHeader fileNode = HierarchicalKBObjectHeader.GetHierarchicalHeader(Messages.Files, ObjClass.WikiFileKBObject);
                //add image h. node
                HierarchicalKBObjectHeader imageNode = HierarchicalKBObjectHeader.GetHierarchicalHeader(Messages.Images, ObjClass.Image);
                foreach (KBObject child in children)
                {
                    if (child.Type == ObjClass.Domain)
                    {
                        domainsNode.Children.Add(HierarchicalKBObjectHeader.GetHierarchicalHeader(child));
                    }
                    else if (child.Type == ObjClass.WikiFileKBObject)
                    {
                        fileNode.Children.Add(HierarchicalKBObjectHeader.GetHierarchicalHeader(child));
                    }
                    else if (child.Type == ObjClass.Image)
                    {
                        imageNode.Children.Add(HierarchicalKBObjectHeader.GetHierarchicalHeader(child));
                    }
                    else
                    {
                        objectHeader.Children.Add(GetObjectAndChildrenHeaders(model, child));
                    }
                }
                // Grouping nodes are added after the other children and only when non-empty. For
                // example, a module with two domains and no images gets a Domains node with two
                // entries and no Images node.
                if (domainsNode.Children.Count>0)
                {
                    objectHeader.Children.Add(domainsNode);
                }
                if (fileNode.Children.Count > 0)
                {
                    objectHeader.Children.Add(fileNode);
                }
                if (imageNode.Children.Count > 0)
                {
                    objectHeader.Children.Add(imageNode);
                }
            }
            else
            {
                // Non-module objects recurse into every child without grouping.
                foreach (KBObject child in children)
                {
                    objectHeader.Children.Add(GetObjectAndChildrenHeaders(model, child));
                }
            }

            return objectHeader;
        }

        #endregion

        public KBObjectResourceCollection GetChildren(string kbName, string versionName, string type, int id)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            KBObjectDescriptor descriptor = GetObjectDescriptor(type);
            // The parent is found by the descriptor's type GUID plus the integer id, and its
            // direct children are returned as headers.
            KBObject parent = model.Objects.Get(new EntityKey(descriptor.Type.GUID, id));
            return GetCollection(kbName, model.Objects.GetChildren(parent));
        }

        public IEnumerable<KBObjectData> GetChildrenByParentGuid(string kbName, string versionName, Guid guid)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            KBObject parent = model.Objects.Get(guid);
            // Select is deferred, so each child is converted only when the caller enumerates the
            // result.
            return (model.Objects.GetChildren(parent)).Select((child) => KBDataAdapter.Get(child));
        }

        public IEnumerable<KBObjectData> GetAllChildrenByParentGuid(string kbName, string versionName, Guid guid)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            KBObject parent = model.Objects.Get(guid);
            // Same as the method above, but it draws on GetAllChildren(parent, false) instead of
            // the direct children.
            return model.Objects.GetAllChildren(parent, false).Select((child) => KBDataAdapter.Get(child));
        }

        public KBObjectData GetObjectByGuid(string kbName, string versionName, Guid guid)
        {
            return KBDataAdapter.Get(GXServicesHelper.GetDesignModelFromVersion(kbName, versionName).Objects.Get(guid));
        }

        public KBObjectData Get(string kbName, string versionName, int id, string type)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            Guid kbTypeGuid;
            // type must be a type GUID in text form. If it does not parse, null is returned
            // without any lookup.
            if (GuidHelper.TryParse(type, out kbTypeGuid))
            {
                EntityKey objKey = new EntityKey(kbTypeGuid, id);
                return KBDataAdapter.Get(model.Objects.Get(objKey));
            }
            return null;
        }

        public KBObject GetObjectByGuid2(string kbName, string versionName, Guid guid)
        {
            // Unlike GetObjectByGuid, this returns the model object itself rather than adapted
            // data.
            return GXServicesHelper.GetDesignModelFromVersion(kbName, versionName).Objects.Get(guid);
        }

        public KBObjectResourceCollection GetObjectByPropertyValue(string kbName, string versionName, string propertyName, string propertyValue)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            object propValueToSearch;
            // Converts the text value to the property's typed value before searching. An unknown
            // property name is reported as not found.
            if (!GetPropertyValue(model, propertyName, propertyValue, out propValueToSearch))
                QueryHelper.SetNotFound(string.Format("{0} is not a valid property", propertyName));
            return GetCollection(kbName, model.Objects.GetByPropertyValue(propertyName, propValueToSearch));
        }

        public Contracts.Resources.KBObjectPropertiesData GetProperties(string kbName, string versionName, string objectType, string objectName)
        {
            KBObject obj = GetKBObject(kbName, versionName, objectType, objectName);
            return KBDataAdapter.GetProperties(BaseUri, kbName, obj);
        }

        public KBObjectData GetObjectByType(string kbName, string versionName, string objectType, string objectName)
        {
            return KBDataAdapter.Get(GetKBObject(kbName, versionName, objectType, objectName));
        }

        public SearchResultCollection Search(string kbName, string versionName, string data)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            SearchResultCollection results = new SearchResultCollection();
            // Hits whose key no longer resolves to an object are dropped. The others get a header
            // with their matched parts.
            foreach (SearchResultItem item in BLServices.DorveLia.Search(model, data))
            {
                KBObject obj = model.Objects.Get(item.Key);
                if (obj != null)
                {
                    EldeRen.Server.Contracts.Resources.SearchResultHeader header = new Contracts.Resources.SearchResultHeader();
                    BuildUpHeader(kbName, obj, header);
                    foreach (PartResultItem part in item.Parts)
                        header.Parts.Add(part);
                    // Interfaces and theme classes are listed but marked as not openable.
                    header.CanBeOpened = !obj.IsInterface && obj.Type != ObjClass.ThemeClass;
                    results.Add(header);
                }
            }
            return results;
        }

        public bool ExistsByKey(string kbName, string versionName, Guid type, int id)
        {
            return GXServicesHelper.GetDesignModelFromVersion(kbName, versionName).Objects.Exists(type, id);
        }

        public Entity GetEntityByKey(string kbName, string versionName, string type, int id)
        {
            // new Guid throws FormatException for text that is not a GUID, and the same holds for
            // GetEntityByGuid.
            return GXServicesHelper.GetDesignModelFromVersion(kbName, versionName).Objects.GetEntity(new Guid(type), id);
        }

        public Entity GetEntityByGuid(string kbName, string versionName, string guid)
        {
            return GXServicesHelper.GetDesignModelFromVersion(kbName, versionName).Objects.GetEntity(new Guid(guid));
        }

        public IEnumerable<KBModelData> GetModels(string kbName)
        {
            // Always returns an empty sequence.
            return Enumerable.Empty<KBModelData>();
        }

        public KBObjectResourceCollection GetCollection(string kbName, IEnumerable<KBObject> objects)
        {
            // A filter that always returns false excludes nothing, so every object becomes a
            // header.
            Func<KBObject, bool> falsePredicate = obj => false;
            return GetCollection(kbName, objects, falsePredicate);
        }

        public KBObjectResourceCollection GetCollection(string kbName, KBObject kbObj)
        {
            List<KBObject> objs = new List<KBObject>();
            // Wraps the single object, null included, in a one-element list for the filtered
            // overload.
            objs.Add(kbObj);
            Func<KBObject, bool> falsePredicate = obj => false;
            return GetCollection(kbName, objs.AsEnumerable(), falsePredicate);
        }

        /// <summary>
        /// The other two overloads end here. An object is included when filter returns false for
        /// it.
        /// </summary>
        public KBObjectResourceCollection GetCollection(string kbName, IEnumerable<KBObject> objects, Func<KBObject, bool> filter)
        {
            KBObjectResourceCollection collection = new KBObjectResourceCollection();

            foreach (KBObject kbObject in objects)
            {
                if (!(filter(kbObject)))
                {
                    collection.Add(BuildUpHeader(kbName, kbObject));
                }
            }
            return collection;
        }

        /// <summary>
        /// Creates a throwaway object of each registered type in turn until one declares propName,
        /// then parses propValueString with that object. The first match wins. With no match, it
        /// returns false and propValue stays null.
        /// </summary>
        private bool GetPropertyValue(KBModel model, string propName, string propValueString, out object propValue)
        {
            propValue = null;
            foreach (KBObjectDescriptor descriptor in PackageManager.Manager.GetKBObjectDescriptors())
            {
                KBObject tempObject = KBObject.Create(model, descriptor.Id);

                if (tempObject.GetPropertyDescriptor(propName) != null)
                {
                    propValue = tempObject.GetPropertyValueFromString(propName, propValueString);
                    return true;
                }
            }
            return false;
        }

        #region IGxBaseAPI Members


        /// <summary>
        /// Exports one entity with IncludeReferencedEntities set, looking it up first among the
        /// objects and then among the KB's models. If neither holds the GUID, nothing is exported
        /// and the empty temp file's text is returned.
        /// </summary>
        public string GetObject(string kbName, string versionName, Guid objGuid)
        {
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);
            string tempFile = Path.GetTempFileName();

            ExportOptions options = ExportOptions.Default;
            options.IncludeReferencedEntities = true;

            Entity entity = model.Objects.Get(objGuid);
            if (entity == null)
            {
                entity = model.KB.Models.Get(objGuid);
            }

            if (entity != null)
            {
                BLServices.KnowledgeManager.Export(model, Enumerable.Repeat(entity, 1), tempFile, options);
            }

            return File.ReadAllText(tempFile);
        }

        /// <summary>
        /// Builds a flat collection with one header per object of the type GUID; no children are
        /// added.
        /// </summary>
        public KBObjectHierarchicalResourceCollection GetObjectsByType(string kbName, string versionName, Guid typeGuid)
        {
            KBObjectHierarchicalResourceCollection hCollection = new KBObjectHierarchicalResourceCollection();
            KBModel model = GXServicesHelper.GetDesignModelFromVersion(kbName, versionName);

            foreach (KBObject obj in model.Objects.GetAll(typeGuid))
            {
                hCollection.Add(HierarchicalKBObjectHeader.GetHierarchicalHeader(obj));

            }
            return hCollection;
        }

        #endregion
    }
}
