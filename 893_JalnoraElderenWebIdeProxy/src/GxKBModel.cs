/*
 * Wraps a KBModel for the web IDE proxy. It turns the model's objects, categories, versions, wiki
 * pages and environment settings into Gx wrapper objects and Gx_Environment records with string
 * ids. Lookups go through m_model.Objects or the model's environment, and results come from
 * Internals.GxKBObjectFactory or from filling Gx_Environment fields. Generator, data store and
 * deployment ids take the form "ModelType-ModelId_CategoryType-CategoryId", and
 * GetEnvironment(string) parses that form back. Property writes change the in-memory model until
 * Save is called, and the Properties wrapper is built once and cached in m_properties.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using System.Linq;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using System.Collections;
using System.ComponentModel;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using System.Globalization;

namespace Jalnora.Elderen.WebIdeProxy
{
    public class GxKBModel
    {
        /// <summary>
        /// The wrapped model. Most members dereference it without a null check; IsNull and
        /// GetDataStores test it.
        /// </summary>
        private KBModel m_model;
        /// <summary>
        /// Shared comparer with no state, used by GetChildren to order ArrayList entries by
        /// GxKBObject.Name.
        /// </summary>
        private static KBObjectNameComparer m_kbobjectNameComparer = new KBObjectNameComparer();
        /// <summary>
        /// Built lazily by the Properties getter and reused afterwards, including by
        /// GetVersionProperties.
        /// </summary>
        private PrireNorObject m_properties;

        public GxKBModel(KBModel model)
        {
            m_model = model;
        }

        /// <summary>
        /// Leaves m_model null, so IsNull returns true.
        /// </summary>
        public GxKBModel()
        {

        }

        public KBModel InnerModel
        {
            get { return m_model; }
        }

        // Gets the Key (ID) of the entity
        public GxEntityKey Key
        {
            get
            {
                // Each read wraps the model's key in a new GxEntityKey.
                return new GxEntityKey(m_model.Key);
            }
        }

        // Gets the Id of the entity
        public int ID
        {
            get
            {
                return m_model.Id;
            }
        }

        // Test if the model is null
        public bool IsNull
        {
            get {
                return m_model == null;

            }
        }

        // Gets the name
        public string Name
        {
            get
            {
                // A design model takes its name from its KB version; any other model uses its own
                // Name.
                if (m_model.Type == ModelType.Design)
                    return m_model.KBVersion.Name;
                return m_model.Name;
            }
        }

        // Gets a KBModel by his (unique) id
        public GxKBModel GetModelById(int id)
        {
            // Builds an EntityKey from the KBModel type GUID and the given id, and looks it up in
            // the same KB as this model.
            return new GxKBModel(KBModel.Get(m_model.KB, new EntityKey(typeof(KBModel).GUID, id)));
        }

        // Gets all the WikiPages which are not linked to any other
        public List<GxKBObject> GetOrphanDocuments()
        {
            List<GxKBObject> orphanDocs = new List<GxKBObject>();
            WikiPageProvider wpp = new WikiPageProvider();
            IEnumerable<WikiPageKBObject> wikiPages = m_model.GetObjects<WikiPageKBObject>();
            foreach (WikiPageKBObject wikiPage in wikiPages)
            {
                // A page counts as an orphan when it has no back links and its "IsMain" property
                // is false, so the main page is left out even with nothing linking to it.
                if (!wpp.HasBackLinks(wikiPage) && !wikiPage.GetPropertyValue<bool>("IsMain"))
                {
                    orphanDocs.Add(Internals.GxKBObjectFactory.Create(wikiPage));
                }
            }
            return orphanDocs;
        }

        /// <summary>
        /// Returns one page of recently changed browsable objects, newest first, using a key
        /// position offset rather than a count of accepted objects.
        /// </summary>
        public List<GxKBObject> GetLastModified(int start, int count)
        {
            // Lists all the objects with a size of "count" from start
            List<GxKBObject> lastObjs = new List<GxKBObject>();
            int numAdded = 0;
            // The upper bound is one second after now, converted to UTC for the key query, so
            // objects saved in the current second are still included.
            DateTime till = DateTime.Now + new System.TimeSpan(0, 0, 1);
            List<EntityKey> keys = new List<EntityKey>();
            // Fetches start + count*6 keys newest first, leaving slack for keys rejected below.
            // For example, start 10 and count 5 fetch 40 keys, scan indices 10 to 39, and stop
            // once 5 objects are added, so fewer than count can come back.
            foreach (EntityKey key in m_model.Objects.GetKeysDescending(till.ToUniversalTime(), start + count * 6))
            {
                keys.Add(key);
            }
            for (int i = 0; i < keys.Count && numAdded < count; i++)
            {
                // The offset counts raw key positions, so rejected keys before start still use up
                // the offset.
                if (i < start)
                    continue;
                EntityKey key = keys[i];
                KBObject obj = KBObject.Get(m_model, key);
                // Keys whose object can't be loaded are skipped and don't count toward count.
                if (obj == null)
                    continue;
                if (!IsBrowsable(obj))
                    continue;
                lastObjs.Add(new GxKBObject(obj));
                numAdded++;
            }
            // Reorders the page by LastUpdate, newest first, because DateTimeComparerRev negates
            // the comparison.
            lastObjs.Sort(new DateTimeComparerRev());
            return lastObjs;
        }

        /// <summary>
        /// Decides which objects GetLastModified lists. An object whose type flags include NoShow,
        /// or whose type GUID is one of the three listed, returns true unless it sits in the
        /// model's TobeDefined built-in category. Other types return false, as do early talk wiki
        /// pages and any object whose checks throw.
        /// </summary>
        private bool IsBrowsable(KBObject obj)
        {
            try
            {
                // The type GUID is compared as upper-case invariant text so it matches the
                // upper-case literals below.
                string type = obj.Type.ToString().ToUpper(CultureInfo.InvariantCulture);

                // This avoids displaying old talk entries
                if (type == "FAEB588C-DCCE-4DAD-9AF3-CDD11B961A32" && obj.Name.IndexOf("Talk:") >= 0 && obj.VersionId < 2)
                {
                    return false;
                }
                if ((obj.TypeDescriptor.Flags & Jalnora.Architecture.Common.ObjectTypeFlags.NoShow) != 0 ||
                    type == "1132AC08-290F-4FD1-BD18-64777B7329D1" || //Patterns
                    type == "968AE252-96D3-420E-94BA-C3AFA64CC2F3" || //Folders
                    type == "FAEB588C-DCCE-4DAD-9AF3-CDD11B961A32")   //WikiPages
                {

                    foreach (Entity cat in obj.Categories)
                    {
                        // Categories are matched to the model's TobeDefined category by name, and
                        // that category is fetched again for each entry.
                        if (cat.Name == BuiltInCategories.TobeDefined(m_model).Name)
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch { }//could be one of the KBObjects which have no "Type" or "Type.ToString" gives an empty value

            return false;
        }

        public List<GxCategory> GetRootCategories()
        {
            List<GxCategory> categories = new List<GxCategory>();
            foreach (Entity cat in m_model.GetRootCategories())
            {
                // Each root category entity is reloaded as a KBObject and cast with as, so a
                // result of another type becomes null instead of throwing.
                categories.Add(Internals.GxKBObjectFactory.Create(KBObject.Get(m_model, cat.Key) as KBCategory) as GxCategory);
            }
            return categories;
        }

        public List<GxKBObject> GetAllObjects()
        {
            List<GxKBObject> allObjects = new List<GxKBObject>();
            // Every object from Objects.GetAll is wrapped, with no browsability filter.
            foreach (KBObject obj in m_model.Objects.GetAll())
            {
                allObjects.Add(Internals.GxKBObjectFactory.Create(obj));
            }
            return allObjects;
        }

        public Gx_Environment GetRootEnvironmentObject()
        {
            // The root node carries the KB's properties under the fixed Id "Root", with the KB
            // name as its description.
            Gx_Environment rootObject = new Gx_Environment
            {
                Id = "Root",
                Properties = new PrireNorObject(this.InnerModel.KB.Properties),
                Description = this.InnerModel.KB.Name,
                Type = "kbproperties"
            };
            return rootObject;
        }

        public Gx_Environment GetVersionEnvironmentObject()
        {
            Gx_Environment versionObject = new Gx_Environment();
            // The id is "KBVersionKeyType-KBVersionKeyId", and the icon name is "I" followed by
            // the version's type.
            versionObject.Id = this.InnerModel.KBVersion.Key.Type.ToString() + "-" + this.InnerModel.KBVersion.Key.Id.ToString();
            versionObject.Properties = new PrireNorObject(this.InnerModel.KBVersion.Properties);
            versionObject.Description = this.InnerModel.KBVersion.Name;
            versionObject.Type = "versionproperties";
            versionObject.Icon = "I" + this.InnerModel.KBVersion.Type.ToString();
            return versionObject;
        }

        public List<Gx_Environment> GetEnvironmentObjects()
        {
            var listTemp = new List<Gx_Environment>();
            // The default environment is chosen by name. Each model whose Name equals the target
            // model's name is flagged, so equal names flag more than one.
            string temp = this.InnerModel.Environment.TargetModel.Name;
            foreach (KBModel model in this.InnerModel.Environment.Models)
            {
                Gx_Environment env = new Gx_Environment();
                if (temp.Equals(model.Name))
                {
                    env.DefaultEnvironment = true;
                }
                else
                {
                    env.DefaultEnvironment = false;
                }
                env.Description = model.Name;
                // Same "Type-Id" form that GetEnvironment(string) expects before the underscore.
                env.Id = model.Key.Type.ToString() + "-" + model.Key.Id.ToString();
                env.Properties = new PrireNorObject(PropertiesObject.GetFrom(model));
                env.Icon = "I" + model.Key.Type.ToString();
                env.Type = "environment";
                listTemp.Add(env);
            }
            return listTemp;
        }

        public List<Gx_Environment> GetGeneratorsEnvironmentObjects(GxEntityKey key)
        {
            var listTemp = new List<Gx_Environment>();
            foreach (var model in this.InnerModel.Environment.Models)
            {
                // Only the model whose key equals the requested key contributes, so an unmatched
                // key gives an empty list.
                if (model.Key.Equals(key.InnerEntityKey))
                {
                    foreach (var generator in model.GetAs<BeldeLia>().Generators)
                    {
                        var env = new Gx_Environment();
                        env.Description = generator.Description;
                        if (generator.IsReorgGen)
                        {
                            // The icon is the trimmed text between the first "(" and the last ")"
                            // of the description, with "IsReorGen_" in front for reorg generators.
                            // For example, "Main (Web)" gives IndexOf 5 and LastIndexOf 9, a
                            // length of 9-1-5 = 3, and "Web". A description with no parentheses
                            // gives a length of -1, and Substring throws
                            // ArgumentOutOfRangeException.
                            env.Icon = "IsReorGen_" + generator.Description.Substring(generator.Description.IndexOf("(") + 1, generator.Description.LastIndexOf(")") - 1 - generator.Description.IndexOf("(")).Trim();
                        }
                        else
                        {
                            env.Icon = generator.Description.Substring(generator.Description.IndexOf("(") + 1, generator.Description.LastIndexOf(")") - 1 - generator.Description.IndexOf("(")).Trim();
                        }
                        // Generators with an SD UI become "generatorSDMain" when the generator
                        // type is SmartDevices and "generatorSD" otherwise; all others are
                        // "generator".
                        if (generator.UIType == UIType.SD)
                        {
                            if (generator.GeneratorType == GeneratorType.SmartDevices)
                            {
                                env.Type = "generatorSDMain";
                            }
                            else
                            {
                                env.Type = "generatorSD";
                            }
                        }
                        else
                        {
                            env.Type = "generator";
                        }
                        // The id joins the model and category keys as
                        // "ModelType-ModelId_CategoryType-CategoryId", the form
                        // GetEnvironment(string) splits on '_'.
                        env.Id = generator.Model.Key.Type.ToString() + "-" + generator.Model.Id.ToString() + "_" + generator.Category.Key.Type.ToString() + "-" + generator.Category.Key.Id.ToString();
                        env.Properties = new PrireNorObject(generator.Properties);
                        listTemp.Add(env);
                    }
                }
            }
            return listTemp;
        }

        public List<Gx_Environment> GetDataStoresEnvironmentObjects(GxEntityKey key)
        {
            var listTemp = new List<Gx_Environment>();
            foreach (var model in this.InnerModel.Environment.Models)
            {
                if (model.Key.Equals(key.InnerEntityKey))
                {
                    foreach (var datastore in model.GetAs<BeldeLia>().DataStores)
                    {
                        var env = new Gx_Environment();
                        // The description reads "CategoryName(Description)", and the icon is the
                        // trimmed data store description.
                        env.Description = datastore.Category.Name + "(" + datastore.Description + ")";
                        env.Icon = datastore.Description.Trim();
                        env.Id = datastore.Model.Key.Type.ToString() + "-" + datastore.Model.Key.Id.ToString() + "_" + datastore.Category.Key.Type.ToString() + "-" + datastore.Category.Key.Id.ToString();
                        env.Properties = new PrireNorObject(datastore.Properties);
                        env.Type = "datastore";
                        listTemp.Add(env);
                    }
                }
            }
            return listTemp;
        }

        public List<Gx_Environment> GetDeploymentUnitsEnvironmentObjects(GxEntityKey key)
        {
            var listTemp = new List<Gx_Environment>();
            foreach (var model in this.InnerModel.Environment.Models)
            {
                if (model.Key.Equals(key.InnerEntityKey))
                {
                    foreach (var deployment in model.GetAs<BeldeLia>().DeploymentUnits)
                    {
                        var env = new Gx_Environment();
                        env.Description = deployment.Description;
                        env.Icon = deployment.Description.Trim();
                        // Uses the same composite id as generators and data stores, so
                        // GetEnvironment(string) can resolve deployment units too.
                        env.Id = deployment.Model.Key.Type.ToString() + "-" + deployment.Model.Key.Id.ToString() + "_" + deployment.Category.Key.Type.ToString() + "-" + deployment.Category.Key.Id.ToString();
                        env.Properties = new PrireNorObject(deployment.Properties);
                        env.Type = "deployment";
                        listTemp.Add(env);
                    }
                }
            }
            return listTemp;
        }

        public Gx_Environment GetKBProperties()
        {
            Gx_Environment env = new Gx_Environment();
            // The "KB" suffix keeps this id apart from the version properties id built from the
            // same key.
            env.Id = this.m_model.Key.Type.ToString() + "-" + this.m_model.Key.Id.ToString() + "KB";
            env.Properties = new PrireNorObject(this.InnerModel.KB.Properties);
            // The description is the text between the first and last single quote of
            // GetFullName(). For example, "Model 'Sales'" gives IndexOf 6 and LastIndexOf 12, so
            // Substring(7, 5) returns "Sales". A name with no quote gives a length of -1, and
            // Substring throws.
            env.Description = this.m_model.GetFullName().Substring(this.m_model.GetFullName().IndexOf("'") + 1, this.m_model.GetFullName().LastIndexOf("'") - (this.m_model.GetFullName().IndexOf("'") + 1));
            env.Type = "kbproperties";
            return env;
        }

        public Gx_Environment GetVersionProperties()
        {
            Gx_Environment env = new Gx_Environment();
            env.Id = this.m_model.Key.Type.ToString() + "-" + this.m_model.Key.Id.ToString() + "Version";
            // Uses the cached model Properties wrapper, while GetKBProperties wraps the KB's
            // properties.
            env.Properties = this.Properties;
            env.Description = this.m_model.GetFullName().Substring(this.m_model.GetFullName().IndexOf("'") + 1, this.m_model.GetFullName().LastIndexOf("'") - (this.m_model.GetFullName().IndexOf("'") + 1));
            env.Type = "versionproperties";
            return env;
        }

        /// <summary>
        /// Resolves an id produced by the listing methods back to a Gx_Environment. The idstring
        /// must contain '_', or Split('_')[1] throws IndexOutOfRangeException.
        /// </summary>
        public Gx_Environment GetEnvironment(string idstring)
        {
            string id = idstring.Split('_')[0];
            // The model part is split at its last '-' because a type GUID contains hyphens. For
            // example, "aaaa-bb-7_EnvironmentProperties" yields modelType "aaaa-bb", modelId "7"
            // and kbObjectId "EnvironmentProperties".
            string modelId = id.Substring(id.LastIndexOf("-") + 1, id.Length - (id.LastIndexOf("-") + 1));
            string modelType = id.Substring(0, id.LastIndexOf("-"));//Model
            string kbObjectId = idstring.Split('_')[1];
            Gx_Environment env = new Gx_Environment();

            foreach (var model in this.InnerModel.Environment.Models)
            {
                // The literal "EnvironmentProperties" after '_' selects the model's own properties
                // rather than a category.
                if (model.Key.Type.ToString().Equals(modelType) && model.Key.Id.ToString().Equals(modelId) && kbObjectId.Equals("EnvironmentProperties"))
                {
                    env.Description = model.Name;
                    env.Id = model.Key.Type.ToString() + "-" + model.Key.Id.ToString();
                    env.Properties = new PrireNorObject(PropertiesObject.GetFrom(model));
                    env.Type = "environment";
                    return env;
                }

                // The category part is split the same way. Without a '-', categoryType is empty
                // and categoryId is the whole text.
                string categoryId = kbObjectId.Substring(kbObjectId.LastIndexOf("-") + 1, kbObjectId.Length - (kbObjectId.LastIndexOf("-") + 1));
                string categoryType = kbObjectId.Contains("-") ? kbObjectId.Substring(0, kbObjectId.LastIndexOf("-")) : string.Empty;
                // Data stores, deployment units and generators of each model are searched in that
                // order. Each match also requires the owning model's type and id, and the first
                // hit returns.
                foreach (var datastore in model.GetAs<BeldeLia>().DataStores)
                {
                    if (datastore.Category.Key.Type.ToString().Equals(categoryType) && datastore.Category.Key.Id.ToString().Equals(categoryId) && datastore.Model.Key.Type.ToString() == modelType && datastore.Model.Id.ToString() == modelId)
                    {
                        env.Description = datastore.Category.Name + "(" + datastore.Description + ")";
                        // The returned id holds only the category key, not the composite form the
                        // listing methods emit.
                        env.Id = datastore.Category.Key.Type.ToString() + "-" + datastore.Category.Key.Id.ToString();
                        env.Properties = new PrireNorObject(datastore.Properties);
                        env.Type = "datastore";
                        return env;
                    }
                }
                foreach (var deploymentUnit in model.GetAs<BeldeLia>().DeploymentUnits)
                {
                    if (deploymentUnit.Category.Key.Type.ToString().Equals(categoryType) && deploymentUnit.Category.Key.Id.ToString().Equals(categoryId) && deploymentUnit.Model.Key.Type.ToString() == modelType && deploymentUnit.Model.Id.ToString() == modelId)
                    {
                        env.Description = deploymentUnit.Description;
                        env.Id = deploymentUnit.Category.Key.Type.ToString() + "-" + deploymentUnit.Category.Key.Id.ToString();
                        env.Properties = new PrireNorObject(deploymentUnit.Properties);
                        env.Type = "deployment";
                        return env;
                    }
                }
                foreach (var generator in model.GetAs<BeldeLia>().Generators)
                {
                    // Generators are matched on Category.Type and Category.Id rather than on
                    // Category.Key.
                    if (generator.Category.Type.ToString() == categoryType && generator.Category.Id.ToString() == categoryId && generator.Model.Key.Type.ToString() == modelType && generator.Model.Id.ToString() == modelId)
                    {
                        env.Description = generator.Description;
                        env.Id = generator.Category.Type.ToString() + "-" + generator.Category.Id.ToString();
                        env.Properties = new PrireNorObject(generator.Properties);
                        env.Type = "generator";
                        return env;
                    }
                }
            }
            // With no match, a new Gx_Environment comes back with no fields set.
            return env;
        }

        // Gets all the KBObjects of a certain type
        public List<GxKBObject> GetByType(string type)
        {
            List<GxKBObject> objs = new List<GxKBObject>();
            // The type string must parse as a Guid, or the Guid constructor throws
            // FormatException.
            foreach (KBObject obj in m_model.Objects.GetAll(new Guid(type)))
            {
                objs.Add(Internals.GxKBObjectFactory.Create(obj));
            }
            return objs;
        }

        public List<GxKBObject> GetCategories(string type)
        {
            List<GxKBObject> objs = new List<GxKBObject>();

            foreach (KBObject obj in m_model.Objects.GetAll(new Guid(type)))
            {
                // Each object is reloaded by key and cast to KBCategory, so a non-category type
                // GUID throws InvalidCastException. Categories with ShowInModelTree false are
                // skipped.
                GxCategory cat = new GxCategory((KBCategory)m_model.Objects.Get(obj.Key));
                if (!cat.ShowInModelTree)
                    continue;

                objs.Add(Internals.GxKBObjectFactory.Create(obj));
            }
            return objs;
        }

        public List<GxKBObject> GetReferences()
        {
            List<GxKBObject> objs = new List<GxKBObject>();

            // Only modules that ObjectModuleHelper.IsRootInterfaceModule accepts are returned.
            foreach (Jalnora.Architecture.Common.Objects.Module module in Jalnora.Architecture.Common.Objects.Module.GetAll(m_model).Where(Jalnora.Architecture.Common.Modules.ObjectModuleHelper.IsRootInterfaceModule))
            {
                GxModule gxModule = new GxModule(module);
                objs.Add(Internals.GxKBObjectFactory.Create(module));
            }
            return objs;
        }

        public List<GxKBObject> GetAllCategories(string type)
        {
            List<GxKBObject> objs = new List<GxKBObject>();

            foreach (KBObject obj in m_model.Objects.GetAll(new Guid(type)))
            {
                KBCategory kc = (KBCategory)m_model.Objects.Get(obj.Key);
                // Built-in categories with no members are dropped, while user categories are kept
                // even when empty.
                if (kc.IsBuiltIn && !kc.AllMembers.Any())
                    continue;

                GxCategory cat = new GxCategory(kc);
                objs.Add(Internals.GxKBObjectFactory.Create(obj));
            }
            return objs;
        }

        // Gets a certain object by his full name
        public GxKBObject GetByTypeName(string type, string fullName)
        {
            // fullName is parsed into a QualifiedName and looked up together with the type GUID.
            return Internals.GxKBObjectFactory.Create(m_model.Objects.Get(new Guid(type), new QualifiedName(fullName)));
        }

        public GxKBObject GetByTypeId(string type, int id)
        {
            return Internals.GxKBObjectFactory.Create(m_model.Objects.Get(new Guid(type), id));
        }

        public GxKBObject GetByModuleTypeName(GxModule module, string type, string name)
        {
            // The name is qualified by the module that the GxModule wraps.
            return Internals.GxKBObjectFactory.Create(m_model.Objects.Get(new Guid(type), new QualifiedName(module.InnerKBObject as Jalnora.Architecture.Common.Objects.Module, name)));
        }


        // Gets a KBObject by his guid
        public GxKBObject GetByGuid(string guid)
        {
            return Internals.GxKBObjectFactory.Create(m_model.Objects.Get(new Guid(guid)));
        }

        public List<GxKBObject> GetByPartialName(string type, string partialname)
        {
            List<GxKBObject> objs = new List<GxKBObject>();
            foreach (KBObject obj in m_model.Objects.GetByPartialName(new Guid(type), partialname))
            {
                objs.Add(Internals.GxKBObjectFactory.Create(obj));
            }
            return objs;
        }

        // Creates a new KBObject, just in memory, to save it the KB, Save method has to be called
        public GxKBObject Create(string type, string name)
        {
            // The descriptor for the type GUID creates an unsaved instance bound to this model;
            // only the name is set here.
            KBObject obj = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(new System.Guid(type))
                .CreateInstance(m_model);
            obj.Name = name;
            return Internals.GxKBObjectFactory.Create(obj);
        }

        // Given an EntityKey (which is composed of a GUID and a Id), gets the corresponding KBObject
        public GxKBObject Get(GxEntityKey key)
        {
            // An empty key goes to the factory as null without a model lookup.
            if (key.IsEmpty)
            {
                return Internals.GxKBObjectFactory.Create(null);
            }

            KBObject obj = m_model.Objects.Get(key.InnerEntityKey);

            // When nothing is stored for a wiki page key with Id 0, GxDocument.CreateMainDocument
            // supplies the object.
            if ((obj == null) && (key.InnerEntityKey.Type == typeof(WikiPageKBObject).GUID) && key.InnerEntityKey.Id == 0)
            {
                //Main document
                obj = GxDocument.CreateMainDocument(m_model);
            }

            return Internals.GxKBObjectFactory.Create(obj);
        }

        public GxKBObject GetVersion(GxEntityKey key, int versionId)
        {
            if (key.IsEmpty)
            {
                return Internals.GxKBObjectFactory.Create(null);
            }

            KBObject obj = m_model.Objects.GetVersion(key.InnerEntityKey, versionId);

            // The factory receives the loaded object's own VersionId, so the requested version
            // must exist or this line throws NullReferenceException.
            return Internals.GxKBObjectFactory.Create(obj, obj.VersionId);
        }

        public List<GxKBObject> GetVersions(GxKBObject obj)
        {
            List<GxKBObject> versions = new List<GxKBObject>();
            // A null wrapper yields an empty list without querying the model.
            if (obj.IsNull)
            {
                return versions;
            }

            foreach (KBObject version in m_model.Objects.GetVersions(obj.Key.InnerEntityKey))
            {
                // Each version is wrapped together with its own VersionId.
                versions.Add(Internals.GxKBObjectFactory.Create(version, version.VersionId));
            }

            return versions;
        }

        public bool HasChildren(GxEntityKey key)
        {
            if (key.IsEmpty)
            {
                return false;
            }

            // The object is loaded first, and the model is asked whether that object has children.
            KBObject obj = m_model.Objects.Get(key.InnerEntityKey);

            return m_model.Objects.HasChildren(obj);
        }

        // Gets the child of in KBObject, which are KBObjects when there's no parentmodule in between
        public List<GxKBObject> GetChildren(GxEntityKey key)
        {
            // The lists are ordered here
            ArrayList objects = new ArrayList();
            ArrayList folders = new ArrayList();
            // An empty key leaves both lists empty, so an empty list is returned.
            if (!key.IsEmpty)
            {
                KBObject obj = m_model.Objects.Get(key.InnerEntityKey);
                foreach (KBObject child in m_model.Objects.GetChildren(obj))
                {
                    // Folders are kept apart so they can be listed before other objects. Each
                    // group is sorted by Name with String.CompareTo, which is culture-sensitive.
                    if (child.Type == ObjClass.Folder)
                    {
                        folders.Add(Internals.GxKBObjectFactory.Create(child));
                    }
                    else
                    {
                        objects.Add(Internals.GxKBObjectFactory.Create(child));
                    }
                }
            }
            objects.Sort(m_kbobjectNameComparer);
            folders.Sort(m_kbobjectNameComparer);
            List<GxKBObject> children = new List<GxKBObject>();

            // Folders first
            foreach (var obj in folders)
            {
                children.Add((GxKBObject)obj);
            }
            // Then the rest of the objects
            foreach (var obj in objects)
            {
                children.Add((GxKBObject)obj);
            }
            return children;
        }

        public GxKBObject GetRoot()
        {
            // Wraps the model's root module through the factory.
            return Internals.GxKBObjectFactory.Create(Jalnora.Architecture.Common.Objects.Module.GetRoot(m_model));
        }

        public List<Gx_DataStore> GetDataStores()
        {
            List<Gx_DataStore> list = new List<Gx_DataStore>();
            // A null model gives an empty list here.
            if (m_model != null)
            {
                foreach (GxDataStore dataStore in m_model.GetAs<BeldeLia>().DataStores)
                {
                    list.Add(new Gx_DataStore(dataStore));
                }
            }
            return list;
        }

        public Gx_DataStore GetDataStore(int categoryId)
        {
            foreach (GxDataStore dataStore in m_model.GetAs<BeldeLia>().DataStores)
            {
                // The first data store whose category Id equals categoryId wins; with none, the
                // wrapper is built around null.
                if (dataStore.Category.Id == categoryId)
                {
                    return new Gx_DataStore(dataStore);
                }
            }
            return new Gx_DataStore((GxDataStore)null);
        }

        public List<Gx_Environment> GetEnvironments()
        {
            List<Gx_Environment> list = new List<Gx_Environment>();
            // Wraps each generator of this model through Gx_Environment's generator constructor,
            // unlike the field-by-field records of GetGeneratorsEnvironmentObjects.
            foreach (GxGenerator gen in m_model.GetAs<BeldeLia>().Generators)
            {
                list.Add(new Gx_Environment(gen));
            }
            return list;
        }

        public Gx_Environment GetEnvironment(int categoryId)
        {
            foreach (GxGenerator generator in m_model.GetAs<BeldeLia>().Generators)
            {
                // The first generator whose category Id matches is returned; otherwise the wrapper
                // is built around null.
                if (generator.Category.Id == categoryId)
                {
                    return new Gx_Environment(generator);
                }
            }
            return new Gx_Environment((GxGenerator)null);

        }

        // If the model is the design model, it returns all the prototypes it has
        public List<GxKBModel> Prototypes
        {
            get
            {
                List<GxKBModel> models = new List<GxKBModel>();
                // Only a design model has prototypes; other model types give an empty list.
                if (m_model.Type != ModelType.Design)
                {
                    return models;
                }
                foreach (KBModel prototype in m_model.KB.Models)
                {
                    // A prototype is any model in the KB whose ParentModel has this model's key.
                    if (prototype.ParentModel != null && prototype.ParentModel.Key == m_model.Key)
                    {
                        models.Add(new GxKBModel(prototype));
                    }
                }
                return models;
            }
        }

        // Gets the properties object
        public PrireNorObject Properties
        {
            get
            {
                // Built on first access and reused, so every later read shares one PrireNorObject.
                if (m_properties == null)
                {
                    m_properties = new PrireNorObject(m_model);
                }
                return m_properties;
            }
        }

        // Gets one of the properties by name
        public string GetPropertyValue(string propName)
        {
            try
            {
                // Unknown names are logged to the internal output and read as an empty string, and
                // any exception also becomes an empty string.
                PropertyDescriptor prop = m_model.GetPropertyDescriptor(propName);
                if (prop == null)
                {
                    InternalOutputService.Instance.AddErrorLine(string.Format("Undefined property '{0}' in model '{1}'", propName, m_model.Name));
                    return string.Empty;
                }
                return m_model.GetPropertyValueString(propName);
            }
            catch
            {
                return string.Empty;
            }
        }

        // Sets one of the properties by name
        public bool SetPropertyValue(string propName, string propValue)
        {
            try
            {
                PropertyDescriptor prop = m_model.GetPropertyDescriptor(propName);
                if (prop == null)
                {
                    InternalOutputService.Instance.AddErrorLine(string.Format("Undefined property '{0}' in model '{1}'", propName, m_model.Name));
                    return false;
                }

                // The string is converted by the property's converter, with a context made of the
                // descriptor and the model. Spec properties then validate the value, and
                // conversion errors fall into the catch and return false.
                object newValue = prop.Converter.ConvertFromString(new Jalnora.Common.Properties.TypeDescriptorContext(prop, m_model), propValue);
                if ((prop is PropertySpecDescriptor) && (!((PropertySpecDescriptor)prop).IsValidValue(newValue)))
                {
                    InternalOutputService.Instance.AddErrorLine(string.Format("Invalid value '{0}' for property '{1}'", propValue, propName));
                    return false;
                }
                // Changes only the in-memory model; Save persists the change.
                m_model.SetPropertyValue(propName, newValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Saves the model
        public bool Save()
        {
            // Passes the result of SaveManager.Save through unchanged.
            return SaveManager.Save(m_model);
        }

        private class DateTimeComparerRev : IComparer<GxKBObject>
        {
            public int Compare(GxKBObject x, GxKBObject y)
            {
                // Negating the LastUpdate comparison sorts the newest objects first.
                return x.InnerKBObject.LastUpdate.CompareTo((object)y.InnerKBObject.LastUpdate) * -1;
            }
        }

        private class KBObjectNameComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Non-generic comparer for ArrayList.Sort. Entries must be GxKBObject, or the cast
                // throws InvalidCastException.
                return ((GxKBObject)x).Name.CompareTo(((GxKBObject)y).Name);
            }
        }
    }
}
