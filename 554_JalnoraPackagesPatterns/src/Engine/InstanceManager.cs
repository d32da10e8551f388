/*
 * Manages pattern instances: it finds the instance that owns a KB object, and it deletes an
 * instance and releases its generated objects. Deletion first clears and saves the parent object.
 * It then deletes the generated objects as one batch. If that batch delete fails, each object not
 * marked FromModel is detached instead: its parts lose the pattern's provider data, its instance
 * link and flags are reset, and it is saved. InstanceObjects keeps InstanceObject entries grouped
 * per pattern object in insertion order, and InstanceSpecifier reports an instance's generated
 * objects as its build components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Patterns.Engine
{
    public static class InstanceManager
    {
        /// <summary>
        /// Uses DefaultProvider's mapping from a KB object to its owning pattern instance.
        /// </summary>
        public static PatternInstance GetInstance(KBObject kbObject)
        {
            return DefaultProvider.GetObjectInstance(kbObject);
        }

        /// <summary>
        /// Reads the object's "PatternObjectId" property and resolves it in the instance's
        /// definition. It returns null when the property is null or empty or the definition has no
        /// such pattern object, and callers then fall back to treating every part of the object.
        /// </summary>
        private static PatternObject GetPatternObject(PatternInstance instance, KBObject kbObject)
        {
            string str = kbObject.GetPropertyValue<string>("PatternObjectId");
            if (String.IsNullOrEmpty(str))
                return null;
            PatternObject po = instance.Definition.GetPatternObject(str);
            if (po != null)
            {
                return po;
            }
            return null;
        }

        /// <summary>
        /// Works on the parent object before the generated objects. A failure while saving the
        /// parent is ignored only when the current import contains a delete item for that same
        /// parent Guid. Otherwise it is rethrown as a PatternException.
        /// </summary>
        internal static void Delete(PatternInstance instance)
        {
            KBObject parentObject = instance.KBObject;
            if (parentObject != null)
            {
                try
                {
                    DetachFromParentObject(instance, parentObject);
                    UpdateParentObject(instance, parentObject);
                }
                catch (Exception ex1)
                {
                    // While an import is deleting the parent object, saving it may fail, so that
                    // case is tolerated instead of aborting the deletion.
                    IKnowledgeManagerImport lastImport = BLServices.KnowledgeManager.GetCurrentImport(instance.KB);
                    if (lastImport == null ||
                        !lastImport.Items.Any(item => item.Guid == parentObject.Guid && BLServices.KnowledgeManager.IsDeleteExportItem(item)))
                    {
                        // A ValidationException contributes its FullMessage so the validation
                        // details reach the error text; other exceptions contribute only Message.
                        string msg = ex1 is ValidationException ? (ex1 as ValidationException).FullMessage : ex1.Message;
                        throw new PatternException(Messages.FormatDeletingInstanceErrorSavingParentObject(instance.Name, parentObject.GetFullName(), msg), ex1);
                    }
                }
            }

            // Builds a KBObjectCollection from the generated objects so the same set can be
            // filtered with FindAll if the batch delete throws.
            var list = new KBObjectCollection(instance.GeneratedObjects);
            try
            {
                // Only GxException triggers the detach fallback; any other exception propagates
                // out of Delete.
                KBObject.Delete(list);
            }
            catch (GxException)
            {
                string section = String.Format("Deleting {0} instance {1}", instance.Name, instance.Definition.Description);
                string description = Messages.FormatDeletingInstance(instance.GetFullName());
                CommonServices.Output.StartSection(section, description);
                bool success = true;
                try
                {
                    // Objects with Mode FromModel are excluded from detaching. DetachObjects
                    // catches failures per object, so success is the only way the section learns
                    // that some save failed.
                    success = DetachObjects(instance, list.FindAll(kbObject => kbObject.Mode != Jalnora.Common.Mode.FromModel));
                }
                finally
                {
                    // In a finally block so the output section is closed even if detaching throws.
                    CommonServices.Output.EndSection(section, description, success);
                }
            }
        }

        /// <summary>
        /// Uses the pattern implementation's own delete process when it supplies one, otherwise
        /// PatternDefaultDeleteProcess, and then saves the parent. Runs after
        /// DetachFromParentObject, so the parent is saved twice.
        /// </summary>
        private static void UpdateParentObject(PatternInstance instance, KBObject parentObject)
        {
            IPatternDeleteProcess deleteProcess = instance.Definition.PatternImplementation.GetDeleteProcess();
            if (deleteProcess == null)
            {
                deleteProcess = new PatternDefaultDeleteProcess();
            }

            deleteProcess.UpdateParentObject(parentObject, instance);
            parentObject.Save();
        }

        /// <summary>
        /// Resets the property whose name the definition gives as ApplyPatternPropertyName, then
        /// saves, removing the parent's link to this pattern.
        /// </summary>
        private static void DetachFromParentObject(PatternInstance instance, KBObject parentObject)
        {
            parentObject.ResetProperty(instance.Definition.ApplyPatternPropertyName);
            parentObject.Save();
        }

        /// <summary>
        /// Each object is detached and saved on its own. A failure is written to the output (and
        /// logged for non-validation errors) and the loop continues. The result is false if any
        /// object failed and true for an empty list.
        /// </summary>
        internal static bool DetachObjects(PatternInstance instance, IList<KBObject> objects)
        {
            bool success = true;
            foreach (var kbObject in objects)
            {
                try
                {
                    CommonServices.Output.AddText(Messages.FormatDeletingInstanceDetachingObject(kbObject.GetFullName()));
                    DetachObject(instance, kbObject);
                    kbObject.Save();
                    CommonServices.Output.AddLine(Messages.SaveSucceeded);
                }
                catch (ValidationException ex)
                {
                    success = false;
                    CommonServices.Output.AddLine(Messages.SaveFailed);
                    CommonServices.Output.AddAll(ex.Output, false);
                }
                catch (Exception ex)
                {
                    success = false;
                    ExceptionManager.LogException(ex);
                    // The details argument is the inner exception's message when there is one,
                    // otherwise an empty string.
                    CommonServices.Output.AddErrorLine(Messages.FormatSaveFailedDetails(ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty));
                }
            }
            return success;
        }
        /// <summary>
        /// Does not save; callers such as DetachObjects call Save afterwards. When the object maps
        /// to a pattern object, only the part types that pattern object declares are detached;
        /// otherwise all of the object's parts are.
        /// </summary>
        internal static void DetachObject(PatternInstance instance, KBObject kbObject)
        {
            PatternObject po = GetPatternObject(instance, kbObject);
            if (po != null)
            {
                foreach (var opart in po.Parts)
                {
                    DetachObjectPart(instance, kbObject, opart.Type);
                }
            }
            else
            {
                DetachObjectParts(instance, kbObject);
            }
            // After the parts are released, the instance link and the two generated/component
            // flags are cleared.
            DefaultProvider.UnsetObjectInstance(kbObject);
            kbObject.ResetProperty("IsGeneratedObject");
            kbObject.ResetProperty("IsObjectComponent");
            // Only objects currently parented by a pattern instance are moved, to the nearest
            // Module or Folder above the instance.
            if (kbObject.Parent is PatternInstance)
                kbObject.Parent = GetParent(instance);
        }
        private static void DetachObjectParts(PatternInstance instance, KBObject kbObject)
        {
            foreach (var kbpart in kbObject.Parts)
            {
                DetachObjectPart(instance, kbObject, kbpart.Type);
            }
        }
        /// <summary>
        /// A part type the object lacks is skipped. Otherwise the provider data stored under the
        /// definition's name is removed, and the part is marked non-default and dirty so it counts
        /// as changed.
        /// </summary>
        private static void DetachObjectPart(PatternInstance instance, KBObject kbObject, Guid key)
        {
            KBObjectPart kbpart;
            if (kbObject.Parts.TryGetValue(key, out kbpart))
            {
                kbpart.Default.RemoveProviderData(instance.Definition.Name);
                kbpart.IsDefault = false;
                kbpart.Dirty = true;
            }
        }
        /// <summary>
        /// Walks the Parent chain starting at the instance itself until it reaches a Module or
        /// Folder. If the chain ends in null, the final check falls back to the model's root
        /// module.
        /// </summary>
        private static KBObject GetParent(PatternInstance instance)
        {
            KBObject parent = instance;
            while (parent != null && !(parent is Module || parent is Folder))
            {
                parent = parent.Parent;
            }
            return (parent is Module || parent is Folder) ? parent : instance.Model.RootModule;
        }

        /// <summary>
        /// definition stays null unless DefaultProvider yields an instance key and PatternEngine
        /// resolves a definition from key.Type. The return value is exactly whether a definition
        /// was found.
        /// </summary>
        public static bool IsInstanceObject(KBObject kbObject, out PatternDefinition definition)
        {
            definition = null;
            EntityKey key;
            if (DefaultProvider.GetObjectInstanceKey(kbObject, out key))
                definition = PatternEngine.GetPatternDefinition(key.Type);
            return definition != null;
        }

        /// <summary>
        /// With a pattern object, only its declared part types that exist on the object are
        /// checked, so missing parts, or a pattern object with no parts, still give true. Without
        /// one, every part of the object must pass IsDefault.
        /// </summary>
        public static bool IsObjectDefault(PatternInstance instance, KBObject kbObject)
        {
            var po = GetPatternObject(instance, kbObject);
            if (po != null)
            {
                foreach (var opart in po.Parts)
                {
                    KBObjectPart kbpart;
                    if (kbObject.Parts.TryGetValue(opart.Type, out kbpart))
                    {
                        if (!kbpart.IsDefault)
                            return false;
                    }
                }
                return true;
            }
            return kbObject.Parts.Values.All(p => IsDefault(p));
        }

        private static bool IsDefault(KBObjectPart p)
        {
            // A help part with null or empty content counts as default even when its IsDefault
            // flag is false.
            return  p.IsDefault || (p is Jalnora.Elderen.Common.Parts.HelpPart && string.IsNullOrEmpty(((Jalnora.Elderen.Common.Parts.HelpPart)p).Content));
        }
    }

    /// <summary>
    /// Groups live in an OrderedDictionary keyed by pattern object id, so Groups, Objects,
    /// GeneratedObjects and Guids all enumerate in the order the groups were first added.
    /// </summary>
    public class InstanceObjects : IEnumerable<InstanceObject>
    {
        #region Members
        private readonly PatternInstance m_Instance;
        private readonly System.Collections.Specialized.OrderedDictionary m_Groups;
        #endregion

        #region Constructor
        internal InstanceObjects(PatternInstance instance)
        {
            m_Instance = instance;
            m_Groups = new System.Collections.Specialized.OrderedDictionary();
        }
        #endregion

        #region Publics
        public PatternInstance Instance
        {
            get { return m_Instance; }
        }
        public InstanceObjectsGroup GetGroup(PatternObject patternObject)
        {
            return GetGroup(patternObject.Id);
        }
        /// <summary>
        /// Returns null for an id that has no group.
        /// </summary>
        public InstanceObjectsGroup GetGroup(string id)
        {
            if (m_Groups.Contains(id))
                return (InstanceObjectsGroup)m_Groups[id];
            return null;
        }
        #endregion

        #region Internals
        internal void Add(PatternObject patternObj, IEnumerable<InstanceObject> objs)
        {
            Add(new InstanceObjectsGroup(patternObj, objs));
        }
        /// <summary>
        /// For an id already present, the new objects are passed to AddRange on the stored group's
        /// Objects. For a new id, a fresh group is built from the given group's pattern object and
        /// objects.
        /// </summary>
        internal void Add(InstanceObjectsGroup group)
        {
            if (m_Groups.Contains(group.Id))
            {
                ((InstanceObjectsGroup)m_Groups[group.Id]).Objects.AddRange(group.Objects);
            }
            else
            {
                m_Groups.Add(group.Id, new InstanceObjectsGroup(group.Group, group.Objects));
            }
        }
        /// <summary>
        /// Linear scan over every generated object comparing Guids, so the cost grows with the
        /// number of instance objects.
        /// </summary>
        internal bool Contains(KBObject kbObject)
        {
            foreach (KBObject object2 in GeneratedObjects)
            {
                if (object2.Guid == kbObject.Guid)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// An iterator evaluated on each enumeration, so groups or objects added later are
        /// included.
        /// </summary>
        public System.Collections.Generic.IEnumerable<InstanceObject> Objects
        {
            get
            {
                foreach (InstanceObjectsGroup group in m_Groups.Values)
                {
                    foreach (InstanceObject instObj in group.Objects)
                    {
                        yield return instObj;
                    }
                }
            }
        }
        public System.Collections.Generic.IEnumerable<KBObject> GeneratedObjects
        {
            get
            {
                foreach (InstanceObject instObj in Objects)
                {
                    yield return instObj.GeneratedObject;
                }
            }
        }
        public System.Collections.Generic.IEnumerable<InstanceObjectsGroup> Groups
        {
            get
            {
                foreach (InstanceObjectsGroup group in m_Groups.Values)
                {
                    yield return group;
                }
            }
        }
        internal System.Collections.Generic.IEnumerable<Guid> Guids
        {
            get
            {
                foreach (KBObject kbObject in GeneratedObjects)
                {
                    yield return kbObject.Guid;
                }
            }
        }
        #endregion

        #region IEnumerable<InstanceObject> Members
        public System.Collections.Generic.IEnumerator<InstanceObject> GetEnumerator()
        {
            return Objects.GetEnumerator();
        }
        #endregion
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion
    }

    /// <summary>
    /// The objects passed to the constructor are copied into an internal collection, and Objects
    /// hands out a read-only view of it.
    /// </summary>
    public class InstanceObjectsGroup : IEnumerable<InstanceObject>
    {
        #region Members
        private readonly PatternObject m_Group;
        private readonly BaseCollection<InstanceObject> m_GroupObjects;
        #endregion

        #region Constructors
        public InstanceObjectsGroup(PatternObject group, IEnumerable<InstanceObject> groupObjects)
        {
            m_Group = group;
            m_GroupObjects = new BaseCollection<InstanceObject>(groupObjects);
        }
        #endregion

        #region Publics
        public override string ToString()
        {
            // For example, a group whose pattern object id is "Selection" holding 3 objects gives
            // "Selection - 3 object(s)".
            return String.Format("{0} - {1} object(s)", Group.Id, Count);
        }
        #endregion

        #region Properties
        public string Id
        {
            get
            {
                return Group.Id;
            }
        }
        public PatternObject Group
        {
            get { return m_Group; }
        }
        public int Count
        {
            get { return m_GroupObjects.Count; }
        }
        public IBaseCollection<InstanceObject> Objects
        {
            get { return m_GroupObjects.AsReadOnly(); }
        }
        public System.Collections.Generic.IEnumerable<KBObject> GeneratedObjects
        {
            get { return m_GroupObjects.ConvertAll(instanceObject => instanceObject.GeneratedObject); }
        }
        #endregion

        #region IEnumerable<InstanceObject> Members
        /// <summary>
        /// Yields only generated objects of the requested type; a null GeneratedObject fails the is
        /// test and is skipped.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TKBObject> GetObjects<TKBObject>() where TKBObject : Jalnora.Architecture.Common.Objects.KBObject
        {
            foreach (InstanceObject obj in Objects)
            {
                if (obj.GeneratedObject is TKBObject)
                    yield return (TKBObject)obj.GeneratedObject;
            }
        }
        public System.Collections.Generic.IEnumerator<InstanceObject> GetEnumerator()
        {
            return m_GroupObjects.GetEnumerator();
        }
        #endregion
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion
    }

    /// <summary>
    /// Describes one object that a pattern object produces for an instance (and optionally an
    /// instance element), together with the KB object generated for it.
    /// </summary>
    public class InstanceObject
    {
        #region Members
        private readonly Jalnora.Architecture.Common.Objects.KBModel m_Model;
        private readonly PatternObject m_Object;
        private readonly PatternInstance m_Instance;
        private readonly PatternInstanceElement m_Element;
        #endregion

        #region Constructors
        /// <summary>
        /// instance may be null only for a Global pattern object, and then a model is required.
        /// Name and Description are resolved once here, so later changes to the element do not
        /// update them.
        /// </summary>
        internal InstanceObject(PatternObject patternObject, Jalnora.Architecture.Common.Objects.KBModel model, PatternInstance instance, PatternInstanceElement element)
        {
            if (instance == null && !patternObject.Global)
                throw new ArgumentNullException("instance");
            if (instance == null && model == null)
                throw new ArgumentNullException("model");
            m_Model = model;
            m_Object = patternObject;
            m_Instance = instance;
            m_Element = element;
            // New entries default to being generated.
            Generate = true;
            Name = patternObject.ResolvedName(Instance, Element);
            Description = patternObject.ResolvedDescription(Instance, Element);
        }
        #endregion

        #region Properties
        public Jalnora.Architecture.Common.Objects.KBModel Model
        {
            get { return m_Model; }
        }
        public Jalnora.Architecture.Common.Objects.Module Module
        {
            // Global objects without an instance fall back to the model's root module.
            get { return m_Instance != null ? m_Instance.Module : m_Model.RootModule; }
        }
        public PatternObject Object
        {
            get
            {
                return m_Object;
            }
        }
        public PatternInstance Instance
        {
            get
            {
                return m_Instance;
            }
        }
        public PatternInstanceElement Element
        {
            get { return m_Element; }
        }
        public KBObject GeneratedObject { get; internal set; }
        public bool Generate { get; set; }
        public Guid Type { get { return Object.Type; } }
        /// <summary>
        /// Built on each access from the current Module and Name, so it follows later changes to
        /// Name.
        /// </summary>
        public QualifiedName QualifiedName { get { return new QualifiedName(Module, Name); } }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        public Guid Guid { get { return this.Object.Guid; } }
        private string name;
        private string description;
        public bool? SaveObject { get; set; }
        #endregion
    }

    /// <summary>
    /// Build configuration for pattern instances: building an instance key builds only that key,
    /// and its components are the instance's generated objects.
    /// </summary>
    internal class InstanceSpecifier : IMultiObjectTypeBuildConfiguration
    {
        private readonly PatternDefinition m_Definition;

        public InstanceSpecifier(PatternDefinition definition)
        {
            m_Definition = definition;
        }

        public List<EntityKey> ObjectsToBuild(EntityKey key, DevelopmentWorkingSet modelSet, BuildOptions options)
        {
            return new List<EntityKey>() { key };
        }

        public List<KBObject> ObjectComponents(KBObject multiObject)
        {
            // Any object that is not a PatternInstance, including null, is rejected with
            // ArgumentNullException.
            if (multiObject as Objects.PatternInstance == null)
                throw new ArgumentNullException("multiObject");
            return ((Objects.PatternInstance)multiObject).GeneratedObjects.ToList();
        }
    }
}
