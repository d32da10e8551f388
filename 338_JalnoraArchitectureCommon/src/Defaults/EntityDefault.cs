/*
 * Keeps an object's default-provider keys and its IsDefault flag in properties of a
 * PropertiesObject. Two ProviderData sets, read at construction, hold per-provider data for
 * defaults and for appends, and each edit writes them back to the Defaults and Appends properties.
 * Any change to a stored key clears IsDefault. RefreshDefault asks the DefaultManager singleton to
 * re-apply defaults in CalculateDefault mode and clears the flag when nothing applies. Static
 * helpers load keys from a property bag and register the three property definitions.
 */
using System;
using System.Xml.XPath;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Collections.Specialized;
using System.Collections.Generic;
namespace Jalnora.Architecture.Common.Defaults
{
    public class EntityDefault
    {
        /// <summary>
        /// Property store for both key sets and for the IsDefault flag; derived classes read it
        /// directly.
        /// </summary>
        protected internal readonly PropertiesObject m_Object;
        /// <summary>
        /// Null when built from an Entity or from a bare PropertiesObject. RefreshDefault passes it
        /// on to DefaultManager.ApplyDefault.
        /// </summary>
        private readonly IApplyDefaultTarget m_EntityDefaultTarget;

        /// <summary>
        /// Filled from the object once, in the constructor. Later edits serialize the whole set
        /// back, replacing the property value.
        /// </summary>
        private readonly ProviderData m_Defaults;
        private readonly ProviderData m_Appends;

        private bool m_IsDefaultCalculated;

        #region Serializable properties

        /// <summary>
        /// Names of the three stored properties. EntityNoDefault.Properties, used elsewhere, is
        /// this same nested class reached through the derived type.
        /// </summary>
        internal static class Properties
        {
            public const string IsDefault = "IsDefault";
            public const string Defaults = "Defaults";
            public const string Appends = "Appends";

        }

        #endregion

        private EntityDefault(PropertiesObject obj, IApplyDefaultTarget target)
        {
            m_Object = obj;
            m_EntityDefaultTarget = target;

            m_Defaults = new ProviderData(EntityNoDefault.Properties.Defaults);
            m_Defaults.DeserializeFrom(m_Object);
            m_Appends = new ProviderData(EntityNoDefault.Properties.Appends);
            m_Appends.DeserializeFrom(m_Object);
        }

        protected EntityDefault(Entity entity)
            : this(entity, null)
        { }

        /// <summary>
        /// A KBObject or a part acts as both the property store and the apply target.
        /// </summary>
        private EntityDefault(KBObject obj) : this(obj, obj) { }

        private EntityDefault(KBObjectPart part) : this(part, part) { }

        internal static EntityDefault CreateEntityDefault(KBObject obj)
        {
            EntityDefault e = new EntityDefault(obj);
            return e;
        }

        internal static EntityDefault CreateEntityDefault(KBObjectPart part)
        {
            EntityDefault e = new EntityDefault(part);
            return e;
        }

        public static EntityDefault CreateEntityDefault(PropertiesObject objSubPart)
        {
            EntityDefault e = new EntityDefault(objSubPart, null);
            return e;
        }

        public static void AddPropertyDefinition(PropertiesObject obj)
        {
            obj.AddDefinitions(EntityDefault.GetPropertyDefinitions());
        }

        static readonly object m_syncRoot = new object();
        static PropDefinitionCollection m_propDefin;
        /// <summary>
        /// Double-checked locking: the collection is built in a local and published only when
        /// complete, so readers outside the lock never see it half filled, and all later calls
        /// share that one instance.
        /// </summary>
        private static PropDefinitionCollection GetPropertyDefinitions()
        {
            if (m_propDefin == null)
            {
                lock (m_syncRoot)
                {
                    if (m_propDefin == null)
                    {
                        PropDefinitionCollection propDefin = new PropDefinitionCollection();
                        propDefin.Add(new PropDefinition(EntityDefault.Properties.IsDefault, typeof(bool), ""));
                        propDefin.Add(new PropDefinition(EntityDefault.Properties.Defaults, typeof(NameValueCollection), ""));
                        propDefin.Add(new PropDefinition(EntityDefault.Properties.Appends, typeof(NameValueCollection), ""));
                        m_propDefin = propDefin;
                    }
                }
            }
            return m_propDefin;
        }

        /// <summary>
        /// When no IsDefault value is stored and the entity is a KBObject, keys are loaded from the
        /// object itself and the result of LoadDefaults is returned, which is true for any non-null
        /// source. Otherwise the stored string is converted, and Convert.ToBoolean gives false for
        /// a missing value.
        /// </summary>
        public static bool GetStoredIsDefault(Entity entity)
        {
            PropertiesObject temp = entity;

            if (temp.GetPropertyAsString(Properties.IsDefault) == null)
            {
                KBObject obj = entity as KBObject;

                if (obj != null)
                {
                    EntityDefault def = EntityDefault.CreateEntityDefault(obj);

                    return def.LoadDefaults(obj, false);
                }
            }
            return Convert.ToBoolean(temp.GetPropertyAsString(Properties.IsDefault));
        }

        public static bool ReadDefault(KBObjectPart part, XPathNavigator kmwPart)
        {
            return ReadDefault(part, kmwPart, false);
        }

        /// <summary>
        /// The part serves as both store and source. IsDefault is then set from the part's property
        /// without triggering a refresh, and a missing value converts to false.
        /// </summary>
        public static bool ReadDefault(KBObjectPart part, XPathNavigator kmwPart, bool resetDefaultsIfMissing)
        {
            EntityDefault ed = CreateEntityDefault(part);

            if (ed.LoadDefaults(part, resetDefaultsIfMissing))
            {
                ed.SilentSetIsDefault(Convert.ToBoolean(part.GetPropertyValue(Properties.IsDefault)));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works on fresh ProviderData copies read from m_Object, so m_Defaults and m_Appends keep
        /// what they held after construction. For each property name N, the value of N goes into
        /// the defaults under N and the value of "N Append" into the appends under N. With
        /// resetDefaultsIfMissing, a missing property removes N's entry instead. Returns false only
        /// for a null source.
        /// </summary>
        private bool LoadDefaults(IPropertyBag source, bool resetDefaultsIfMissing)
        {
            using (KBModel.DisableEntityEvents())
            {
                if (source != null)
                {
                    ProviderData defaults = new ProviderData(EntityNoDefault.Properties.Defaults);
                    defaults.DeserializeFrom(m_Object);
                    ProviderData appends = new ProviderData(EntityNoDefault.Properties.Appends);
                    appends.DeserializeFrom(m_Object);
                    foreach (string provider in source.GetPropertiesNames())
                    {
                        // Names that are DefaultProviderOptions members are skipped while their
                        // value is null.
                        if (Enum.IsDefined(typeof(DefaultProviderOptions), provider) && source.GetPropertyAsString(provider) == null)
                            continue;
                        string data;

                        if (source.TryGetProperty(provider, out data))
                            this.SetKeys(defaults, provider, data);
                        else if (resetDefaultsIfMissing)
                            this.RemoveKeys(defaults, provider);

                        if (source.TryGetProperty(provider + " Append", out data))
                            this.SetKeys(appends, provider, data);
                        else if (resetDefaultsIfMissing)
                            this.RemoveKeys(appends, provider);

                    }
                    defaults.SerializeTo(m_Object);
                    appends.SerializeTo(m_Object);
                    return true;
                }
            }
            return false;
        }

        #region IDefaultable

        public virtual bool CanCalculateDefault()
        {
            return true;
        }

        /// <summary>
        /// The nested transaction closes in finally on both the early return and the fallthrough.
        /// </summary>
        public virtual void RefreshDefault()
        {
            try
            {
                KBModel.DataRepository.StartNestedTransaction();

                m_EntityDefaultTarget.Mode = ApplyDefaultMode.CalculateDefault;
                if (DefaultManager.Manager.ApplyDefault(m_EntityDefaultTarget, false))
                    return;
                // No provider applied, so the flag is cleared without triggering another refresh.
                this.SetIsDefault(false, false);
            }
            finally
            {
                KBModel.DataRepository.EndNestedTransaction();
            }
        }

        public virtual bool IsDefaultCalculated
        {
            get { return m_IsDefaultCalculated; }
            set { m_IsDefaultCalculated = value; }
        }
        private bool m_IsDefault;

        public virtual bool IsCalculatingDefault
        {
            get;
            set;
        }

        public virtual bool IsDefault
        {
            get { return this.m_IsDefault; }
            set { this.SetIsDefault(value, true); }
        }

        public virtual void SilentSetIsDefault(bool value)
        {
            this.SetIsDefault(value, false);
        }

        /// <summary>
        /// Acts only on a real change. Setting true through the IsDefault setter while
        /// IsDefaultCalculated is true re-runs RefreshDefault; SilentSetIsDefault and false values
        /// never do.
        /// </summary>
        protected virtual void SetIsDefault(bool value, bool fireCalculate)
        {
            if (this.m_IsDefault != value)
            {
                this.m_IsDefault = value;
                m_Object.SetPropertyValue(Properties.IsDefault, value);
                if (value && this.m_IsDefaultCalculated && fireCalculate)
                    RefreshDefault();
            }
        }
        #endregion

        #region IEntityDefault

        /// <summary>
        /// The stored IsDefault property is set to false directly, which leaves m_IsDefault as it
        /// is; SetKeys may then clear the field as well when an existing key changes. Events stay
        /// off for the whole edit.
        /// </summary>
        public virtual void AddDefaultKey(string provider, string data)
        {
            using (KBModel.DisableEntityEvents())
            {
                m_Object.SetPropertyValue(Properties.IsDefault, false);
                SetKeys(m_Defaults, provider, data);
                m_Defaults.SerializeTo(m_Object);
            }
        }

        public virtual void RemoveDefaultKeys(string provider)
        {
            using (KBModel.DisableEntityEvents())
            {
                m_Object.SetPropertyValue(Properties.IsDefault, false);
                RemoveKeys(m_Defaults, provider);
                m_Defaults.SerializeTo(m_Object);
            }
        }

        public virtual void AddAppendKey(string provider, string data)
        {
            using (KBModel.DisableEntityEvents())
            {
                m_Object.SetPropertyValue(Properties.IsDefault, false);
                SetKeys(m_Appends, provider, data);
                m_Appends.SerializeTo(m_Object);
            }
        }

        public virtual void RemoveAppendKeys(string provider)
        {
            using (KBModel.DisableEntityEvents())
            {
                m_Object.SetPropertyValue(Properties.IsDefault, false);
                RemoveKeys(m_Appends, provider);
                m_Appends.SerializeTo(m_Object);
            }
        }

        #endregion

        #region IProviders

        /// <summary>
        /// Only provider names from the defaults set, in insertion order, returned as a new list
        /// the caller may change.
        /// </summary>
        public virtual List<string> GetProviders()
        {
            return new List<string>(m_Defaults.Providers);
        }

        public virtual string GetDefaultKeys(string provider)
        {
            return GetKeys(m_Defaults, provider);
        }

        public virtual string GetAppendKeys(string provider)
        {
            return GetKeys(m_Appends, provider);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// A new provider is added without touching IsDefault, and an unchanged value does nothing.
        /// A changed value clears IsDefault first: stored "x" and new "y" leave IsDefault false
        /// with "y" stored.
        /// </summary>
        private void SetKeys(ProviderData data, string provider, string defaults)
        {
            string old;
            if (!data.GetData(provider, out old))
            {
                data.SetData(provider, defaults);
                return;
            }

            if (old == defaults)
                return;

            IsDefault = false;
            data.SetData(provider, defaults);
        }

        /// <summary>
        /// Clears IsDefault only when an entry for the provider actually exists.
        /// </summary>
        private void RemoveKeys(ProviderData data, string provider)
        {
            string data2;
            if (!data.GetData(provider, out data2))
                return;

            IsDefault = false;
            data.RemoveData(provider);
        }
        #endregion

        /// <summary>
        /// Null when the provider has no entry or when its stored data is null.
        /// </summary>
        private string GetKeys(ProviderData data, string provider)
        {
            string defaults;
            if (!data.GetData(provider, out defaults))
                return null;

            return defaults;
        }
    }
}
