/*
 * Defines the knowledge-base object: an entity in a model with a parent, a module, a lazily built
 * set of parts and default-calculation state exposed through IApplyDefaultTarget. Property reads
 * go through OnBeforePropertyAccess and part reads through the Parts collection's PartRead event;
 * both raise ObjectAction, and part reads also apply defaults to the part. The Mode getter folds
 * the parts' state into the object's own mode. Save checks model and module rules, refreshes
 * defaults inside scoped caches and then hands the object to the knowledge base's object manager.
 * Static helpers create and look up objects, convert between folders and modules inside one
 * transaction, and walk the reference graph breadth first; Factory and Loader must be assigned
 * before Create is called or a stored object's parts are read.
 */
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Loaders;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Udm.Framework.Helpers;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Serialized as the "Object" element; KmwObjectSerializer filters which properties are
    /// written.
    /// </summary>
    [KmwElement(Name = "Object", CustomPropertyFilterType = typeof(KmwObjectSerializer))]
    public class KBObject : Entity, IDescriptive, IApplyDefaultTarget, IKBObject, IPropertyBag, ISerializableToTextWriter, IMetadataKBObject
    {
        /// <summary>
        /// Gives the "FolderGuid" property its default: the Guid of the owning object's parent. It
        /// is registered as a dependent of "Folder", so the value follows the folder property.
        /// </summary>
        private class ParentGuidDefaultResolver : IDefaultResolver, IResolver
        {
            public static readonly ParentGuidDefaultResolver Instance = new ParentGuidDefaultResolver();

            private ParentGuidDefaultResolver()
            {
            }

            /// <summary>
            /// The bag must be a PropertyManager, or the cast throws. An owner that is not a
            /// KBObject, or one with no parent, yields Guid.Empty. The method always reports that
            /// it produced a value.
            /// </summary>
            public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                KBObject kBObject = ((PropertyManager)properties).Owner as KBObject;
                value = kBObject?.Parent?.Guid ?? Guid.Empty;
                return true;
            }

            public string[] GetDependencies()
            {
                return new string[1] { "Folder" };
            }
        }

        /// <summary>
        /// Opens one ScopedValuesCache, only when none is active yet, plus one cache from each
        /// manager passed to RegisterCacheManager. Disposing it disposes all of them. Save wraps
        /// its work in one of these.
        /// </summary>
        public sealed class CompositeCache : IDisposable
        {
            private readonly List<IDisposable> m_Caches;

            public CompositeCache()
            {
                m_Caches = new List<IDisposable>();
                // When a ScopedValuesCache is already enabled, the outer one is reused and no
                // nested one is opened.
                if (!ScopedValuesCache.Enabled)
                {
                    m_Caches.Add((IDisposable)new ScopedValuesCache());
                }

                // Reads the static manager list at construction time, so managers registered later
                // only take part in later caches.
                foreach (ICacheManager item in m_CacheManagers)
                {
                    m_Caches.Add(item.CreateCache());
                }
            }

            public void Dispose()
            {
                // Disposes in the order the caches were created, the ScopedValuesCache first when
                // one was opened.
                foreach (IDisposable cach in m_Caches)
                {
                    cach.Dispose();
                }
            }
        }

        /// <summary>
        /// Gives the "DerivedType" property its default: the name of the descriptor PackageManager
        /// returns for the owning object, or null when the owner is not a KBObject or no descriptor
        /// is found.
        /// </summary>
        private class TypeDescriptorDefaultResolver : IDefaultResolver, IResolver
        {
            public static readonly TypeDescriptorDefaultResolver Instance = new TypeDescriptorDefaultResolver();

            private TypeDescriptorDefaultResolver()
            {
            }

            /// <summary>
            /// Like ParentGuidDefaultResolver, this needs a PropertyManager and always reports
            /// success, even when the value is null.
            /// </summary>
            public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                KBObject obj = ((PropertyManager)properties).Owner as KBObject;
                value = ((obj != null) ? PackageManager.Manager.GetKBObjectDescriptor(obj)?.Name : null);
                return true;
            }

            /// <summary>
            /// No dependencies, so this default is not tied to changes of any other property.
            /// </summary>
            public string[] GetDependencies()
            {
                return null;
            }
        }

        /// <summary>
        /// A per-thread type Guid. Each thread sees its own value, and Guid.Empty until that thread
        /// calls Set.
        /// </summary>
        internal static class CurrentType
        {
            private static readonly ThreadLocal<Guid> m_Current = new ThreadLocal<Guid>();

            /// <summary>
            /// Returns the Guid it stores, so a call can be used inline where the type value is
            /// also needed.
            /// </summary>
            public static Guid Set(Guid type)
            {
                m_Current.Value = type;
                return type;
            }

            public static Guid Get()
            {
                return m_Current.Value;
            }
        }

        /// <summary>
        /// Checks a new Name through the object's own IKBObjectUIValidation.ValidateName. A
        /// non-validating instance, a value that is not a string, or an exception in ValidateName
        /// all count as invalid.
        /// </summary>
        private class NameUIValidator : IUIValidator
        {
            bool IUIValidator.Validate(object instance, string propName, object value)
            {
                IKBObjectUIValidation kBObjectUIValidation = instance as IKBObjectUIValidation;
                if (kBObjectUIValidation != null)
                {
                    string text = value as string;
                    if (text != null)
                    {
                        try
                        {
                            return kBObjectUIValidation.ValidateName(text);
                        }
                        catch
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Tells which kind of save took place. Save and Normal have the same underlying value, so
        /// they cannot be told apart.
        /// </summary>
        public enum SaveType
        {
            Normal,
            SetParent,
            SetCategories,
            // The object itself saved (the same as a normal save).
            Save = Normal
        }

        /// <summary>
        /// Key under which PropertiesObjectExtensibility can add properties shared by every object
        /// type.
        /// </summary>
        public const string KBOBJECT_PROPERTY_DEFINITION = "KBObject";

        /// <summary>
        /// Built lazily by the Parts getter and cleared by ReloadParts; guarded by m_LockParts.
        /// </summary>
        private KBObjectPartCollection m_Parts;

        /// <summary>
        /// Cached weak handle on the parent instance. Parent and ParentKey drop it whenever the
        /// stored parent key no longer matches it.
        /// </summary>
        private KBObjectWeakReference m_Parent;

        private readonly EntityDefault m_Default;

        private IOutputMessages m_SaveOutput;

        private bool m_IsReadOnly;

        /// <summary>
        /// Descriptor cached by TypeDescriptor while the object is unchanged; cleared on every
        /// modification in InternalSetModeModified.
        /// </summary>
        private KBObjectDescriptor m_TypeDescriptor;

        /// <summary>
        /// Last save token for this object's type seen by GetIsCurrentVersion; zero means no token
        /// has been taken yet.
        /// </summary>
        private int m_LastSaveToken;

        /// <summary>
        /// Value given to the LastUpdate setter; read only when no stored date or timestamp is
        /// available.
        /// </summary>
        private DateTime m_LastUpdateDate;

        internal static IKBObjectFactory Factory;

        private string m_CurrentProvider;

        private bool m_WasCurrentVersion;

        /// <summary>
        /// When false, OnBeforePropertyAccess does not raise ReadProperties. InitializeParts turns
        /// it off while it builds the parts.
        /// </summary>
        protected bool m_EnablePropertyAccess;

        /// <summary>
        /// Serializes building, clearing and default refreshing of m_Parts.
        /// </summary>
        private readonly object m_LockParts = new object();

        /// <summary>
        /// Used as a set of part Guids whose PartRead handling is in progress; the byte values are
        /// ignored.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, byte> m_LockedParts = new ConcurrentDictionary<Guid, byte>();

        /// <summary>
        /// Static and shared by all objects; filled by RegisterCacheManager and read by every
        /// CompositeCache.
        /// </summary>
        private static readonly List<ICacheManager> m_CacheManagers = new List<ICacheManager>();

        /// <summary>
        /// An object not yet bound to a model, for the types that bind it later.
        /// </summary>
        protected KBObject()
        {
            // Both constructors set up the same state: new flags, a default tracker bound to this
            // object, and property-access events enabled.
            Flags = new KBObjectFlags();
            m_Default = EntityDefault.CreateEntityDefault(this);
            m_EnablePropertyAccess = true;
        }

        /// <summary>
        /// A new object of the given type in the model, holding its defaults and flags.
        /// </summary>
        public KBObject(KBModel model, Guid type)
            : base(model, type)
        {
            Flags = new KBObjectFlags();
            m_Default = EntityDefault.CreateEntityDefault(this);
            m_EnablePropertyAccess = true;
        }

        /// <summary>
        /// Adds the properties every object type carries. Hidden ones get BrowsableAttribute.No,
        /// and several are flagged so they are not exported. Name, Description, FullyQualifiedName
        /// and the other optional ones are added only when absent, so a definition already present
        /// is not overwritten. Extensions run last, first those registered under the shared
        /// "KBObject" key and then those for the concrete type, so type-specific extensions see the
        /// general ones.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition props)
        {
            // Lets UpdatePropertiesDefinition act; before this method has run, it does nothing.
            CanUpdatePropertiesDefinition = true;
            base.ExtendObjectPropertyDefinition(props);
            KeyValuePair<string, string>[] noExportFlags = new KeyValuePair<string, string>[1] { new KeyValuePair<string, string>("FlagExport", "false") };
            Attribute[] hiddenAttributes = new Attribute[1] { BrowsableAttribute.No };
            props.AddDefinition("FolderType", typeof(Guid), Guid.Empty, hiddenAttributes, noExportFlags);
            props.AddDefinition("FolderId", typeof(int), 0, hiddenAttributes, noExportFlags);
            // DerivedType is never stored ("OnlyDefault") and never cached; its value always comes
            // from TypeDescriptorDefaultResolver, and TypeDescriptor reads it back to choose a
            // derived descriptor.
            PropDefinition derivedTypeDefinition = new PropDefinition("DerivedType", typeof(string));
            derivedTypeDefinition.Attributes = hiddenAttributes;
            derivedTypeDefinition.AddFlag("OnlyDefault", "");
            derivedTypeDefinition.AddFlag("NoCacheValue", "");
            derivedTypeDefinition.AddFlag("FlagExport", "false");
            derivedTypeDefinition.AddFlag("RedundantValue", "true");
            derivedTypeDefinition.Resolvers.Add((IDefaultResolver)TypeDescriptorDefaultResolver.Instance);
            props.Add(derivedTypeDefinition);
            // FolderGuid is also default-only, so it always shows the current parent's Guid
            // through ParentGuidDefaultResolver.
            PropDefinition folderGuidDefinition = new PropDefinition("FolderGuid", typeof(Guid));
            folderGuidDefinition.Attributes = hiddenAttributes;
            folderGuidDefinition.AddFlag("OnlyDefault", "");
            folderGuidDefinition.Resolvers.Add((IDefaultResolver)ParentGuidDefaultResolver.Instance);
            props.Add(folderGuidDefinition);
            if (!props.Contains("Name"))
            {
                props.Add(new PropDefinition("Name", typeof(string), "General"));
            }
            // Only objects that implement IKBObjectUIValidation get the Name validator; it is
            // appended to any attributes Name already has, and CheckOnRender makes it run when the
            // property is shown.
            if (this is IKBObjectUIValidation)
            {
                PropDefinition nameDefinition = props["Name"];
                Attribute[] nameAttributes = nameDefinition.Attributes ?? Array.Empty<Attribute>();
                nameDefinition.Attributes = nameAttributes.Append(new UIValidatorAttribute(typeof(NameUIValidator)) { CheckOnRender = true }).ToArray();
            }
            if (!props.Contains("Description"))
            {
                PropDefinition descriptionDefinition = new PropDefinition("Description", typeof(string), "General");
                descriptionDefinition.Resolvers.Add((IDefaultResolver)new ObjectDescriptionResolver());
                props.Add(descriptionDefinition);
            }
            // Defines the parent reference property unconditionally, after Name and Description.
            ParentReference.DefineProperty(props);
            if (!props.Contains("FullyQualifiedName"))
            {
                // FullyQualifiedName is read-only and computed by its resolvers; it is excluded
                // from both export and import.
                PropDefinition qualifiedNameDefinition = new PropDefinition("FullyQualifiedName", typeof(string), "General");
                qualifiedNameDefinition.DisplayName = Messages.QualifiedName;
                qualifiedNameDefinition.Resolvers.Add(ResolverHelper.IsReadonlyResolver);
                qualifiedNameDefinition.Resolvers.Add((IDefaultResolver)FullyQualifiedNameDefaultResolver.Instance);
                qualifiedNameDefinition.Resolvers.Add((IVisibleResolver)FullyQualifiedNameVisibleResolver.Instance);
                qualifiedNameDefinition.AddFlag("FlagExport", "false");
                qualifiedNameDefinition.AddFlag("FlagImport", "false");
                props.Add(qualifiedNameDefinition);
            }
            if (!props.Contains("IsGeneratedObject"))
            {
                props.AddDefinition("IsGeneratedObject", typeof(bool), false, hiddenAttributes);
            }
            if (!props.Contains("IsObjectComponent"))
            {
                props.AddDefinition("IsObjectComponent", typeof(bool), false, hiddenAttributes);
            }
            if (!props.Contains("IgnoreOnCommit"))
            {
                props.AddDefinition("IgnoreOnCommit", typeof(bool), false, hiddenAttributes, noExportFlags);
            }
            if (!props.Contains("ObjectVisibility"))
            {
                // ObjectVisibility's default, visibility and read-only state each come from a
                // resolver. When no value is set, GetObjectVisibility below falls back to the
                // nearest ancestor's value.
                PropDefinition visibilityDefinition = new PropDefinition("ObjectVisibility", typeof(ObjectVisibility), "General");
                visibilityDefinition.DisplayName = Messages.ObjectVisibility;
                visibilityDefinition.Description = Messages.ObjectVisibilityDescription;
                visibilityDefinition.Resolvers.Add((IDefaultResolver)new ObjectVisibilityDefaultResolver());
                visibilityDefinition.Resolvers.Add((IVisibleResolver)new ObjectVisibilityVisibleResolver());
                visibilityDefinition.Resolvers.Add((IReadOnlyResolver)new ObjectVisibilityReadonlyResolver());
                props.Add(visibilityDefinition);
            }
            if (!props.Contains("ObjectIsInterface"))
            {
                // ObjectIsInterface defaults to false, is read-only, and is shown only through the
                // debug-visible resolver.
                PropDefinition interfaceDefinition = new PropDefinition("ObjectIsInterface", typeof(bool), "General");
                interfaceDefinition.DefaultValue = false;
                interfaceDefinition.Resolvers.Add(ResolverHelper.IsReadonlyResolver);
                interfaceDefinition.Resolvers.Add(ResolverHelper.IsDebugVisibleResolver);
                interfaceDefinition.AddFlag("FlagExport", "false");
                props.Add(interfaceDefinition);
            }
            PropertiesObjectExtensibility.ExtendPropertyDefinition(props, KBOBJECT_PROPERTY_DEFINITION);
            PropertiesObjectExtensibility.ExtendPropertyDefinition(props, GetType());
        }

        private bool CanUpdatePropertiesDefinition { get; set; }

        /// <summary>
        /// For object types whose descriptor has the NoFolder flag, the "Folder" property is
        /// relabelled as a module. Nothing happens until ExtendObjectPropertyDefinition has set
        /// CanUpdatePropertiesDefinition.
        /// </summary>
        private void UpdatePropertiesDefinition()
        {
            if (CanUpdatePropertiesDefinition && (KBObjectDescriptor.Get(base.Type).Flags & ObjectTypeFlags.NoFolder) != 0)
            {
                PropDefinition folderDefinition = GetPropertyDefinition("Folder");
                if (folderDefinition != null)
                {
                    folderDefinition.DisplayName = Messages.Module;
                }
            }
        }

        /// <summary>
        /// Null when the object is not bound to a model.
        /// </summary>
        public KnowledgeBase KB => Model?.KB;

        /// <summary>
        /// Where the knowledge base's native objects are hosted, as a <see cref="Jalnora.Architecture.Common.Defaults.HostedIn"/>
        /// name; null until the host sets it.
        /// </summary>
        public static string KBSource { get; set; }

        /// <summary>
        /// Null when the base model is not a KBModel.
        /// </summary>
        public KBModel Model => base.Model as KBModel;

        /// <summary>
        /// While the object is unchanged, the descriptor is taken from the stored DerivedType value
        /// and cached; a stored null name selects the type's plain descriptor. Once the object is
        /// new or modified, or no descriptor was found, it is resolved from the object itself on
        /// every read.
        /// </summary>
        public virtual KBObjectDescriptor TypeDescriptor
        {
            get
            {
                if (Mode == Mode.Unchanged)
                {
                    // Only queries the store while nothing is cached and a DerivedType value is
                    // stored; otherwise the cache stays as it is.
                    if (m_TypeDescriptor == null && Model.Objects.GetPropertyValue<string>(base.Key, "DerivedType", out var value))
                    {
                        if (value != null)
                        {
                            m_TypeDescriptor = PackageManager.Manager.GetKBObjectDescriptor(base.Type, value);
                        }
                        else
                        {
                            m_TypeDescriptor = PackageManager.Manager.GetKBObjectDescriptor(base.Type);
                        }
                    }

                    if (m_TypeDescriptor != null)
                    {
                        return m_TypeDescriptor;
                    }
                }
                return PackageManager.Manager.GetKBObjectDescriptor(this);
            }
        }

        public bool IsRootInterfaceModule()
        {
            return ObjectModuleHelper.IsRootInterfaceModule(this);
        }

        /// <summary>
        /// The root interface module above this object, starting at the object itself when it is a module; null outside interface modules.
        /// </summary>
        public Module GetRootInterfaceModule()
        {
            // Starts at the object itself when it is a Module, otherwise at its containing module.
            return ObjectModuleHelper.GetRootInterfaceModule(this as Module ?? Module);
        }

        /// <summary>
        /// When properties need no deserialization, the flag is read from the property bag.
        /// Otherwise it is read from the model's stored values, and false is returned when none is
        /// stored.
        /// </summary>
        public bool IsInterface
        {
            get
            {
                if (!ShouldDeserializeProperties())
                {
                    return GetPropertyValue<bool>("ObjectIsInterface");
                }
                if (Model.Objects.GetPropertyValue<bool>(base.Key, "ObjectIsInterface", out var value))
                {
                    return value;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns this object's own ObjectVisibility, or else the first non-null value found
        /// walking up the parents. The key set stops the walk if the parent chain loops back on
        /// itself. Null means neither the object nor any ancestor has a value.
        /// </summary>
        private object GetObjectVisibility()
        {
            object obj = GetPropertyValue("ObjectVisibility");
            if (obj == null)
            {
                HashSet<EntityKey> hashSet = new HashSet<EntityKey>();
                for (KBObject kBObject = Parent; kBObject != null && !hashSet.Contains(kBObject.Key); kBObject = kBObject.Parent)
                {
                    object propertyValue = kBObject.GetPropertyValue("ObjectVisibility");
                    if (propertyValue != null)
                    {
                        obj = (ObjectVisibility)propertyValue;
                        break;
                    }
                    hashSet.Add(kBObject.Key);
                }
            }
            return obj;
        }

        /// <summary>
        /// An object with no visibility on itself or any ancestor counts as public, so IsPublic is
        /// true while IsInternal and IsPrivate are false.
        /// </summary>
        public bool IsPublic
        {
            get
            {
                object objectVisibility = GetObjectVisibility();
                if (objectVisibility != null)
                {
                    return (ObjectVisibility)objectVisibility == ObjectVisibility.Public;
                }
                return true;
            }
        }

        public bool IsInternal
        {
            get
            {
                object objectVisibility = GetObjectVisibility();
                if (objectVisibility != null)
                {
                    return (ObjectVisibility)objectVisibility == ObjectVisibility.Internal;
                }
                return false;
            }
        }

        public bool IsPrivate
        {
            get
            {
                object objectVisibility = GetObjectVisibility();
                if (objectVisibility != null)
                {
                    return (ObjectVisibility)objectVisibility == ObjectVisibility.Private;
                }
                return false;
            }
        }

        /// <summary>
        /// Unsaved objects (Id 0) are never current, and neither are new or modified ones unless
        /// allowNotUnchanged is set. If the type's last-save token still equals the one remembered
        /// from the last successful check, nothing of that type was saved since, and true is
        /// returned without comparing versions. Otherwise the loaded version is compared with the
        /// stored current version, and a match records the new token.
        /// </summary>
        protected override bool GetIsCurrentVersion(bool allowNotUnchanged)
        {
            if (base.Id == 0)
            {
                return false;
            }
            if (!allowNotUnchanged && base.Mode != Mode.Unchanged)
            {
                return false;
            }
            if (!m_WasCurrentVersion)
            {
                return false;
            }
            int num = KB.ObjectManager.LastSaveOf(base.Type);
            if (m_LastSaveToken != 0 && num == m_LastSaveToken)
            {
                return true;
            }
            if (base.VersionId != base.CurrentStoredVersion)
            {
                // A mismatch is remembered, so later calls return false at the earlier check
                // without looking at the store again.
                m_WasCurrentVersion = false;
                return false;
            }
            m_LastSaveToken = num;
            return true;
        }

        KBObjectChildren m_Children;

        /// <summary>
        /// The objects whose parent is this one.
        /// </summary>
        public KBObjectChildren Children
        {
            // Created on first use and kept for the object's lifetime.
            get { return m_Children ?? (m_Children = new KBObjectChildren(this)); }
        }

        /// <summary>
        /// The getter reuses the cached weak reference while it still points at the object with the
        /// current ParentKey. Otherwise it reloads the parent from the model and caches it, or
        /// caches nothing if the load returns null. A null ParentKey clears the cache and yields
        /// null.
        /// </summary>
        public KBObject Parent
        {
            get
            {
                EntityKey parentKey = ParentKey;
                KBObject kBObject = m_Parent?.Instance;
                if (Model != null && parentKey != null && (kBObject == null || kBObject.Key != parentKey))
                {
                    kBObject = Model.Objects.Get(parentKey);
                    m_Parent = ((kBObject == null) ? null : new KBObjectWeakReference(kBObject));
                }
                if (parentKey == null && m_Parent != null)
                {
                    kBObject = null;
                    m_Parent = null;
                }
                return kBObject;
            }
            set
            {
                // Choosing one of this object's own descendants as parent would create a cycle, so
                // the assignment is ignored without an error.
                if (value != null && IsDescendant(value))
                {
                    return;
                }
                m_Parent = ((value == null) ? null : new KBObjectWeakReference(value));
                ParentKey = value?.Key;
            }
        }

        /// <summary>
        /// Serialized as "parentGuid". Guid.Empty when there is no model or no parent key.
        /// </summary>
        [KmwElement(Type = KmwElementType.Text, Name = "parentGuid")]
        public Guid ParentGuid
        {
            get
            {
                if (Model != null && ParentKey != null)
                {
                    return Model.Objects.GetGuid(ParentKey);
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// A stored parent key equal to the object's own key is reported as the root module's key
        /// for types that use modules, so such an object appears under the root module.
        /// </summary>
        public virtual EntityKey ParentKey
        {
            get
            {
                EntityKey entityParentKey = base.EntityParentKey;
                if (entityParentKey == base.Key && ObjectModuleHelper.UsesModule(this))
                {
                    entityParentKey = Module.GetRoot(Model).Key;
                }
                return entityParentKey;
            }
            set
            {
                // The parent's type must be allowed for this object's type; otherwise
                // InvalidOperationException is thrown before anything is changed.
                if (value != null && !ObjectModuleHelper.IsValidParent(base.Type, value.Type))
                {
                    throw new InvalidOperationException(Messages.FormatObjectTypeWithNoModuleCannotHaveParent((object)TypeDescriptor.Description));
                }
                // An object cannot be its own parent; descendants are filtered out earlier by the
                // Parent setter, not here.
                if (value != null && value == base.Key)
                {
                    throw new ArgumentException(Messages.FormatObjectParentCycle((object)GetFullName(), (object)value));
                }
                if (value == null)
                {
                    m_Parent = null;
                }
                // A null key is stored as Guid.Empty and Id 0.
                Guid guid = value?.Type ?? Guid.Empty;
                int num = value?.Id ?? 0;
                base.EntityParentType = guid;
                base.EntityParentId = num;
                // Keeps the cached parent only when it still matches the key just stored.
                if (m_Parent?.Key != value)
                {
                    m_Parent = null;
                }
            }
        }

        /// <summary>
        /// While locked, modifications do not clear IsDefault; see InternalSetModeModified.
        /// </summary>
        internal StackedFlag PreserveDefault { get; } = new StackedFlag();

        /// <summary>
        /// The IApplyDefaultTarget members pass straight through to m_Default, except for the
        /// current provider, mode and template fields, which are held here.
        /// </summary>
        IList<string> IApplyDefaultTarget.GetProviders()
        {
            return m_Default.GetProviders();
        }

        string IApplyDefaultTarget.GetProviderData(string provider)
        {
            return m_Default.GetDefaultKeys(provider);
        }

        void IApplyDefaultTarget.SetProviderData(string provider, string data)
        {
            m_Default.AddDefaultKey(provider, data);
        }

        /// <summary>
        /// Clears the current provider as well when its data is the one being removed.
        /// </summary>
        void IApplyDefaultTarget.RemoveProviderData(string provider)
        {
            m_Default.RemoveDefaultKeys(provider);
            if (m_CurrentProvider == provider)
            {
                m_CurrentProvider = null;
            }
        }

        void IApplyDefaultTarget.SilentSetIsDefault(bool value)
        {
            m_Default.SilentSetIsDefault(value);
        }

        string IApplyDefaultTarget.CurrentProvider
        {
            get
            {
                return m_CurrentProvider;
            }
            set
            {
                m_CurrentProvider = value;
            }
        }

        bool IApplyDefaultTarget.Dirty
        {
            get
            {
                return base.Dirty;
            }
            set
            {
                base.Dirty = value;
            }
        }

        public bool IsDefault
        {
            get
            {
                return m_Default.IsDefault;
            }
            set
            {
                m_Default.IsDefault = value;
            }
        }

        public IApplyDefaultTarget Default => this;

        /// <summary>
        /// Refreshes the default state after the stored properties are read, so it reflects the
        /// loaded values.
        /// </summary>
        protected override void DeserializeProperties()
        {
            base.DeserializeProperties();
            // A new object's default reads its properties while it is made, before m_Default is set.
            m_Default?.RefreshDefault();
        }

        bool IApplyDefaultTarget.CanCalculateDefault()
        {
            return m_Default.CanCalculateDefault();
        }

        /// <summary>
        /// Marks the default as not calculated, then asks DefaultManager to apply it with
        /// canDecline false.
        /// </summary>
        void IApplyDefaultTarget.CalculateDefault()
        {
            ((IApplyDefaultTarget)this).IsDefaultCalculated = false;
            DefaultManager.Manager.ApplyDefault(this, canDecline: false);
        }

        bool IApplyDefaultTarget.IsDefaultCalculated
        {
            get
            {
                return m_Default.IsDefaultCalculated;
            }
            set
            {
                m_Default.IsDefaultCalculated = value;
            }
        }

        bool IApplyDefaultTarget.IsCalculatingDefault
        {
            get
            {
                return m_Default.IsCalculatingDefault;
            }
            set
            {
                m_Default.IsCalculatingDefault = value;
            }
        }

        KBObject IApplyDefaultTarget.Object => this;

        KBObjectPart IApplyDefaultTarget.Part => null;

        ApplyDefaultMode IApplyDefaultTarget.Mode { get; set; }

        KBObjectPart IApplyDefaultTarget.UpdateTemplatePart { get; set; }

        KBObjectPart IApplyDefaultTarget.SourceEntryPart { get; set; }

        /// <summary>
        /// One parameter set per object, created with the object.
        /// </summary>
        Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters IApplyDefaultTarget.TemplateParameters { get; } = new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters();

        /// <summary>
        /// Per-object lock. PartsPartRead takes the lock of the part being read.
        /// </summary>
        object IApplyDefaultTarget.LockObject { get; } = new object();

        [KmwElement(Name = "user", Type = KmwElementType.Text)]
        public string UserName
        {
            get
            {
                return base.UserName;
            }
            set
            {
                // Assigning a name looks up the knowledge-base user and stores only that user's
                // Id; the getter reads the name back from the base entity.
                KBUser kBUser = Model.KB.LoadKBUser(value);
                base.UserId = kBUser.Id;
            }
        }

        [KmwElement(Name = "versionDate", Type = KmwElementType.Text)]
        public DateTime VersionDate
        {
            get
            {
                // Reads a version-independent stored date; DateTime.MinValue when none is stored.
                // LastCommitedDate works the same way with a different date kind.
                if (!base.LoadVersionIndependentDate(502, 0, out var value))
                {
                    value = DateTime.MinValue;
                }
                return value;
            }
        }

        public DateTime LastCommitedDate
        {
            get
            {
                if (!base.LoadVersionIndependentDate(501, 0, out var value))
                {
                    value = DateTime.MinValue;
                }
                return value;
            }
        }

        [KmwElement(Name = "lastUpdate", Type = KmwElementType.Text)]
        public DateTime LastUpdate
        {
            // Uses the stored date for this key and version when there is one, else the entity
            // Timestamp. Only when that is DateTime.MinValue is the value given to the setter
            // returned.
            get
            {
                DateTime result = (GetLastUpdate(Model, base.Key, base.VersionId) ?? base.Timestamp);
                if (result != DateTime.MinValue)
                {
                    return result;
                }
                return m_LastUpdateDate;
            }
            set
            {
                m_LastUpdateDate = value;
            }
        }

        /// <summary>
        /// Null when the model has no such date for the key and version; versionId 0 is passed on
        /// unchanged.
        /// </summary>
        internal static DateTime? GetLastUpdate(KBModel model, EntityKey key, int versionId = 0)
        {
            if (model.LoadEntityDate(key, versionId, 301, 0, out var value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// True when the flag was set through the setter, when the whole model is read-only, or
        /// when the object is an interface. Setting false does not make an interface or an object
        /// in a read-only model writable.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                if (!m_IsReadOnly && !Model.IsReadOnly)
                {
                    return IsInterface;
                }
                return true;
            }
            set
            {
                m_IsReadOnly = value;
            }
        }

        /// <summary>
        /// Serialized as "checksum" and computed by the Checksum helper on every read.
        /// </summary>
        [KmwElement(Name = "checksum", Type = KmwElementType.Text)]
        internal string Checksum => Jalnora.Architecture.Common.Helpers.Checksum.LoadString(this);

        [KmwElement(Name = "server_checksum", Type = KmwElementType.Text)]
        internal string ServerChecksum
        {
            get
            {
                // Converts the stored output data to a checksum string; string.Empty when no such
                // output is stored.
                if (base.LoadVersionIndependentOutput(552, 0, out var _, out var data))
                {
                    return Jalnora.Architecture.Common.Helpers.Checksum.ToString(data);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads IsObjectComponent from stored values while the object is unchanged and its
        /// properties have not been deserialized, and from the property bag otherwise.
        /// </summary>
        public bool IsComponent
        {
            get
            {
                if (!ShouldReadStoredProperies(this))
                {
                    return GetPropertyValue<bool>("IsObjectComponent");
                }
                return GetStoredPropertyValue<bool>("IsObjectComponent");
            }
        }

        /// <summary>
        /// True only for an unchanged object whose properties are not yet deserialized;
        /// deserialized or new and modified objects use the bag.
        /// </summary>
        private bool ShouldReadStoredProperies(IEntityDeserializationStatus defaultStatus)
        {
            if (!defaultStatus.DeserializedProperties)
            {
                return Mode == Mode.Unchanged;
            }
            return false;
        }

        /// <summary>
        /// Builds m_Parts in the order of the type descriptor's part list. PreserveMode is locked
        /// and property-access events are off for the whole build, and both are restored in finally
        /// even if it throws.
        /// </summary>
        private void InitializeParts()
        {
            base.PreserveMode.Lock();
            m_EnablePropertyAccess = false;
            try
            {
                m_Parts = new KBObjectPartCollection(this);
                KBObjectDescriptor kBObjectDescriptor = PackageManager.Manager.GetKBObjectDescriptor(base.Type);
                if (kBObjectDescriptor != null)
                {
                    KBObjectPartCollection kBObjectPartCollection = new KBObjectPartCollection(this);
                    // New objects start from an empty collection, so every part is created below.
                    // Stored objects load their parts through Loader first.
                    if (Mode != Mode.New)
                    {
                        kBObjectPartCollection = Loader.GetParts(this);
                        IList<KBObjectPart> list = new List<KBObjectPart>();
                        IList<KBObjectPart> list2 = new List<KBObjectPart>();
                        // A loaded part whose type the descriptor no longer lists is dropped when
                        // it holds only defaults. One with its own content is kept aside in
                        // UnknownPartsList, so its data is not lost, and then removed from the
                        // working set.
                        foreach (KBObjectPart value in kBObjectPartCollection.Values)
                        {
                            if (!kBObjectDescriptor.Parts.Contains(value.Type))
                            {
                                if (value.IsDefault)
                                {
                                    list2.Add(value);
                                }
                                else
                                {
                                    list.Add(value);
                                }
                            }
                        }
                        foreach (KBObjectPart item in list2)
                        {
                            kBObjectPartCollection.Remove(item.Type);
                        }
                        if (list.Count > 0)
                        {
                            UnknownPartsList.Set(this, list);
                            foreach (KBObjectPart item2 in list)
                            {
                                kBObjectPartCollection.Remove(item2.Type);
                            }
                        }
                    }
                    bool isInterface = IsInterface;
                    // Each part listed by the descriptor is taken from the loaded set or newly
                    // created; a new part whose type supports defaults gets its template
                    // initialized.
                    foreach (Guid part in kBObjectDescriptor.Parts)
                    {
                        KBObjectPartDescriptor kBObjectPartDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(part);
                        if (kBObjectPartDescriptor == null)
                        {
                            // A listed part Guid with no registered part descriptor stops the
                            // build.
                            throw new ArgumentNullException(Format.StringFormat("Unknown part descriptor '{0}'", part));
                        }
                        if (!kBObjectPartCollection.TryGetValue(part, out var value2))
                        {
                            value2 = kBObjectPartDescriptor.CreateInstance(this);
                            if (value2.TypeDescriptor.SupportDefault)
                            {
                                DefaultManager.Manager.InitializeTemplate(value2);
                            }
                        }
                        // Interface objects only get the parts whose descriptor has an interface
                        // form; other objects get all of them.
                        if (!isInterface || kBObjectPartDescriptor.HasInterface)
                        {
                            m_Parts.Add(value2);
                        }
                    }
                }
            }
            finally
            {
                m_EnablePropertyAccess = true;
                base.PreserveMode.Unlock();
            }
        }

        [KmwCollection(CustomEnumeratorType = typeof(KmwPartsEnumerator), UseRoot = false)]
        public KBObjectPartCollection Parts
        {
            // Checks IsPartsLoaded first without the lock, then m_Parts under m_LockParts, so only
            // one thread builds the parts. The build runs inside a scoped model cache after the
            // properties are deserialized. Stored objects get the collection marked clean, so
            // loading alone does not make them modified. IsPartsLoaded is set in finally, so it is
            // true even when the build threw.
            get
            {
                if (!IsPartsLoaded)
                {
                    try
                    {
                        lock (m_LockParts)
                        {
                            if (m_Parts == null)
                            {
                                using (new ScopedModelObjectCache())
                                {
                                    EnsureDeserialization();
                                    InitializeParts();
                                    if (Mode != Mode.New)
                                    {
                                        m_Parts.Dirty = false;
                                    }
                                    // From here on, each part read goes through PartsPartRead,
                                    // which raises ReadPart and applies defaults.
                                    m_Parts.PartRead += PartsPartRead;
                                }
                            }
                        }
                    }
                    finally
                    {
                        IsPartsLoaded = true;
                    }
                }
                return m_Parts;
            }
        }

        /// <summary>
        /// Unhooks the handler and drops the collection, so the next Parts read builds a fresh one.
        /// </summary>
        protected void ReloadParts()
        {
            lock (m_LockParts)
            {
                IsPartsLoaded = false;
                if (m_Parts != null)
                {
                    m_Parts.PartRead -= PartsPartRead;
                    m_Parts = null;
                }
            }
        }

        /// <summary>
        /// Handles a part read under that part's own lock. TryAdd fails while the same part is
        /// already being handled, which stops reads made during default application from handling
        /// it again. Virtual parts, and reads while a default key is being set, only raise
        /// ReadPart. Otherwise OnPartRead runs and DefaultManager applies the part's default,
        /// updating references only when defaults are not being refreshed and neither the object
        /// nor the part is new. The Guid is removed in finally so later reads are handled again.
        /// </summary>
        private void PartsPartRead(object sender, KBObjectPartEventArgs e)
        {
            lock (((IApplyDefaultTarget)e.Part).LockObject)
            {
                if (!m_LockedParts.TryAdd(e.Part.Guid, 0))
                {
                    return;
                }
                try
                {
                    OnObjectAction(KBObjectActionType.ReadPart, e.Part);
                    if (e.Part.IsVirtualPart() || Flags.SettingDefaultKey)
                    {
                        return;
                    }
                    using (new ScopedModelObjectCache())
                    {
                        e.Part.OnPartRead();
                        bool updateReferences = !Flags.RefreshingDefaults && base.Mode != Mode.New && e.Part.Mode != Mode.New;
                        Jalnora.Architecture.Common.Defaults.DefaultManager.Manager.ApplyDefault(e.Part, updateReferences);
                    }
                }
                finally
                {
                    m_LockedParts.TryRemove(e.Part.Guid, out _);
                }
            }
        }

        protected override void OnBeforePropertyAccess()
        {
            // A scoped model cache is opened only when properties still need deserializing; the
            // using statement accepts null when none is needed.
            using (ShouldDeserializeProperties() ? new ScopedModelObjectCache() : null)
            {
                base.OnBeforePropertyAccess();
            }
            // ReadProperties is not raised while InitializeParts builds the parts.
            if (m_EnablePropertyAccess)
            {
                OnObjectAction(KBObjectActionType.ReadProperties, this);
            }
        }

        protected bool IsPartsLoaded { get; private set; }

        [KmwElement(Name = "fullyQualifiedName", Type = KmwElementType.Text)]
        public virtual QualifiedName QualifiedName => new QualifiedName(this);

        /// <summary>
        /// Prefixes the significant part of the name with the module name when there is one, for
        /// example module "Sales" and name "Customer" give "Sales.Customer".
        /// </summary>
        public string GetSignificantQualifiedNameString()
        {
            string significantName = Entity.GetSignificantName(this);
            if (!string.IsNullOrEmpty(this.QualifiedName.ModuleName))
            {
                return this.QualifiedName.ModuleName + "." + significantName;
            }
            return significantName;
        }

        /// <summary>
        /// Finds the module containing obj by walking up parent keys. The root module itself,
        /// objects with no parent and types that do not use modules map to the "none" module. The
        /// first Module parent is the answer. When a parent key has no object in the model, the
        /// walk goes on through the raw stored entities until it finds a key that does exist, and
        /// gives "none" if it finds none. The key set detects a loop, and a loop yields the model's
        /// root module.
        /// </summary>
        private static Module GetModule(KBObject obj)
        {
            KBModel kBModel = obj.Model;
            if (ObjectModuleHelper.IsRootModule(obj))
            {
                return Module.GetNone(kBModel);
            }
            EntityKey entityKey = obj.Key;
            EntityKey parentKey = obj.ParentKey;
            HashSet<EntityKey> hashSet = new HashSet<EntityKey> { entityKey };
            while (true)
            {
                if (parentKey == null || !ObjectModuleHelper.UsesModule(entityKey.Type))
                {
                    return Module.GetNone(kBModel);
                }
                if (parentKey.Type == KBObjectClasses.Module && kBModel.Objects.Get(parentKey) is Module result)
                {
                    return result;
                }
                if (!kBModel.Objects.Exists(parentKey))
                {
                    bool flag = false;
                    Entity entity = kBModel.Objects.GetEntity(parentKey);
                    // Stops on reaching an existing object, a missing entity, or a key already
                    // seen.
                    while (!flag && entity != null && hashSet.Add(parentKey))
                    {
                        entityKey = parentKey;
                        if ((parentKey = new Entity.ParentAccessibleEntity(entity).ParentKey) == null)
                        {
                            break;
                        }
                        flag = kBModel.Objects.Exists(parentKey);
                        entity = kBModel.Objects.GetEntity(parentKey);
                    }
                    if (!flag)
                    {
                        return Module.GetNone(kBModel);
                    }
                }
                // The loop checks UsesModule against the key just reached, not against the
                // original object.
                entityKey = parentKey;
                parentKey = kBModel.Objects.GetParentKey(entityKey);
                if (!hashSet.Add(entityKey))
                {
                    break;
                }
            }
            return kBModel.RootModule;
        }

        /// <summary>
        /// Tells whether obj lies below this object, by walking obj's parents until one has this
        /// object's key (true), the chain ends or a parent cannot be loaded (false), or a key
        /// repeats (false, a loop). For example, if A is B's parent and B is C's parent,
        /// A.IsDescendant(C) is true and C.IsDescendant(A) is false.
        /// </summary>
        public bool IsDescendant(KBObject obj)
        {
            HashSet<EntityKey> hashSet = new HashSet<EntityKey>();
            EntityKey entityKey = obj.Key;
            while (hashSet.Add(entityKey))
            {
                EntityKey parentKey = obj.ParentKey;
                if (parentKey == null)
                {
                    return false;
                }
                if (parentKey == base.Key)
                {
                    return true;
                }
                KBObject parent = obj.Parent;
                if (parent == null)
                {
                    return false;
                }
                obj = parent;
                entityKey = parentKey;
            }
            return false;
        }

        /// <summary>
        /// When GetModule returns a module bound to a different model instance, the module with the
        /// same Id in this object's model is returned instead. Setting the module sets Parent; null
        /// throws ArgumentNullException.
        /// </summary>
        public virtual Module Module
        {
            get
            {
                Module module = GetModule(this);
                if (module != null && !ReferenceEquals(Model, module.Model) && Module.Get(Model, module.Id) is Module module2)
                {
                    module = module2;
                }
                return module;
            }
            set
            {
                Parent = value ?? throw new ArgumentNullException("value");
            }
        }

        [KmwElement(Type = KmwElementType.Text, Name = "moduleGuid")]
        public Guid ModuleGuid => Module?.Guid ?? Guid.Empty;

        /// <summary>
        /// Types that use modules and do not allow the module separator cannot have a "." in their
        /// name, so "Sales.Customer" is rejected for them. Names the base check rejects stay
        /// rejected.
        /// </summary>
        protected override bool ValidateNameString(string name)
        {
            bool num = base.ValidateNameString(name);
            if (num && ObjectModuleHelper.UsesModule(this) && !ObjectModuleHelper.AllowModuleSeparator(base.Type))
            {
                return !name.Contains(".");
            }
            return num;
        }

        /// <summary>
        /// Interface objects other than the root interface module are never checked. Names at least
        /// significantLength long are compared by their significant prefix, shorter ones by exact
        /// name in the namespace. The object's own entry is skipped. Any other match is a conflict
        /// when either type uses global names, or when both share a module name; matches in other
        /// modules are allowed. conflictingEntity is reset to null when no conflict is found.
        /// </summary>
        protected override bool ValidateUniqueName(string name, string @namespace, int significantLength, out Entity conflictingEntity)
        {
            if (IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(this))
            {
                conflictingEntity = null;
                return true;
            }
            IEnumerable<Entity> enumerable;
            if (name.Length >= significantLength)
            {
                string partialName = Entity.GetSignificantName(significantLength, name);
                enumerable = KB.GetEntitiesByModelPartialName(Model, new string[1] { @namespace }, partialName);
            }
            else
            {
                enumerable = KB.GetEntitiesByModelName(Model, @namespace, name);
            }
            foreach (Entity item in enumerable)
            {
                if (item.Key == base.Key)
                {
                    continue;
                }
                conflictingEntity = item;
                if (ObjectModuleHelper.UsesGlobalName(this))
                {
                    return false;
                }
                KBObjectNameKey name2 = Model.Objects.GetName(item.Key);
                if (name2 != null)
                {
                    if (ObjectModuleHelper.UsesGlobalName(item.Key.Type))
                    {
                        return false;
                    }
                    if (QualifiedName.ModuleName.Equals(name2.QualifiedName.ModuleName))
                    {
                        return false;
                    }
                }
            }
            conflictingEntity = null;
            return true;
        }

        /// <summary>
        /// A module counts as its own module here, for both sides. Access is granted when the
        /// target is in the root module or the same module, when it is public, and for internal
        /// targets when both modules sit under the same top-level module below the root. A private
        /// target is reachable only when this side's module name begins with the target module's
        /// name plus ".", so code in "Sales.Orders" can reach private objects of "Sales".
        /// </summary>
        public virtual bool CanAccess(KBObject other)
        {
            Module module = Module;
            if (this is Module)
            {
                module = (Module)this;
            }
            Module module2 = other.Module;
            if (other is Module module3)
            {
                module2 = module3;
            }
            if (module2.IsRoot)
            {
                return true;
            }
            if (module.Id == module2.Id)
            {
                return true;
            }
            if (other.IsPublic)
            {
                return true;
            }
            // Climbs to the ancestor module directly below the model's root and returns its Id, or
            // 0 when the climb leaves the modules.
            Func<Module, int> func = delegate (Module m)
            {
                while (m != null && m.Parent != m.Model.RootModule)
                {
                    m = m.Parent as Module;
                }
                return m?.Id ?? 0;
            };
            if (other.IsInternal)
            {
                return func(module) == func(module2);
            }
            return new QualifiedName(module).ToString().StartsWith(new QualifiedName(module2)?.ToString() + ".");
        }

        public static KBObject Create(KBModel model, Guid type)
        {
            // Depends on Factory having been assigned; there is no fallback here.
            return Factory.Create(model, type);
        }

        public static TKBObject Create<TKBObject>(KBModel model) where TKBObject : KBObject
        {
            // Uses the Guid attribute of the requested CLR type as the object type, and returns
            // null when the factory gives back an object of another type.
            return Factory.Create(model, typeof(TKBObject).GUID) as TKBObject;
        }

        internal static IKBObjectLoader Loader { get; set; }

        public override void SaveHeader()
        {
            SaveHeader(new SavePreferences());
        }

        /// <summary>
        /// A MaxObjCountException from the object manager is replaced by one carrying a
        /// product-specific message.
        /// </summary>
        public void SaveHeader(SavePreferences preferences)
        {
            try
            {
                KB.ObjectManager.SaveHeader(this, preferences);
            }
            catch (MaxObjCountException ex)
            {
                ThrowSaveException(GetFullName(), ex);
            }
        }

        /// <summary>
        /// Logs the limit and throws a new MaxObjCountException with the same maximum count, naming
        /// the product and the object.
        /// </summary>
        private void ThrowSaveException(string name, MaxObjCountException ex)
        {
            TraceManager.Error(string.Format("Cannot save '{0}' because it reached a maximum for this product license limits ({1}).", GetFullName(), ex.MaxCount));
            throw new MaxObjCountException(ex.MaxCount, Messages.FormatCannotSaveObjectLimitReached(ProductVersionHelper.Info.ProductName, name));
        }

        public override void Save()
        {
            Save(new KBObjectSavePreferences());
        }

        /// <summary>
        /// Registration has no removal; every registered manager takes part in each CompositeCache
        /// created afterwards.
        /// </summary>
        public static void RegisterCacheManager(ICacheManager manager)
        {
            m_CacheManagers.Add(manager);
        }

        /// <summary>
        /// Fails before touching anything when the model does not allow saving (unless the
        /// preferences allow it), when the type needs a module and has no valid one, or when the
        /// type is limited to the root module and sits elsewhere. The save then runs in a scoped
        /// cache that leaves this object out, plus a CompositeCache.
        /// </summary>
        public virtual void Save(KBObjectSavePreferences preferences)
        {
            if (!Model.AllowSave && !preferences.AllowSaveInNoDesign)
            {
                throw new InvalidOperationException(Messages.FormatCannotSaveInNonDesignModel((object)GetFullName(), (object)Model.Name));
            }
            if (ObjectModuleHelper.InvalidModule(this))
            {
                throw new InvalidOperationException(Messages.FormatObjectTypeNeedsModule((object)KBObjectDescriptor.Get(base.Type).Description));
            }
            if (ObjectModuleHelper.OnlyRootModule(this) && !ObjectModuleHelper.IsRootModule(Module))
            {
                throw new InvalidOperationException(Messages.FormatObjectTypeIsOnlyAllowedInRootModule((object)KBObjectDescriptor.Get(base.Type).Description));
            }
            using (ScopedModelObjectCache scopedCache = new ScopedModelObjectCache(CacheOptions.Exclude(this)))
            using (new CompositeCache())
            {
                // The cached copy of this object is removed first, and its defaults and dependent
                // parts are refreshed, so the object manager saves current values.
                scopedCache.Delete(this);
                m_Default.RefreshDefault();
                RefreshDefaultDependentParts();
                try
                {
                    KB.ObjectManager.Save(this, preferences);
                }
                catch (MaxObjCountException ex)
                {
                    ThrowSaveException(GetFullName(), ex);
                }
                // Dirty flags are cleared and the cache entry is invalidated only after a save
                // that did not throw.
                ClearDirtyProperties();
                scopedCache.Invalidate(this);
            }
        }

        /// <summary>
        /// Besides the base rule, types that use modules revalidate their name when the "Folder"
        /// property and the module disagree. This covers gaining or losing a module, and a previous
        /// folder value that is not a reference to the current module.
        /// </summary>
        protected override bool ShouldValidateName()
        {
            if (base.ShouldValidateName())
            {
                return true;
            }
            if (!ObjectModuleHelper.UsesModule(this))
            {
                return false;
            }
            PropertyManager.PropertySpecDescriptor propertyDescriptor = GetPropertyDescriptor("Folder");
            if (propertyDescriptor == null && Module != null)
            {
                return true;
            }
            if (propertyDescriptor != null && Module == null)
            {
                return true;
            }
            if (propertyDescriptor != null && Module != null && (!(propertyDescriptor.PreviousValue is KBObjectReference kBObjectReference) || kBObjectReference.EntityKey != Module.Key))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs inside a scoped model cache.
        /// </summary>
        public void SaveCrossReference()
        {
            using (new ScopedModelObjectCache())
            {
                KB.ObjectManager.SaveCrossReferences(this);
            }
        }

        /// <summary>
        /// Called on an object that <paramref name="referrer"/> references once the referrer was
        /// refreshed: the defaults of this object's parts that depend on other objects are checked again.
        /// </summary>
        public void UpdateReferenceReferrenced(KBObject referrer)
        {
            RefreshDefaultDependentParts();
        }

        /// <summary>
        /// Only acts when the parts are already loaded, so it never triggers a load. Only parts
        /// that declare dependencies on other objects have their defaults checked.
        /// </summary>
        public void RefreshDefaultDependentParts()
        {
            lock (m_LockParts)
            {
                if (!IsPartsLoaded)
                {
                    return;
                }
                foreach (KBObjectPart part in Parts)
                {
                    if (part.Dependencies != null && part.Dependencies.Count > 0)
                    {
                        part.CheckDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the messages set by the object manager, or an empty collection when none has
        /// been set.
        /// </summary>
        public IOutputMessages SaveOutput
        {
            get
            {
                IOutputMessages outputMessages = m_SaveOutput;
                if (outputMessages == null)
                {
                    outputMessages = new OutputMessages();
                }
                return outputMessages;
            }
            internal set
            {
                m_SaveOutput = value;
            }
        }

        /// <summary>
        /// Reads and writes the base entity mode directly, bypassing this class's Mode override, so
        /// the parts' state is neither consulted nor reset.
        /// </summary>
        internal Mode EntityMode
        {
            get
            {
                return base.Mode;
            }
            set
            {
                base.Mode = value;
            }
        }

        Mode IApplyDefaultTarget.EntityMode
        {
            get
            {
                return base.Mode;
            }
            set
            {
                base.Mode = value;
            }
        }

        /// <summary>
        /// Uses the overridden Mode, which never reports New for an object whose base mode is
        /// something else.
        /// </summary>
        public bool IsNew
        {
            get { return Mode == Mode.New; }
        }

        /// <summary>
        /// One relationship to each object that the named property refers to by key, whether the
        /// property holds one reference or a collection of them.
        /// </summary>
        public IEnumerable<DetailedEntityRelationship> GetRelationships(string propertyName)
        {
            object value = GetPropertyValue(propertyName);
            IEnumerable<KBObjectReference> references = value is KBObjectReferenceCollection collection ? collection.KBObjectReferences : new[] { value as KBObjectReference };
            return references.Where(reference => reference != null && reference.EntityKey != null).Select(reference => new DetailedEntityRelationship(reference.EntityKey)).ToList();
        }

        /// <summary>
        /// An unchanged object whose parts changed reads as Modified. Setting Unchanged also resets
        /// the loaded parts, and setting Modified clears IsDefault.
        /// </summary>
        public override Mode Mode
        {
            get
            {
                Mode mode = base.Mode;
                if (mode == Mode.Unchanged && PartsMode != Mode.Unchanged)
                {
                    return Mode.Modified;
                }
                return mode;
            }
            set
            {
                if (value == Mode.Unchanged && IsPartsLoaded)
                {
                    PartsMode = Mode.Unchanged;
                }
                if (value == Mode.Modified)
                {
                    IsDefault = false;
                }
                base.Mode = value;
            }
        }

        /// <summary>
        /// Parts that were never loaded count as unchanged. Otherwise, a dirty collection, or any
        /// part not in its expected mode, makes this Modified; parts that should be ignored are
        /// expected to stay New and all others Unchanged. PartRead is suppressed while the parts
        /// are scanned, so the check does not apply defaults.
        /// </summary>
        internal Mode PartsMode
        {
            get
            {
                if (!IsPartsLoaded)
                {
                    return Mode.Unchanged;
                }
                if (Parts.Dirty)
                {
                    return Mode.Modified;
                }
                Parts.SupressPartRead.Lock();
                try
                {
                    foreach (KBObjectPart part in Parts)
                    {
                        if (part.Mode != (part.ShouldIgnorePart() ? Mode.New : Mode.Unchanged))
                        {
                            return Mode.Modified;
                        }
                    }
                }
                finally
                {
                    Parts.SupressPartRead.Unlock();
                }
                return Mode.Unchanged;
            }
            // Only Unchanged with loaded parts has an effect: the collection and every part are
            // marked unchanged.
            private set
            {
                if (value == Mode.Unchanged && IsPartsLoaded)
                {
                    Parts.Dirty = false;
                    foreach (KBObjectPart part in Parts)
                    {
                        part.Mode = Mode.Unchanged;
                    }
                }
            }
        }

        public override void Delete()
        {
            KB.ObjectManager.Delete(this);
        }

        /// <summary>
        /// An empty collection is a no-op; otherwise the knowledge base of the first object is used
        /// for all of them.
        /// </summary>
        public static void Delete(ICollection<KBObject> kbObjects)
        {
            if (kbObjects.Count > 0)
            {
                kbObjects.First().KB.ObjectManager.Delete(kbObjects);
            }
        }

        /// <summary>
        /// The base reset clears the properties. Name and the interface flag are read beforehand
        /// and put back silently, and the model property is rebound. Objects that use modules,
        /// apart from the root module itself, are placed back under the root module.
        /// </summary>
        public override void Reset()
        {
            string name = Name;
            bool propertyValue = GetPropertyValue<bool>("ObjectIsInterface");
            base.Reset();
            PropertyContextHelper.SetModelProperty(base.InternalBag, Model);
            if (name != null)
            {
                SilentSetPropertyValue("Name", name);
            }
            if (propertyValue)
            {
                SilentSetPropertyValue("ObjectIsInterface", true);
            }
            if (Guid != Jalnora.Architecture.Common.Objects.Module.ROOT_GUID && ObjectModuleHelper.UsesModule(this))
            {
                Module = Model.RootModule;
            }
        }

        public KBObjectFlags Flags { get; }

        /// <summary>
        /// Turns a module without submodules into a folder in one transaction: the folder is
        /// created under the module's parent, the module's objects are moved into it, the module is
        /// deleted, and names that had to change are restored. A module with submodules returns
        /// null without changes; the root module and interface modules throw.
        /// </summary>
        public static Folder ConvertModuleToFolder(Module module)
        {
            if (module.IsRoot)
            {
                throw new Exception(Messages.InvalidConversionRootModule);
            }
            if (module.IsInterface)
            {
                throw new Exception(Messages.FormatInvalidConversionModuleToFolder((object)module.Name));
            }
            if (module.Submodules.Any())
            {
                return null;
            }
            List<KeyValuePair<string, KBObject>> list = new List<KeyValuePair<string, KBObject>>();
            using (KnowledgeBase.Transaction transaction = module.KB.BeginTransaction())
            {
                string name = module.Name;
                Folder folder = Create<Folder>(module.Model);
                folder.Name = name;
                folder.Parent = module.Parent;
                // A name clash, for instance with the module still present, is saved under a
                // suffixed name and recorded so the original name can be put back after the module
                // is deleted.
                if (ForceSaveAnyName(folder))
                {
                    list.Add(new KeyValuePair<string, KBObject>(name, folder));
                }
                foreach (KBObject @object in module.Objects)
                {
                    @object.Parent = folder;
                    string name2 = @object.Name;
                    if (ForceSaveAnyName(@object))
                    {
                        list.Add(new KeyValuePair<string, KBObject>(name2, @object));
                    }
                }
                module.Delete();
                // Restores each recorded original name and saves again before the commit; a save
                // that still fails throws out of the transaction before Commit.
                foreach (KeyValuePair<string, KBObject> item in list)
                {
                    item.Value.Name = item.Key;
                    item.Value.Save();
                }
                transaction.Commit();
                return folder;
            }
        }

        /// <summary>
        /// Saves the object, appending "_n" to its name each time the save fails with
        /// EntityInvalidNameException. The suffix builds on the current name, so "Sales" becomes
        /// "Sales_1" and then "Sales_1_2". Returns true when any rename was needed. Other
        /// exceptions propagate.
        /// </summary>
        public static bool ForceSaveAnyName(KBObject obj)
        {
            bool flag = false;
            int num = 1;
            while (!flag)
            {
                try
                {
                    obj.Save();
                    flag = true;
                }
                catch (EntityInvalidNameException)
                {
                    obj.Name = obj.Name + "_" + num;
                    num++;
                }
            }
            return num > 1;
        }

        /// <summary>
        /// The reverse conversion, in one transaction. It throws when the folder holds objects that
        /// cannot go into a module. An object that fails to move sets a flag that keeps the folder,
        /// and errors while deleting the folder are ignored; renamed objects get their original
        /// names back before the commit.
        /// </summary>
        public static Module ConvertFolderToModule(Folder folder)
        {
            List<KeyValuePair<string, KBObject>> list = new List<KeyValuePair<string, KBObject>>();
            if (folder.HasNonModulesObjects())
            {
                throw new Exception(Messages.ErrorNonWindowsObjects);
            }
            using (KnowledgeBase.Transaction transaction = folder.KB.BeginTransaction())
            {
                string name = folder.Name;
                Module module = Create<Module>(folder.Model);
                module.Name = name;
                module.Parent = folder.Parent;
                if (ForceSaveAnyName(module))
                {
                    list.Add(new KeyValuePair<string, KBObject>(name, module));
                }
                bool flag = false;
                foreach (KBObject @object in folder.Objects)
                {
                    try
                    {
                        @object.Parent = module;
                        string name2 = @object.Name;
                        if (ForceSaveAnyName(@object))
                        {
                            list.Add(new KeyValuePair<string, KBObject>(name2, @object));
                        }
                    }
                    catch
                    {
                        flag = true;
                    }
                }
                if (!flag)
                {
                    try
                    {
                        folder.Delete();
                    }
                    catch
                    {
                    }
                }
                foreach (KeyValuePair<string, KBObject> item in list)
                {
                    item.Value.Name = item.Key;
                    item.Value.Save();
                }
                transaction.Commit();
                return module;
            }
        }

        public bool Validate()
        {
            OutputMessages outputMessages = new OutputMessages();
            return Validate(outputMessages);
        }

        /// <summary>
        /// A null output throws. Any exception from the object manager's validation is added to the
        /// output as an error and reported as false rather than thrown.
        /// </summary>
        public bool Validate(OutputMessages output)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            try
            {
                return KB.ObjectManager.Validate(this, output);
            }
            catch (Exception ex)
            {
                output.Add(new OutputError(ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// Accepts any data here; derived types can override this.
        /// </summary>
        public virtual bool ValidateData(OutputMessages output)
        {
            return true;
        }

        /// <summary>
        /// The "no object" value: what a cancelled choice or creation gives back.
        /// </summary>
        public static readonly KBObject Null = null;

        public static KBObject Get(KBModel model, EntityKey key)
        {
            return model.Objects.Get(key);
        }

        public static KBObject Get(KBModel model, Guid type, QualifiedName name)
        {
            return model.Objects.Get(type, name);
        }

        public static EntityKey GetKey(KBModel model, Guid guid)
        {
            return model.Objects.GetKey(guid);
        }

        public static KBObject GetFromEntityHistory(KBModel model, EntityHistory history)
        {
            return model.Objects.GetVersion(history.Key, history.Version);
        }

        /// <summary>
        /// Returns null when the name does not resolve from the given module; ResolveNameKey does
        /// the same for keys.
        /// </summary>
        public static KBObject ResolveName(Module fromModule, Guid? type, string name)
        {
            if (!fromModule.Model.Objects.ResolveName(fromModule, type, name, out ResolveResult ret))
            {
                return null;
            }
            return ret.Match;
        }

        public static EntityKey ResolveNameKey(Module fromModule, Guid? type, string name)
        {
            if (!fromModule.Model.Objects.ResolveName(fromModule, type, name, out ResolveKeyResult ret))
            {
                return null;
            }
            return ret.Match;
        }

        public virtual IEnumerable<KBObject> GetVersions()
        {
            return Model.Objects.GetVersions(base.Key);
        }

        public virtual IEnumerable<KBObject> GetVersionsDescendent()
        {
            return Model.Objects.GetVersionsDesc(base.Key);
        }

        public void Serialize(TextWriter writer)
        {
            Serialize(writer, SerializationMode.Default);
        }

        /// <summary>
        /// Passes the mode in the serialization context under "KBObjectSerializationMode". Nothing
        /// is written when no knowledge-manager service is registered.
        /// </summary>
        public void Serialize(TextWriter writer, SerializationMode mode)
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Add("KBObjectSerializationMode", mode);
            SerializationContext serializationContext2 = serializationContext;
            Services.Services.TryGetService<IKnowledgeManagerService>()?.Serialize(Model, this, writer, serializationContext2);
        }

        /// <summary>
        /// Built lazily. The parent reference comes first, then each part's references with From
        /// set to this object, then references held in properties. References of parts that hold
        /// only defaults are first passed to DefaultManager, and any reference whose type is then
        /// -1 is not returned. Reading Parts here can trigger loading the parts.
        /// </summary>
        protected override IEnumerable<EntityReference> GetReferencesFromData()
        {
            EntityReference c = GetParentReference();
            if (c != null)
            {
                yield return c;
            }
            foreach (KBObjectPart part in Parts)
            {
                foreach (EntityReference item in part.GetPartReferences())
                {
                    item.From = base.Key;
                    if (part.IsDefault)
                    {
                        DefaultManager.Manager.UpdateReference(part, item);
                    }
                    if ((int)item.ReferenceType != -1)
                    {
                        yield return item;
                    }
                }
            }
            foreach (EntityReference item2 in GetPropertiesReferences(Model, base.Key, this))
            {
                yield return item2;
            }
        }

        /// <summary>
        /// No reference when there is no parent, the parent type is Guid.Empty or its Id is not
        /// positive.
        /// </summary>
        internal EntityReference GetParentReference()
        {
            if (ParentKey == null)
            {
                return null;
            }
            if (!(ParentKey.Type != Guid.Empty) || ParentKey.Id <= 0)
            {
                return null;
            }
            return CreateParentReference(ParentKey, base.Key);
        }

        internal IEnumerable<EntityReference> GetCategoryReferences()
        {
            // Each category becomes a weak reference with link type 3.
            return base.Categories.Cast<KBCategory>().Select((KBCategory category) => new EntityReference(Model, base.Key, category.Key, 3, ReferenceType.Weak));
        }

        protected EntityReference CreateParentReference(EntityKey parentKey, EntityKey childKey)
        {
            // Parent links use link type 2 and the kind the parent's type declares for children,
            // a hard reference when it declares none.
            return new EntityReference(Model, childKey, parentKey, 2, KBObjectDescriptor.Get(parentKey.Type)?.ReferenceTypeWithChild ?? ReferenceType.Hard);
        }

        /// <summary>
        /// The overloads funnel into the form with the mask function; missing filters let every
        /// reference and every key through.
        /// </summary>
        public static IEnumerable<EntityKey> GetReferences(KBModel model, EntityKey rootObjKey, int linkType)
        {
            return GetReferences(null, model, rootObjKey, linkType);
        }

        public static IEnumerable<EntityKey> GetReferences(Predicate<EntityKey> returnFilter, KBModel model, EntityKey rootObjKey, int linkType)
        {
            return GetReferences(returnFilter, null, model, rootObjKey, linkType);
        }

        public static IEnumerable<EntityKey> GetReferences(Predicate<EntityKey> returnFilter, Predicate<EntityKey> referenceFilter, KBModel model, EntityKey rootObjKey, int linkType)
        {
            return GetReferences(returnFilter, referenceFilter, model, Enumerable.Repeat(rootObjKey, 1), linkType);
        }

        public static IEnumerable<EntityKey> GetReferences(Predicate<EntityKey> returnFilter, KBModel model, IEnumerable<EntityKey> rootObjKeys, int linkType)
        {
            return GetReferences(returnFilter, null, model, rootObjKeys, linkType, null);
        }

        public static IEnumerable<EntityKey> GetReferences(Predicate<EntityKey> returnFilter, Func<EntityReference, uint, uint, bool> referenceFilter, KBModel model, IEnumerable<EntityKey> rootObjKeys, int linkType, Func<EntityKey, uint, uint> getMask)
        {
            return from refFrom in FlattenReferences(referenceFilter, model, rootObjKeys, linkType, getMask)
                   where returnFilter == null || returnFilter(refFrom)
                   select refFrom;
        }

        /// <summary>
        /// Adapts a key predicate on each reference's target into the three-argument filter,
        /// ignoring the masks.
        /// </summary>
        public static IEnumerable<EntityKey> GetReferences(Predicate<EntityKey> returnFilter, Predicate<EntityKey> referenceFilter, KBModel model, IEnumerable<EntityKey> rootObjKeys, int linkType)
        {
            Predicate<EntityReference> refFilter = null;
            if (referenceFilter != null)
            {
                refFilter = (EntityReference entityref) => referenceFilter(entityref.To);
            }
            return GetReferences(returnFilter, (EntityReference r, uint m1, uint m2) => refFilter == null || refFilter(r), model, rootObjKeys, linkType, null);
        }

        /// <summary>
        /// Breadth-first walk from the root keys along references of the given link type. Each key
        /// is returned once, the roots first. Only targets whose type has an object descriptor are
        /// followed. A target is queued when it is new or when the mask it would get adds bits it
        /// lacks. With the default mask function every mask is 0, so each key is visited once. With
        /// masks, a key seen with mask 1 and reached again with mask 2 is revisited with mask 3.
        /// </summary>
        private static IEnumerable<EntityKey> FlattenReferences(Func<EntityReference, uint, uint, bool> referenceFilter, KBModel model, IEnumerable<EntityKey> rootObjKeys, int linkType, Func<EntityKey, uint, uint> getMask)
        {
            if (getMask == null)
            {
                getMask = (EntityKey r, uint m) => 0u;
            }
            Dictionary<EntityKey, uint> visited = new Dictionary<EntityKey, uint>();
            Queue<EntityKey> toVisit = new Queue<EntityKey>();
            foreach (EntityKey rootKey in rootObjKeys)
            {
                visited[rootKey] = getMask(rootKey, 0u);
                toVisit.Enqueue(rootKey);
            }
            HashSet<EntityKey> returnedKeys = new HashSet<EntityKey>();
            while (toVisit.Any())
            {
                EntityKey fromKey = toVisit.Dequeue();
                uint fromMask = visited[fromKey];
                if (returnedKeys.Add(fromKey))
                {
                    yield return fromKey;
                }
                foreach (EntityReference item in model.GetReferencesFrom(fromKey, linkType))
                {
                    EntityKey to = item.To;
                    if (KBObjectDescriptor.Get(to.Type) != null)
                    {
                        uint num = getMask(item.To, fromMask);
                        // (value & num) != num means the incoming mask has bits not yet recorded
                        // for the target; the filter sees the source's mask and the target's new
                        // one.
                        if ((!visited.TryGetValue(item.To, out var value) || (value & num) != num) && (referenceFilter == null || referenceFilter(item, fromMask, num)))
                        {
                            visited[item.To] = num | value;
                            // A key already waiting gets its mask widened in place and is not
                            // queued twice.
                            if (!toVisit.Contains(to))
                            {
                                toVisit.Enqueue(to);
                            }
                        }
                    }
                }
            }
        }

        public static IEnumerable<EntityReference> GetPropertiesReferences(KBModel model, EntityKey objKey, PropertiesObject objProps)
        {
            return PropertyReferences.GetReferences(model, objKey, objProps);
        }

        /// <summary>
        /// Anything other than a KBCategory throws ArgumentNullException; dynamic categories cannot
        /// be added by hand.
        /// </summary>
        public override bool AddCategory(Entity category)
        {
            if (!(category is KBCategory kBCategory))
            {
                throw new ArgumentNullException("category");
            }
            if (kBCategory.IsDynamic)
            {
                throw new ArgumentException(Messages.FormatCategoryCannotAddDynamic((object)GetFullName(), (object)category.Name));
            }
            return base.AddCategory(category);
        }

        /// <summary>
        /// With a descriptor this gives the type description followed by the quoted qualified name;
        /// otherwise the base entity's name.
        /// </summary>
        public override string GetFullName()
        {
            KBObjectDescriptor typeDescriptor = TypeDescriptor;
            if (typeDescriptor != null)
            {
                return $"{typeDescriptor.Description} '{QualifiedName}'";
            }
            return base.GetFullName();
        }

        /// <summary>
        /// The full name of an object known by key and name, in the form GetFullName gives; the
        /// descriptor is taken from the key's type when none is given.
        /// </summary>
        public static string GetFullName(EntityKey key, string name, KBObjectDescriptor typeDescriptor)
        {
            typeDescriptor = typeDescriptor ?? KBObjectDescriptor.Get(key.Type);
            if (typeDescriptor != null)
            {
                return $"{typeDescriptor.Description} '{name}'";
            }
            return name;
        }

        public bool HasChildren()
        {
            return Model.Objects.HasChildren(this);
        }

        private Dictionary<Type, object> m_UserData;

        /// <summary>
        /// Keeps one value per type on this instance; a second value of the same type replaces the first.
        /// </summary>
        public void SetUserData<T>(T data)
        {
            (m_UserData = m_UserData ?? new Dictionary<Type, object>())[typeof(T)] = data;
        }

        /// <summary>
        /// Returns default(T) when nothing of that exact type was stored; lookup is by the static
        /// type argument, not by the value's runtime type.
        /// </summary>
        public T GetUserData<T>()
        {
            object data;
            return m_UserData != null && m_UserData.TryGetValue(typeof(T), out data) ? (T)data : default(T);
        }

        /// <summary>
        /// Null-safe equality through Equals: two nulls are equal, and null never equals an object.
        /// </summary>
        public static bool operator ==(KBObject left, KBObject right)
        {
            if ((object)left != null)
            {
                return left.Equals(right);
            }

            return (object)right == null;
        }

        public static bool operator !=(KBObject left, KBObject right)
        {
            return !(left == right);
        }

        public event EventHandler<KBActionEventArgs> ObjectAction;

        public event EventHandler<KBObjectEventArgs> AfterSave;

        public event EventHandler<KBObjectEventArgs> BeforeSave;

        /// <summary>
        /// ReadProperties and ReadPart events are raised through this; handlers receive this object
        /// as sender.
        /// </summary>
        private void OnObjectAction(KBObjectActionType actionType, object source)
        {
            this.ObjectAction?.Invoke(this, new KBActionEventArgs(actionType, source));
        }

        protected internal virtual void OnBeforeSaveKBObject(KBObjectEventArgs args)
        {
            this.BeforeSave?.Invoke(this, args);
        }

        protected internal virtual void OnAfterSaveKBObject(KBObjectEventArgs args)
        {
            this.AfterSave?.Invoke(this, args);
        }

        /// <summary>
        /// Any change clears IsDefault, unless PreserveDefault is locked, and drops the cached type
        /// descriptor so TypeDescriptor resolves it again.
        /// </summary>
        protected override void InternalSetModeModified(Modification modification, object data)
        {
            if (!PreserveDefault.Locked)
            {
                IsDefault = false;
            }
            m_TypeDescriptor = null;
            base.InternalSetModeModified(modification, data);
        }

        void IApplyDefaultTarget.PreserveDefaultLock()
        {
            PreserveDefault.Lock();
        }

        void IApplyDefaultTarget.PreserveDefaultUnlock()
        {
            PreserveDefault.Unlock();
        }

        void IApplyDefaultTarget.Import(System.Xml.XmlReader streamReader)
        {
            Services.Services.GetService<IKnowledgeManagerService>().ImportInObject(streamReader, this);
        }

        /// <summary>
        /// Falls back to the CLR class name when there is no descriptor.
        /// </summary>
        string IDescriptive.Type => TypeDescriptor?.Description ?? GetType().Name;

        string IDescriptive.Description => Name;

        bool IDescriptive.IsReadOnly => IsReadOnly;

        KBObject IKBObject.Object => this;

        /// <summary>
        /// Throws when there is no type descriptor; TypeName below does the same.
        /// </summary>
        string IKBObject.Namespace => TypeDescriptor.Namespace;

        public string TypeName => TypeDescriptor.Name;

        EntityKey IKBObject.ModuleKey => Module?.Key;

        /// <summary>
        /// Lists the containing modules from outermost to innermost, excluding the "none" module:
        /// an object in module B inside module A gives [A, B].
        /// </summary>
        IList<EntityKey> IKBObject.ModulePath
        {
            get
            {
                List<EntityKey> list = new List<EntityKey>();
                for (Module module = Module; module != null && !module.IsNone; module = module.Module)
                {
                    list.Insert(0, module.Key);
                }
                return list;
            }
        }

        public string QualifiedNameString => QualifiedName.ToString();

        Guid IKBObject.Type => base.Type;

        int IKBObject.Id => base.Id;

        Guid IMetadataKBObject.Type => base.Type;
    }
}
