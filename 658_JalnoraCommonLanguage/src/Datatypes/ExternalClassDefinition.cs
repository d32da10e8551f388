/*
 * Builds a class definition from serialized ExternalClassData and caches the results. Its
 * modifiers, properties, methods and events become definition objects lazily, on first access. A
 * member query first returns this class's own members that pass a static and visibility filter. It
 * then returns whatever the base class, looked up by name through the manager, returns for the
 * same query. The type GUID, type id and public flag are read from modifiers named "guid", "id"
 * and "Var".
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Datatypes
{
	/// <summary>
	/// Esta clase representa a una clase en la definición explícita.
	/// </summary>
	public class ExternalClassDefinition : BaseClassDefinition
	{
		private Guid m_Id;
		//Serialized Data
		private ExternalClassData m_Data;

		private string m_TypeId;
		/// <summary>
		/// Null until the first BaseClass read. After that it records whether the base class name
		/// resolved, so the name lookup runs only once.
		/// </summary>
		private bool? m_HasBaseClass;
		private Guid m_BaseClassGuid;
		private ExternalModifierDefinition[] m_Modifiers;
		private ExternalPropertyDefinition[] m_Properties;
		private ExternalMethodDefinition[] m_Methods;
		private ExternalEventDefinition[] m_Events;
		private bool? m_IsPublic;
		/// <summary>
		/// Guid.Empty means the value has not been read yet; TypeGuid fills it from the "guid"
		/// modifier.
		/// </summary>
		private Guid m_TypeGuid = Guid.Empty;

		/// <summary>
		/// Each definition made through this overload gets a fresh random RefId.
		/// </summary>
		public ExternalClassDefinition(DatatypesManager manager, ExternalClassData data)
			: this(manager, Guid.NewGuid(), data)
		{
		}

		public ExternalClassDefinition(DatatypesManager manager, Guid id, ExternalClassData data)
			: base(manager)
		{
			RefId = id;
			Data = data;
		}

		#region Xml Constructors

		/// <summary>
		/// Reference to this definition not to the class.
		/// </summary>
		public Guid RefId
		{
			get { return m_Id; }
			private set { m_Id = value; }
		}

		protected ExternalClassData Data
		{
			get { return m_Data; }
			// Setting Data discards the cached type id, type GUID, modifiers, properties and
			// methods, so the next reads rebuild them from the new data.
			set
			{
				m_Data = value;
				m_TypeId = string.Empty;
				TypeGuid = Guid.Empty;
				m_Modifiers = null;
				InternalProperties = null;
				InternalMethods = null;
			}
		}
		#endregion

		#region Propiedades Internas
		/// <summary>
		/// Guid de la definición
		/// </summary>
		public Guid TypeGuid
		{
			get
			{
				// When the class has no "guid" modifier, the field stays empty and the modifier
				// scan repeats on every read. A value that is not in a GUID format makes the Guid
				// constructor throw.
				if (m_TypeGuid == Guid.Empty)
				{
					string guid = TypeHelper.GetModifierFirstValue(Modifiers, "guid");
					
					if (guid != null) 
						m_TypeGuid = new Guid(guid);				
				}

				return m_TypeGuid;
			}
			private set
			{
				m_TypeGuid = value;
			}
		}

		/// <summary>
		/// Clase Base 
		/// </summary>
		private IClassDefinition BaseClass
		{
			get
			{
				if (!m_HasBaseClass.HasValue)
				{
					// An empty Guid from the name lookup is taken as "no base class" and cached.
					// The base class itself is still fetched from the manager on each read.
					m_BaseClassGuid = m_Manager.GetClassReferenceByName(Data.BaseClassName);
					m_HasBaseClass = m_BaseClassGuid != Guid.Empty;
				}
				if (m_HasBaseClass.Value)
					return m_Manager.GetClass(m_BaseClassGuid);

				return null;
			}
		}

		internal ExternalPropertyDefinition[] InternalProperties
		{
			get
			{
				// Built once from Data.Properties, with one wrapper per serialized property and
				// this definition passed as owner. It stays null when Data or its properties are
				// null. Methods and events below follow the same pattern.
				if (m_Properties == null && Data != null && Data.Properties != null)
				{
					m_Properties = new ExternalPropertyDefinition[Data.Properties.Length];
					for (int i = 0; i < Data.Properties.Length; i++)
					{
						m_Properties[i] = new ExternalPropertyDefinition(m_Manager.Model, this, Data.Properties[i]);
					}
				}
				return m_Properties;
			}
			set { m_Properties = value; }
		}

		internal ExternalMethodDefinition[] InternalMethods
		{
			get
			{
				if (m_Methods == null && Data != null && Data.Methods != null)
				{
					m_Methods = new ExternalMethodDefinition[Data.Methods.Length];
					for (int i = 0; i < Data.Methods.Length; i++)
					{
						m_Methods[i] = new ExternalMethodDefinition(m_Manager.Model, this, Data.Methods[i]);
					}
				}
				return m_Methods;
			}
			set { m_Methods = value; }
		}

		internal ExternalEventDefinition[] InternalEvents
		{
			get
			{
				if (m_Events == null && Data != null && Data.Events != null)
				{
					m_Events = new ExternalEventDefinition[Data.Events.Length];
					for (int i = 0; i < Data.Events.Length; i++)
					{
						m_Events[i] = new ExternalEventDefinition(m_Manager.Model, this, Data.Events[i]);
					}
				}
				return m_Events;
			}
			set { m_Events = value; }
		}
		#endregion

		#region IBasePropertyInfo Members

		public override string Name { get { return Data.Name; } }
		public override string Namespace { get { return Data.FriendlyNamespace; } }

		public override string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		public override bool IsBasicType
		{
			get { return false; }
		}

		public override bool IsPublic
		{
			get
			{
				if (!m_IsPublic.HasValue)
				{
					m_IsPublic = false;
					if (Modifiers != null)
					{
						foreach (IModifierDefinition m in Modifiers)
						{
							// The comparison ignores case, so "var" or "VAR" also make the class
							// public. The result is cached after the first read.
							if (string.Compare(m.Name, "Var", true) == 0)
							{
								m_IsPublic = true;
								break;
							}
						}
					}
				}

				return m_IsPublic.Value == true;
			}
		}

		#endregion

		#region ITyped implementation

		/// <summary>
		/// Indica si el objeto tiene un tipo de PEM determinado (métodos, eventos, etc.)
		/// </summary>
		/// <param name="type">Tipo de PEM a verificar</param>
		public override bool HasInfo(PEMType type, PEMModifier modifier)
		{
			// Returns true as soon as GetPEMsByType yields one member under the default
			// OnlyDeclarations flag, and base class members count too.
			foreach (IMemberInfo mi in GetPEMsByType(type, modifier)) return true;
			return false;
		}

		private bool IsValidMember(IMemberInfo member, PEMModifier modifier, PEMFlags flags)
		{
			IMemberDefinition def = member as IMemberDefinition;
			if (def != null)
			{
				// A member counts as hidden when it has a "visible" modifier equal to "False" in
				// any case, or any "deprecated" modifier.
				bool deprecated = (def.HasModifier("visible") && string.Compare(def.GetModifierValue("visible"), false.ToString(), true) == 0) || def.HasModifier("deprecated");
				
				// A member is kept only if both tests pass. First, a Static filter keeps only
				// static members and any other filter keeps only non-static ones. Second,
				// HiddenMembers keeps hidden members and OnlyDeclarations keeps visible ones.
				// Example: a non-static deprecated property queried with NotSpecified and
				// OnlyDeclarations is dropped.
				bool static_ = def.HasModifier("static");

				//Si el filtro pasado es estático y la definición lo es o la definición no es estática y el filtro tampoco entonces devuelvo los miembros
				return ((modifier == PEMModifier.Static & static_) || ((modifier != PEMModifier.Static) && (!static_))) & ((flags & PEMFlags.HiddenMembers) > 0 && deprecated || (flags & PEMFlags.OnlyDeclarations) > 0 && !deprecated);
			}
			// Members that are not IMemberDefinition carry no modifiers and are never filtered.
			return true;
		}

		private IEnumerable<IMemberInfo> GetInternalPEMs(PEMType type)
		{
			// PEMType.All walks properties, then methods, then events, and any null array is
			// skipped.
			if (type == PEMType.All || type == PEMType.Property)
			{
				if (InternalProperties != null) foreach (IMemberInfo mi in InternalProperties) yield return mi;
			}
			if (type == PEMType.All || type == PEMType.Method)
			{
				if (InternalMethods != null) foreach (IMemberInfo mi in InternalMethods) yield return mi;
			}
			if (type == PEMType.All || type == PEMType.Event)
			{
				if (InternalEvents != null) foreach (IMemberInfo mi in InternalEvents) yield return mi;
			}
		}

		/// <summary>
		/// Retorna todos los PEM de un tipo en particular
		/// </summary>
		/// <param name="type">Tipo de PEM</param>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.OnlyDeclarations);
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// Execution is deferred, so nothing is built or looked up until enumeration. Own
			// members come first, then the base class's members, which the base class filters with
			// the same modifier and flags itself.
			foreach (IMemberInfo member in GetInternalPEMs(type))
			{
				if (IsValidMember(member, modifier, flags))
					yield return member;
			}
			if (BaseClass != null)
			{
				foreach (IMemberInfo member in BaseClass.GetPEMsByType(type, modifier, flags))
					yield return member;
			}
		}

		#endregion

		public override object TypedObject { get { return null; } }

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				// Because this getter is an iterator, the wrappers are created on the first
				// enumeration, not when the property is read.
				if (m_Modifiers == null && Data != null && Data.Modifiers != null)
				{
					m_Modifiers = new ExternalModifierDefinition[Data.Modifiers.Length];
					for (int i = 0; i < Data.Modifiers.Length; i++)
					{
						m_Modifiers[i] = new ExternalModifierDefinition(Data.Modifiers[i]);
					}
				}
				if (m_Modifiers != null)
				{
					foreach (ExternalModifierDefinition modDef in m_Modifiers)
					{
						yield return modDef;
					}
				}
			}
		}

		internal override string GetTypeId()
		{
			// A missing or empty "id" value is not cached, so the modifier lookup repeats on later
			// calls.
			if (m_TypeId == null || m_TypeId.Length == 0)
			{
				m_TypeId = TypeHelper.GetModifierFirstValue(Modifiers, "id");
			}
			return m_TypeId;
		}

		/// <summary>
		/// The class's "id" modifier as a number (GetClassByTypeId finds the class by it); 0 when it
		/// has none or it is no number.
		/// </summary>
		public int TypeId
		{
			get
			{
				int id;
				return int.TryParse(GetTypeId(), out id) ? id : 0;
			}
		}

		public override RuntimeControlType Type { get { return RuntimeControlType.Class; } }

		public override int Id { get { return 0; } }
		public override int AttributeId { get { return 0; } }

		public IEnumerable<IMemberInfo> Methods { get { return GetPEMsByType(PEMType.Method, PEMModifier.NotSpecified); } }

		public IEnumerable<IMemberInfo> Events { get { return GetPEMsByType(PEMType.Event, PEMModifier.NotSpecified); } }

		public IEnumerable<IMemberInfo> Properties { get { return GetPEMsByType(PEMType.Property, PEMModifier.NotSpecified); } }

		public bool EmptyClass
		{
			get
			{
				// && binds tighter than ||. So this is true when Data is null, or when every
				// listed field is null or empty. The class name is not checked.
				return (Data == null ||
					 (Data.BaseClassName == null || Data.BaseClassName.Length == 0) &&
					 (Data.Namespace == null || Data.Namespace.Length == 0) &&
					 (Data.FriendlyNamespace == null || Data.FriendlyNamespace.Length == 0) &&
					 Data.Events == null &&
					 Data.Methods == null &&
					 Data.Modifiers == null &&
					 Data.Properties == null);
			}

		}
	}
}
