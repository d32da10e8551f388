/*
 * Represents a knowledge-base object through a surrogate that implements IKBObject and
 * IPropertyBag. The constructor records the object's module name in double-qualified form and the
 * module GUID, then passes the object and a ReferenceType to PopulateKBObject. The surrogate keeps
 * its own fields for the key, namespace, qualified name, description, parent key, type descriptor,
 * user name and module path. It also holds Lazy holders for the last update, user name and
 * interface flag, and dictionaries for properties and extra cache data. IsNew and GetRelationships
 * go through the Object property and return a fallback when Object is null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
    public class KBObjectSurrogate : IKBObject, IPropertyBag
    {
        /// <summary>
        /// Chooses how the constructor treats the object it wraps; the value goes to
        /// PopulateKBObject, and the one-argument constructor passes Strong.
        /// </summary>
        public enum ReferenceType
        {
            Strong,
            Weak,
            Auto,
            BySurrogateKey,
            // Kinds the tool windows ask for: a surrogate that keeps only the type and key, and one
            // for the latest changes view.
            TypeOnly,
            LatestChangesView
        }

        /// <summary>
        /// These three readonly fields can be assigned only during construction, so a surrogate's
        /// key and module identity can't change afterwards.
        /// </summary>
        readonly EntityKey _key;
        readonly string _moduleName;
        readonly Guid _moduleGuid;

        string _namespace;
        QualifiedName _qname;
        string _description;
        DateTime _lastUpdate;
        int _inCache = 0;
        EntityKey _parentKey;

        KBObjectDescriptor _descriptor;

        string _userName;

        IList<EntityKey> _path;

        /// <summary>
        /// Per Lazy&lt;T&gt;, each of these runs its factory at most once, on the first read of
        /// Value, and later reads return the stored result.
        /// </summary>
        Lazy<DateTime> _lazyLastUpdate;
        Lazy<string> _lazyUserName;
        Lazy<bool> _lazyIsInterface;

        Dictionary<string, object> _cacheData;
        /// <summary>
        /// Readonly fixes the dictionary reference after construction; its entries can still be
        /// added or removed.
        /// </summary>
        readonly Dictionary<string, object> _properties;

        /// <summary>
        /// Same as passing ReferenceType.Strong to the two-argument constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KBObjectSurrogate(KBObject obj) : this(obj, KBObjectSurrogate.ReferenceType.Strong)
        { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KBObjectSurrogate(KBObject obj, KBObjectSurrogate.ReferenceType refType)
        {
            // Both module fields are set before PopulateKBObject runs, so they are filled in
            // whatever refType is passed; a null obj or obj.Module throws NullReferenceException
            // here.
            this._moduleName = QualifiedNameHelper.DoubleQualify(obj.Module.Name);
            this._moduleGuid = obj.Module.Guid;
            this.PopulateKBObject(obj, refType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void PopulateKBObject(KBObject c, KBObjectSurrogate.ReferenceType e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static IEnumerable<string> GetDescriptorPropertyNames(KBObjectDescriptor c)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        KBObject GetCachedObject()
        {
            return null;
        }
        public Module Module
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Module)null;
            }
        }

        public KBObject Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KBObject)null;
            }
        }

        public KBModel Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KBModel)null;
            }
        }

        public EntityKey Key
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (EntityKey)null;
            }
        }

        public string Namespace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
        }

        public Guid Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new Guid();
            }
        }

        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        public Guid Guid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new Guid();
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public QualifiedName QualifiedName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (QualifiedName)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public DateTime LastUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new DateTime();
            }
        }

        public EntityKey ParentKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (EntityKey)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public KBObjectDescriptor TypeDescriptor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KBObjectDescriptor)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
        }

        public EntityKey ModuleKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (EntityKey)null;
            }
        }

        public bool IsInterface
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The surrogate answers for the object it stands for, as far as that object is loaded.
        /// </summary>
        public bool IsNew
        {
            // Object is read twice here, so its getter runs twice for each call; a null Object
            // short-circuits the && and gives false without throwing.
            get { return Object != null && Object.IsNew; }
        }

        public IEnumerable<DetailedEntityRelationship> GetRelationships(string propertyName)
        {
            // A null Object gives a new zero-length array rather than null, so callers can
            // enumerate the result without checking; otherwise the property name is handed to the
            // object unchanged.
            return Object != null ? Object.GetRelationships(propertyName) : new DetailedEntityRelationship[0];
        }

        public string TooltipAppendedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public IList<EntityKey> ModulePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IList<EntityKey>)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return (string)null;
        }

        public IDictionary<string, object> CacheExtraData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IDictionary<string, object>)null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetPropertyValue(string propName)
        {
            return (object)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T GetPropertyValue<T>(string propName)
        {
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPropertyDefault(string propName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPropertyValue(string propName, object value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetProperty(string propName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        DateTime LoadLastUpdate()
        {
            return new DateTime();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        string LoadUserName()
        {
            return (string)null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool LoadIsInterface()
        {
            return true;
        }
    }
}
