/*
 * Models a module: a knowledge-base object that forms a tree through ParentKey and has one fixed
 * root, identified by ROOT_GUID, whose name is forced to "Root Module". The Get overloads read
 * from the model's object collection, except that the root Guid goes through GetRoot. GetRoot
 * caches the root in the model's "RootModule" property, creating the root if none is found, and
 * saves it when the model allows. Members reads the ModuleContentPart: interface modules parse its
 * XML content through the knowledge manager service, and other modules list stored component
 * entities or fall back to child objects. GetReferencedModules and HasReferenceTo share a
 * recursive walk over member references that collects the other modules reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Objects
{
	[System.Runtime.InteropServices.Guid("C88FFFCD-B6F8-0000-8FEC-00B5497E2117")]
	[KBObjectDescriptor("", "Module", "Module", "Jalnora.Architecture.Common.Resources.Icons,Module", Namespace = "Objects", Flags = ObjectTypeFlags.NoCreatable | ObjectTypeFlags.NoFolder)]
    [KBObjectComposition(true, typeof(ModuleContentPart))]
    [ObjectPropertyDefinition("MODULE_OBJ", DefinitionLoader = "Elderen.Architecture.Resolvers.MODULE_OBJDefinitionLoader, Elderen.Architecture.Resolvers")]
    public class Module : KBObject, IDescriptive, IKBObjectParent
    {
        internal const string NAMESPACE = "Objects";
        internal const string ROOT_NAME = "Root Module";
        public const string RootModuleName = ROOT_NAME;
        public static readonly System.Guid ModuleType = typeof(Module).GUID;

        public Module(KBModel model)
            : base(model, KBObjectClasses.Module)
        {
        }

        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            base.ExtendObjectPropertyDefinition(propDefinition);

            // Every call attaches a new root-aware resolver to Name and Description. A missing
            // definition is skipped by the null-conditional operator.
            foreach (string propName in new string[] { "Name", "Description" })
            {
                ((PropDefinitionCollection)propDefinition).GetPropDefinition(propName)?.Resolvers.Add(new ModuleRootPropertyReadOnlyResolver());
            }
        }

        #region GET

        public static Module Get(KBModel model, int id)
        {
            return model.GetObjects<Module>().Get(id);
        }

		public static Module Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Module>().Get(name);
		}

        public static Module Get(KBModel model, Guid guid)
        {
            // The root is routed through GetRoot so that its name normalization, saving and
            // caching apply.
            if (guid == ROOT_GUID)
            {
                return GetRoot(model);
            }
            return model.GetObjects<Module>().Get(guid);
        }

        public static Module ResolveName(Module fromModule, string name)
        {
			ResolveResult result;
			// The name is resolved relative to fromModule. When resolution fails the method
			// returns null; otherwise the single match is cast to Module.
			if (fromModule.Model.GetObjects<Module>().ResolveName(fromModule, name, out result))
			{
				return (Module)result.Match;
			}
			return null;
        }

		public static Udm.Framework.EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Module>().ResolveName(fromModule, name, out result))
			{
				return result.Match;
			}
			return null;
		}

        public static IEnumerable<Module> GetAll(KBModel model)
        {
            return model.GetObjects<Module>();
        }

		public static Module GetRoot(KBModel model)
		{
			// The lookup order is the cached model property, then a stored object with ROOT_GUID,
			// then a new unsaved instance.
			Module module = model.GetPropertyValue<Module>("RootModule"); ;
			if (module == null)
			{
				module = model.GetObjects<Module>().Get(ROOT_GUID);
				if (module == null)
				{
					module = new Module(model);

					module.Guid = ROOT_GUID; //Make sure this Guid is used for the root folder.
					module.UserName = "EXAMPLE\\ModuleOwner";
				}
			}
			Module m = module;

			//We want to enforce that the name of the root folder is always the same, so we don't have
			//to store the name in the KB.
			if (m.Name != ROOT_NAME)
			{
				m.Name = ROOT_NAME;
			}

			// Attention: this fixes the case of old ModuleObj that didn't have a description
			// we must always save, because we now always return the root module with his name RootModule.
			if (model.Id > 0 && !model.IsVirtual && m.Mode != Mode.NoDesign)
			{
				// Saving is allowed on a read-only model only for this save, and the finally block
				// restores the previous setting even if Save throws.
				bool prevAllowSaveInReadOnly = m.Model.AllowSaveInReadOnly;
				try
				{
					m.Model.AllowSaveInReadOnly = true;
					m.Save(new KBObjectSavePreferences() { AllowSaveInNoDesign = true });
				}
				finally
				{
					m.Model.AllowSaveInReadOnly = prevAllowSaveInReadOnly;
				}
			}
			// The root is cached so that later calls skip the collection lookup.
			model.SetPropertyValue("RootModule", m);
			return m;
		}

		internal static Module GetNone(KBModel model)
		{
			return model.GetNoneModule();
		}

        #endregion

        public override void Delete()
        {
            // The root module can never be deleted; any attempt throws before the base deletion
            // runs.
            if (IsRoot)
            {
                throw new System.InvalidOperationException(Jalnora.Architecture.Common.Resources.Messages.FormatModuleRootCannotBeDeleted(this.Name));
            }

            base.Delete();
        }

        public static bool CanAccess(Module module, KBObject obj)
        {
            return module.CanAccess(obj);
        }

        /// <summary>
        /// Whether obj is visible from fromModule, by the same rules as CanAccess.
        /// </summary>
        public bool IsAccesibleFromModule(KBObject obj, Module fromModule)
        {
            return fromModule.CanAccess(obj);
        }

        public IEnumerable<IKBObject> Members
        {
            get
            {
                // The enumeration is lazy. The readers on the interface path are disposed when
                // iteration finishes or the enumerator is disposed.
                ModuleContentPart part = Parts.Get<ModuleContentPart>();
                if (part.IsDefiningInterface)
                {
					var knowledge = Services.Services.GetService<IKnowledgeManagerService>();
                    using (StringReader reader = new StringReader(part.Content))
                    using (XmlReader xmlReader = XmlReader.Create(reader))
                    {
                        foreach (var item in knowledge.ExploreDocument(xmlReader, part.ImportOptions))
                        {
                            // Interface modules yield wrappers built from exported items described
                            // in the part's XML, not objects loaded from the model.
                            yield return new KBObjectFromExportItem(item);
                        }
                    }
                }
                else
                {
                    bool fromDatabase = false;
                    foreach (Entity entity in KB.GetComponentEntities(part))
                    {
                        KBObject kbObject = Model.Objects.Get(entity.Key);
                        if (kbObject != null)
                        {
                            yield return kbObject;
                            fromDatabase = true;
                        }
                    }

                    // Falls back to the child hierarchy only when no stored component entity
                    // resolved to an object.
                    if (!fromDatabase)
                    {
                        foreach (KBObject child in Model.Objects.GetAllChildren(this, HierarchyKind.UntilSameKindIncluded))
                        {
                            yield return child;
                        }
                    }
                }
            }
        }

        public IEnumerable<Module> Submodules
        {
			get
			{
                // Lists the direct submodules only: modules whose Parent link points at this
                // module, each reloaded by id.
                return GetReferencesTo(LinkType.Parent).Where(r => (r.From.Type == KBObjectClasses.Module)).Select(r => Module.Get(Model, r.From.Id));
			}
		}

        public IEnumerable<KBObject> GetMembers(Guid type)
        {
            // Asking for the module type returns direct submodules; any other type is filtered
            // from all children, including nested ones.
            if (type == base.Type)
            {
                var subModules = this.Submodules;
                return subModules;
            }

            else
            {
                var children = Model.Objects.GetAllChildren(this, true).Where(obj => obj.Type == type);
                return children;
            }
        }

        public IEnumerable<KBObject> GetMembers(params Guid[] types)
        {
            // Filters the same sequence as Members, so entries that aren't KBObject instances,
            // such as interface export wrappers, are dropped.
            return Members.Where(obj => types.Contains(obj.Type) && obj is KBObject).Select(obj => obj as KBObject);
		}

		public IEnumerable<KBObject> GetAllMembers()
		{
			return Model.Objects.GetAllChildren(this, false);
		}

        public IEnumerable<KBObject> Objects
        {
            get
            {
                return Model.Objects.GetChildren(this);
            }
        }

        public bool IsRoot
        {
            // Identity is based on the Guid alone, not on the name.
            get { return Guid.Equals(ROOT_GUID); }
        }

        /// <summary>
        /// An interface module whose parent is no interface module: the head of its interface tree.
        /// </summary>
        public bool IsRootInterface
        {
            get { return IsInterface && !(ParentKey != null && Model.Objects.Get(ParentKey) is Module parent && parent.IsInterface); }
        }

        /// <summary>
        /// A module installed from a package (an add-in) is an interface module.
        /// </summary>
        public bool IsAddInModule
        {
            get { return IsInterface; }
        }

        /// <summary>
        /// Only ModuleNone overrides this to return true; VisitReferencedModules uses it to skip
        /// that module.
        /// </summary>
        internal virtual bool IsNone
        {
            get
            {
                return false;
            }
        }

        internal static readonly System.Guid ROOT_GUID = new System.Guid("AFA47377-41D5-4AE8-9755-6F53150AA361");

        protected override bool ValidateNameString(string name)
        {
            if (IsRoot)
            {
                // The root accepts any name without a dot; for example, "Root Module" passes.
                return !name.Contains(".");
            }
            return base.ValidateNameString(name);
        }

        public string DisplayName
		{
			get
			{
                if (IsRoot)
                {
                    return Messages.ModuleRoot;
                }
                // Modules other than the root show their dotted, fully qualified path.
                return ObjectModuleHelper.FullyQualifiedName(this);
			}
		}

		#region Parent Key

        public override EntityKey ParentKey
		{
			get
			{
				return base.ParentKey;
			}
			set
			{
                // A null parent is always accepted. A non-null parent is rejected for the root and
                // for any key that isn't a module.
                if (value != null && Guid == ROOT_GUID)
				{
					throw new ArgumentException(Messages.FormatModuleRootCannotHaveParent(value));
				}
                if (value != null && value.Type != KBObjectClasses.Module)
                {
                    throw new ArgumentException(Messages.FormatModuleParentMustBeModule(QualifiedName, value));
                }
			    base.ParentKey = value;
			}
		}

		#endregion

        internal virtual string GetFullyQualifiedName(KBObject kbObject)
        {
            if (IsRoot)
            {
                return kbObject.Name;
            }
            // For example, a module qualified as "Sales.Billing" and an object named "Invoice"
            // give "Sales.Billing.Invoice"; under the root the result is just "Invoice".
            return ObjectModuleHelper.FullyQualifiedName(this) + "." + kbObject.Name;
        }

        String IDescriptive.Description
        {
            // Returns the module name rather than the Description property; the root returns its
            // localized label.
            get
            {
                if (IsRoot)
                {
                    return Messages.ModuleRoot;
                }
                else
                {
                    return this.Name;
                }
            }
        }

		#region IKBObject Members

		Guid IKBObject.Type
		{
			get { return base.Type; }
		}

		int IKBObject.Id
		{
			get { return base.Id; }
		}
		#endregion

        public HashSet<EntityKey> GetReferencedModules()
        {
            // Fresh sets on each call mean results never carry over between calls. The module
            // itself is not added by the first level of the walk.
            var visitedKeys = new HashSet<EntityKey>();
            var referencedKeys = new HashSet<EntityKey>();
            VisitReferencedModules(this, visitedKeys, referencedKeys);
            return referencedKeys;
        }

        public IEnumerable<PackagedModuleDependency> GetDependenciesModules()
        {
            var moduleContentPart = this.Parts.Get<ModuleContentPart>();
            return moduleContentPart.ModuleDependencies;
        }

        /// <summary>
        /// Because the error flag is true, any call to this overload fails to compile; the method
        /// only forwards to the recursive walk.
        /// </summary>
        [Obsolete("This is an implementation detail, use the overload with no arguments instead", true)]
        public void GetReferencedModules(Module module, HashSet<EntityKey> visitedKeys, HashSet<EntityKey> referencedKeys)
        {
            VisitReferencedModules(module, visitedKeys, referencedKeys);
        }

        /// <summary>
        /// Recursive walk shared by GetReferencedModules and HasReferenceTo. visitedKeys records
        /// each reference target once across the whole walk, so shared targets and cycles are not
        /// processed again. A target's owning module is collected if it is neither None, the module
        /// being visited, an interface module, nor one for which IsDescendant returns true.
        /// Recursion happens only on first insertion, so if A refers to B and B refers to C, the
        /// result is {B, C}.
        /// </summary>
        static void VisitReferencedModules(Module module, HashSet<EntityKey> visitedKeys, HashSet<EntityKey> referencedModules)
        {
            foreach (KBObject kbObject in module.GetAllMembers())
            {
                foreach (EntityReference refInner in kbObject.GetReferences())
                {
                    // Direct references to modules are skipped; only objects lead to their owning
                    // modules.
                    if (visitedKeys.Add(refInner.To) && refInner.To.Type != KBObjectClasses.Module)
                    {
                        KBObject obj = KBObject.Get(module.Model, refInner.To);
                        if (obj != null)
                        {
                            Module referencedModule = obj.Module;
                            if (referencedModule != null && !referencedModule.IsNone && referencedModule.Id != module.Id && !referencedModule.IsInterface && !module.IsDescendant(referencedModule))
                            {
                                if (referencedModules.Add(referencedModule.Key))
                                {
                                    VisitReferencedModules(referencedModule, visitedKeys, referencedModules);
                                }
                            }
                        }
                    }
                }
            }
        }

        public bool HasReferenceTo(Module module)
        {
            var visitedKeys = new HashSet<EntityKey>();
            var referencedKeys = new HashSet<EntityKey>();
            // The answer is transitive: a module reached only through an intermediate module still
            // counts.
            VisitReferencedModules(this, visitedKeys, referencedKeys);

            return referencedKeys.Contains(module.Key);
        }


    }
}
