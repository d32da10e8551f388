/*
 * Describes the application an activity calls: a reference to a knowledge-base object, an optional
 * sub-component name, and mappings between that object's parameters and process data names. The
 * resolved object and its list of mappable parameters are cached. Both are fetched again when a
 * different model is passed in. Assigning a different reference clears the sub-component, both
 * caches and all mappings. Equality compares the reference and then the mappings, matched by
 * parameter name. DataMapping is the pair of names plus an optional event name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[TypeConverter(typeof(ApplicationDeclarationConverter))]
	[Serializable]
	public class ApplicationDeclaration : IHasEntityReferences
	{
	    private KBObjectReference m_AppRef;
		private string m_SubComponent;
		private List<DataMapping> m_Mappings;
		private KBObject m_KBObject;
	    private List<Parameter> m_Parameters;

		public ApplicationDeclaration()
		{
			m_Mappings = new List<DataMapping>();
		}
		/// <summary>
		/// The copy builds a new reference from the entity key and copies each mapping. The cached
		/// object and parameters are not copied and are rebuilt on demand.
		/// </summary>
		public ApplicationDeclaration(ApplicationDeclaration appDecl) : this()
		{
			if (appDecl.m_AppRef != null)
			{
				m_AppRef = new KBObjectReference(appDecl.m_AppRef.EntityKey);
			}
            m_SubComponent = appDecl.m_SubComponent;

			foreach (DataMapping mapping in appDecl.ParameterMappings)
			{
				DataMapping mappingCopy = new DataMapping(mapping);
				m_Mappings.Add(mappingCopy);
			}
		}

        public KBObjectReference ApplicationReference
        {
            get { return m_AppRef; }
            set
            {
                // A different reference clears everything tied to the old object. Assigning the
                // same instance keeps it all.
                if (m_AppRef != value)
                {
                    m_AppRef = value;
                    m_SubComponent = null;
                    m_KBObject = null;
                    m_Parameters = null;
                    m_Mappings = new List<DataMapping>();
                }
            }
        }
		public string SubComponent { get { return m_SubComponent; } set { m_SubComponent = value; } }

		public IEnumerable<DataMapping> ParameterMappings
		{
			get { return m_Mappings; }
			// The setter copies the sequence into a new list, while the getter returns the live
			// list.
			set { m_Mappings = new List<DataMapping>(value); }
		}

		public void AddParameterMapping(DataMapping mapping)
		{
			// Contains uses DataMapping.Equals, so a mapping with the same object name (ignoring
			// case) and the same data name is not added again, whatever its EventName.
			if (!m_Mappings.Contains(mapping))
			{
				m_Mappings.Add(mapping);
			}
		}

		public DataMapping GetParameterMapping(string parameterName)
		{
			var enumerator = ParameterMappings.GetEnumerator();
			DataMapping mapping = null;
			// The loop stops at the first mapping whose MappedObjectName matches, ignoring case,
			// and returns null when none does.
			while (enumerator.MoveNext() && mapping == null)
			{
				if (string.Equals(enumerator.Current.MappedObjectName, parameterName, StringComparison.OrdinalIgnoreCase))
				{
					mapping = enumerator.Current;
				}
			}
			return mapping;
		}
		public void ClearParameterMappings()
		{
			m_Mappings = new List<DataMapping>();
		}

		public string ToString(KBModel model)
		{
			if (m_AppRef != null)
			{
				// The qualified name gets "." plus the sub-component only when the sub-component
				// is set. With no reference, the text of Messages.None is returned.
				return m_AppRef.GetFullQualifiedName(model) + (!string.IsNullOrEmpty(m_SubComponent) ? "." + m_SubComponent : string.Empty);
			}

			return Messages.None;
		}

		public KBObject GetKBObject(KBModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (m_AppRef != null)
			{
				// The object is fetched again when nothing is cached or when the cached object
				// belongs to another model.
				if (m_KBObject == null)
				{
					m_KBObject = KBObject.Get(model, m_AppRef.EntityKey);
				}
				else if (model != m_KBObject.Model)
				{
					m_KBObject = KBObject.Get(model, m_AppRef.EntityKey);
				}
			}

			return m_KBObject;
		}

		public IEnumerable<Parameter> GetMappeableParameters(KBModel model)
		{
		    // A missing cache, or one from another model, is reloaded and the parameter cache is
		    // dropped. If the object cannot be resolved, the result is an empty list.
		    if (m_KBObject == null || m_KBObject.Model != model)
		    {
		        GetKBObject(model);
		        m_Parameters = null;
		    }

		    if (m_Parameters == null)
		    {
		        m_Parameters = new List<Parameter>();
                if (m_KBObject != null)
                {
                    // The order of these checks matters. For a transaction, only primary-key
                    // attributes of a workflow-mappable type become parameters, built with the
                    // arguments shown. Callable objects and diagrams get their parameters from
                    // KBObjectHelper instead.
                    if (m_KBObject is Jalnora.Elderen.Common.Objects.Transaction)
                    {
                        foreach (var keyAttribute in ((Jalnora.Elderen.Common.Objects.Transaction)m_KBObject).Structure.Root.PrimaryKey)
                        {
                            if (KBObjectHelper.IsWorkflowMapeableType(keyAttribute.Attribute.Type))
                            {
                                m_Parameters.Add(new Parameter(keyAttribute.Attribute, true, default(RuleDefinition.ParameterAccess)));
                            }
                        }
                    }
                    else if (m_KBObject is ICallableObject)
                    {
                        m_Parameters.AddRange(KBObjectHelper.GetWorkflowParameters((ICallableObject)m_KBObject));
                    }
                    else if (m_KBObject is BusinessProcessDiagramObject)
                    {
                        m_Parameters.AddRange(KBObjectHelper.GetWorkflowParameters((BusinessProcessDiagramObject)m_KBObject));
                    }
                    else if (m_KBObject.Type == ObjClass.WorkWithDevices)
                    {
                        // This is the only branch that uses SubComponent. The object is cast to
                        // PatternInstance. Any other object type leaves the list empty.
                        m_Parameters.AddRange(KBObjectHelper.GetWWDevicesWorkflowMapeableParameters((PatternInstance)m_KBObject, this.SubComponent));
                    }
                }
            }

			return m_Parameters;
		}

		public override bool Equals(object obj)
		{
            var appDeclaration = obj as ApplicationDeclaration;
			if (appDeclaration == null)
			{
				return false;
			}

		    // When both references are null the declarations are equal, whatever their mappings.
		    if (ApplicationReference == null)
			{
                return appDeclaration.ApplicationReference == null;
			}

		    if (!ApplicationReference.Equals(appDeclaration.ApplicationReference))
                return false;

		    // After the counts match, each of this declaration's mappings must have an equal
		    // mapping, found by name, in the other. For example, [A→x] equals [a→x], because both
		    // the lookup and Equals ignore case on the name.
		    if (m_Mappings.Count != appDeclaration.m_Mappings.Count)
			    return false;

		    var enumerator = ParameterMappings.GetEnumerator();
		    bool eq = true;
		    while (enumerator.MoveNext() && eq)
		    {
			    var mapping = appDeclaration.GetParameterMapping(enumerator.Current.MappedObjectName);
			    eq = enumerator.Current.Equals(mapping);
		    }
		    return eq;
		}

		/// <summary>
		/// Only the reference feeds the hash, so changing the mappings does not change it.
		/// </summary>
		public override int GetHashCode()
		{
			if (ApplicationReference != null)
			{
				return ApplicationReference.GetHashCode();
			}
			return base.GetHashCode();
		}

		/// <summary>
		/// The references are produced lazily. With no reference the sequence is empty.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			if (m_AppRef != null)
			{
			    foreach (var reference in m_AppRef.GetReferences(context))
			    {
			        yield return reference;
			    }
			}
		}
		public static bool IsEmpty(ApplicationDeclaration appDecl)
		{
            if (appDecl == null)
            {
                return true;
            }

            // A declaration counts as empty when it is null, has no reference, or its key equals
            // EntityKey.Empty.
            return appDecl.ApplicationReference == null || appDecl.ApplicationReference.EntityKey == EntityKey.Empty;
		}
	}

    [Serializable]
    [CustomPropertyFeel]
    public class ApplicationDeclarationText : Aldanix.Common.CustomTypes.TextProperty
    {
        public ApplicationDeclarationText() { }

        public ApplicationDeclarationText(string value) : base(value) { }
    }

    /// <summary>
    /// Pairs a parameter name of the called object with a process data name, and can carry an event
    /// name.
    /// </summary>
    public class DataMapping
    {
        #region Constructor

        public DataMapping()
        {
        }

        public DataMapping(DataMapping mapping)
            : this(mapping.MappedObjectName, mapping.RelevantDataName, mapping.EventName)
        {
        }

        /// <summary>
        /// This overload leaves EventName null.
        /// </summary>
        public DataMapping(string mappedObjectName, string relDataName)
        {
            MappedObjectName = mappedObjectName;
            RelevantDataName = relDataName;
        }

        public DataMapping(string mappedObjectName, string relDataName, string eventName) : this(mappedObjectName, relDataName)
        {
            EventName = eventName;
        }

        #endregion

        #region Properties

        public string MappedObjectName { get; set; }
        public string RelevantDataName { get; set; }
        public string EventName { get; set; }

        #endregion

        #region Overrides

        public override bool Equals(object obj)
        {
            var mapping = obj as DataMapping;
            if (mapping == null)
            {
                return false;
            }
            // The object name is compared case-insensitively with the invariant culture, and the
            // data name is compared exactly. EventName does not take part.
            return string.Equals(MappedObjectName, mapping.MappedObjectName, StringComparison.InvariantCultureIgnoreCase)
                && RelevantDataName == mapping.RelevantDataName;
        }

        public override int GetHashCode()
        {
            if (MappedObjectName != null)
            {
                return MappedObjectName.GetHashCode();
            }
            return base.GetHashCode();
        }

        #endregion
    }
}
