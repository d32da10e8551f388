/*
 * Declares, as an attribute, which object types a reference property may point at and how the
 * choice behaves, and turns those settings into predicates over candidate IKBObjects. Type ids
 * reach m_Types through the constructors, which pass descriptor ids, GUIDs or each Type's GUID to
 * AddType, which keeps one entry per id. GetFilters yields one equality predicate per Properties
 * entry and, when CheckCyclicReferenceForProperty is set and the context instance is an IKBObject
 * with a key, a predicate rejecting that same object. CyclicReferenceFilter separately walks
 * relationships of one property to find a path back to a given key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectReferenceSettingsAttribute : Attribute
	{
        public KBObjectReferenceSettingsAttribute()
		{
		}


        public KBObjectReferenceSettingsAttribute(IEnumerable<KBObjectDescriptor> descriptors)
		{
			// Descriptors are reduced to their Id values; copying into a List lets ConvertAll run
			// over any enumerable.
			AddTypes(new List<KBObjectDescriptor>(descriptors).ConvertAll(descriptor => descriptor.Id));
		}

        public KBObjectReferenceSettingsAttribute(IEnumerable<Guid> types)
		{
			AddTypes(types);
		}


        public KBObjectReferenceSettingsAttribute(Type type)
		{
			AddType(type.GUID);
		}


        public KBObjectReferenceSettingsAttribute(params Type[] types)
		{
			foreach (Type type in types)
				AddType(type.GUID);
		}

		public KBObjectReferenceSettingsAttribute(CustomAttributeArgument args)
		{
		}

        /// <summary>
        /// Preset that forbids an empty choice, excludes the edited object, names the property for
        /// the cyclic check and turns ShowOnlyRootModule off, while every other property keeps its
        /// default.
        /// </summary>
        internal static KBObjectReferenceSettingsAttribute SettingsForHierarchy(IEnumerable<Guid> types, string property)
        {
            KBObjectReferenceSettingsAttribute settings = new KBObjectReferenceSettingsAttribute(types);
            settings.AllowNone = false;
            settings.SelfExclude = true;
            settings.CheckCyclicReferenceForProperty = property;
            settings.ShowOnlyRootModule = false;
            return settings;
        }
        
        #region Fields

        private BaseCollection<KBObjectDescriptor> m_Descriptors;
		/// <summary>
		/// Stays null until AddType or the Types getter creates it.
		/// </summary>
		private List<Guid> m_Types;
        private Dictionary<string, string> m_Properties;

        #endregion

        #region Private methods

        private void AddTypes(IEnumerable<Guid> types)
        {
            foreach (Guid type in types)
				AddType(type);
		}


        private void AddType(Guid type)
		{
			if (m_Types == null)
				m_Types = new List<Guid>();

			// A linear Contains keeps each GUID once, so params typeof(X), typeof(X) stores a
			// single entry.
			if (!m_Types.Contains(type))
				m_Types.Add(type);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Created on first read; each key is a property name and each value the text that property
		/// must equal, as used by GetFilters.
		/// </summary>
		public Dictionary<string, string> Properties
		{
			get
			{
				if (m_Properties == null)
					m_Properties = new Dictionary<string, string>();

				return m_Properties;
			}
		}

        public IBaseCollection<KBObjectDescriptor> Descriptors
		{
			get
			{
				if (m_Descriptors == null)
					m_Descriptors = new BaseCollection<KBObjectDescriptor>();

				return m_Descriptors;
			}
		}

		public IBaseCollection<Guid> Types
		{
			get
			{
				if (m_Types == null)
					m_Types = new List<Guid>();

                return new BaseCollection<Guid>(m_Types);
			}
		}

		public bool UseDesignModel { get; set; }= true;
        public bool SelfExclude { get; set; } = true;
        public bool AllowNone { get; set; } = true;

        [DefaultValue(null)]
		public string CheckCyclicReferenceForProperty { get; set; }
        public bool AllowMissingObject { get; set; } = true;
		public ReferenceType DeclareReferences { get; set; }
        public bool CreateMissingObject { get; set; }=true;
		public string MissingObjectNamespace { get; set; }
		public string DefaultCategory { get; set; }
        public bool ShowOnlyRootModule { get; set; } = true;
        public string NoneText { get; set; }
        public bool HideInterfaces { get; set; }=true;
        public EntityKey Exclude { get; set; }

        #endregion

        /// <summary>
        /// As an iterator, nothing runs until enumeration, and Properties is read then. A null
        /// context or an instance that is not an IKBObject yields only the property predicates.
        /// </summary>
        public IEnumerable<Predicate<IKBObject>> GetFilters(ITypeDescriptorContext context)
		{
            foreach (KeyValuePair<string, string> property in Properties)
                yield return new Predicate<IKBObject>(new PropertyValueFilter(property.Key, property.Value).Matches);

            if (CheckCyclicReferenceForProperty != null && context != null && context.Instance is IKBObject)
            {
                EntityKey key = ((IKBObject) context.Instance).Key;
                // A null key produces no exclusion predicate.
                if (key != null)
                    yield return new Predicate<IKBObject>(new KeyExcludeFilter(key).Accepts);
            }
            
		}

        private class PropertyValueFilter
        {
            private string m_Name;
            private string m_Value;

            public PropertyValueFilter(string name, string value)
            {
                m_Name = name;
                m_Value = value;
            }

            public bool Matches(IKBObject kbObject)
            {
                if (kbObject == null)
                    return false;
                // Values are compared as text, so a property holding 5 matches the expected "5";
                // Convert.ToString turns a null value into an empty string, which matches only an
                // expected "".
                return string.Equals(Convert.ToString(kbObject.GetPropertyValue(m_Name)), m_Value);
            }
        }

        private class KeyExcludeFilter
        {
            private EntityKey m_Key;

            public KeyExcludeFilter(EntityKey key)
            {
                m_Key = key;
            }

            private bool IsExcluded(EntityKey key)
            {
                return m_Key.Equals(key);
            }

            public bool Accepts(IKBObject kbObject)
            {
                // Null objects are rejected; every other object passes unless its key equals the
                // stored key.
                return kbObject != null && !IsExcluded(kbObject.Key);
            }
        }

        public class CyclicReferenceFilter
        {
            private readonly EntityKey Key;
            private readonly string PropertyName;
            
            [SuppressMessage("Microsoft.Performance", "CA1310:SpecifyStringComparison", Justification = "Explicit comparison is not necessary")]
            public CyclicReferenceFilter(EntityKey key, string propertyName)
            {
                Key = key;
                PropertyName = propertyName;
            }

            /// <summary>
            /// Depth-first search over PropertyName relationships; false means Key is reachable.
            /// Example: A points to B and B points to Key, so A's loop sees B, recurses, B finds
            /// Key and false propagates up. New objects pass without checks, and a target that
            /// resolves to null fails the whole chain.
            /// </summary>
            public bool IsValid(IKBObject kbObject)
            {
                if (kbObject == null)
                    return false;
                if (kbObject.IsNew)
                    return true;
                foreach (DetailedEntityRelationship relationship in kbObject.GetRelationships(PropertyName))
                {
                    if (Key.Equals(relationship.TargetKey))
                        return false;
                    if (!IsValid(kbObject.Model.Objects.Get(relationship.TargetKey)))
                        return false;
                }
                return true;
            }
        }
	}
}
