/*
 * Presents an external object as a read-only type for the language layer. ExternalObjectTypeInfo
 * holds only a structure reference and name, and looks up the external object again each time
 * members are requested, wrapping its properties, methods and events in member-info classes. Those
 * wrappers share ExternalObjectMemberInfo, which derives name, full name, type and signature from
 * the underlying item; methods and events add parameter lists built from
 * ExternalObjectParameterInfo. All settable ITypedObject members reject writes with
 * NotSupportedException.
 */
using System;
using Jalnora.Architecture.Language;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Types
{
	public class ExternalObjectTypeInfo : KBObjectTypedDefinition, ITypedObject
	{
		/// <summary>
		/// Carries the object's type and id; the id is used to fetch the external object, and the
		/// whole reference is serialized as TypeId.
		/// </summary>
		private readonly StructureTypeReference m_Key;
		private readonly string m_Name;

		public ExternalObjectTypeInfo(Module module, StructureTypeReference key, string name)
			: base(module, name, ObjClass.ExternalObject)
		{
			m_Key = key;
			m_Name = name;
		}

		public override bool IsPublic
		{
			get
			{
				return true;
			}
		}

		public override string TypeId
		{
			get
			{
				// TypeId is the XML form of the key, so two descriptors for the same object
				// produce the same id text.
				return XmlSerializer<StructureTypeReference>.ToString(StructureTypeReference.GetSerializer(), m_Key);
			}
		}

		/// <summary>
		/// Returns nothing when the object no longer exists under the key id; results come in order
		/// properties, methods, events.
		/// </summary>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			ExternalObject exo = ExternalObject.Get(Model, m_Key.Id);
			if (exo == null)
				yield break;

			if (type == PEMType.Any || type == PEMType.Property)
			{
				foreach (ExternalObjectProperty prop in exo.EXOStructure.ExternalProperties)
				{
					// For the Public modifier only items flagged ExoMethodIsStatic are yielded;
					// other modifiers yield every item.
					if (modifier == PEMModifier.Public && !prop.GetPropertyValue<bool>("ExoMethodIsStatic"))
						continue;
					yield return new ExternalObjectPropertyInfo(prop);
				}
			}

			if (type == PEMType.Any || type == PEMType.Method)
			{
				foreach (ExternalObjectMethod method in exo.EXOStructure.ExternalMethods)
				{
					if (modifier == PEMModifier.Public && !method.GetPropertyValue<bool>("ExoMethodIsStatic"))
						continue;
					yield return new ExternalObjectMethodInfo(method);
				}
			}


			if (type == PEMType.Any || type == PEMType.Event)
			{
				foreach (ExternalObjectEvent evt in exo.EXOStructure.ExternalEvents)
				{
					if (modifier == PEMModifier.Public && !evt.GetPropertyValue<bool>("ExoMethodIsStatic"))
						continue;
					yield return new ExternalObjectEventInfo(evt);
				}
			}
		}

		/// <summary>
		/// The descriptor itself serves as the typed object instead of a lookup in the model.
		/// </summary>
		public override object TypedObject
		{
			get { return this; }
		}

		/// <summary>
		/// Uses the module namespace when present, otherwise qualifies the name by the object type.
		/// </summary>
		public QualifiedName QualifiedName
		{
			get
			{
				if (Namespace != null)
					return new QualifiedName(Namespace, Name);
				return new QualifiedName(ObjType, Name);
			}
		}
		/// <summary>
		/// Reports id 0; the real object id lives only in the key.
		/// </summary>
		int ITypedObject.Id
		{
			get { return 0; }
		}
		/// <summary>
		/// Always GX_EXTERNAL_OBJECT, with zero length and decimals, unsigned and not a collection;
		/// each setter throws.
		/// </summary>
		public Jalnora.Elderen.Common.eDBType Type
		{
			get
			{
				return eDBType.GX_EXTERNAL_OBJECT;
			}
			set
			{
				throw new NotSupportedException();
			}
		}


		public int Length
		{
			get
			{
				return 0;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public int Decimals
		{
			get
			{
				return 0;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public bool Signed
		{
			get
			{
				return false;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public bool IsCollection
		{
			get
			{
				return false;
			}
			set
			{
				throw new NotSupportedException();
			}
		}



		/// <summary>
		/// Explicit implementation returns the stored name; the inherited public Name is set by the
		/// base constructor from the same value.
		/// </summary>
		string INamedObject.Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public StructureTypeReference Key
		{
			get { return m_Key; }
		}
	}

	/// <summary>
	/// Shared base for property, method, event and parameter wrappers around one external object
	/// item.
	/// </summary>
	abstract class ExternalObjectMemberInfo : IMemberInfo
	{
		protected readonly IExternalObjectItem m_Item;

		public ExternalObjectMemberInfo(IExternalObjectItem item)
		{
			m_Item = item;
		}

		public abstract PEMType PEMType { get; }

		public IExternalObjectItem Item
		{
			get { return m_Item; }
		}

		public string Name
		{
			get { return m_Item.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		/// <summary>
		/// Prefers the item description unless it is empty or merely repeats the name.
		/// </summary>
		public string FullName
		{
			get
			{
				if (!String.IsNullOrEmpty(m_Item.Description) && m_Item.Description != m_Item.Name)
					return m_Item.Description;
				return BaseInfo.FullName(this);
			}
		}

		public ITypedObjectInfo Type
		{
			// Resolved through the model's provider on every access; nothing is cached.
			get { return DataTypeProvider.GetProvider(m_Item.Structure.Model).GetObjectInfo(m_Item.Structure.Model, m_Item.InternalType); }
		}

		public string TypeName
		{
			get
			{
				// Generic-typed items return the resolver's description of their content index
				// when the item implements IGenericTypesResolver; otherwise the resolved type name
				// is used.
				if (m_Item.InternalType.DataType == Jalnora.Elderen.Common.eDBType.GENERICTYPE)
				{
					Jalnora.Elderen.Common.CustomTypes.IGenericTypesResolver gtr = m_Item as Jalnora.Elderen.Common.CustomTypes.IGenericTypesResolver;
					if (gtr != null)
						return gtr.GetDescription((int)m_Item.InternalType.Content);
				}
				return Type.Name;
			}
		}

		public virtual string Signature
		{
			get { return m_Item.Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Available; }
		}
	}

	class ExternalObjectPropertyInfo : ExternalObjectMemberInfo, IPropertyInfo
	{
		public ExternalObjectPropertyInfo(IExternalObjectItem property)
			: base(property)
		{
		}


		public override PEMType PEMType
		{
			get { return PEMType.Property; }
		}
	}

	class ExternalObjectMethodInfo : ExternalObjectMemberInfo, IMethodInfo
	{
		public ExternalObjectMethodInfo(ExternalObjectMethod method)
			: base(method)
		{
		}

		public override PEMType PEMType
		{
			get { return PEMType.Method; }
		}

		public override string Signature
		{
			get
			{
				return Architecture.Language.Helpers.TypeMethodHelper.GetMethodSignature(this);
			}
		}

		private ExternalObjectMethod ExoMethod
		{
			get { return (ExternalObjectMethod)m_Item; }
		}

		/// <summary>
		/// Minimum and maximum are the same count, so every parameter is required.
		/// </summary>
		public int MinParameterCount
		{
			get { return ExoMethod.ParametersCount; }
		}

		public int MaxParameterCount
		{
			get { return ExoMethod.ParametersCount; }
		}

		public IEnumerable<IParameterInfo> Parameters
		{
			// Projected lazily; each enumeration creates fresh parameter wrappers.
			get { return System.Linq.Enumerable.Select(ExoMethod.Parameters, delegate(ExternalObjectParameter parameter) { return new ExternalObjectParameterInfo(parameter); }); }
		}
	}

	class ExternalObjectEventInfo : ExternalObjectMemberInfo, IEventInfo
	{
		public ExternalObjectEventInfo(ExternalObjectEvent @event)
			: base(@event)
		{
		}

		public override PEMType PEMType
		{
			get { return PEMType.Event; }
		}

		private ExternalObjectEvent ExoEvent
		{
			get { return (ExternalObjectEvent)m_Item; }
		}

		public IEnumerable<IParameterInfo> Parameters
		{
			get { return System.Linq.Enumerable.Select(ExoEvent.Parameters, delegate(ExternalObjectParameter parameter) { return new ExternalObjectParameterInfo(parameter); }); }
		}

		public override string Signature
		{
			get
			{
				// Builds an event signature with an empty return type from the event parameters.
				return Jalnora.Architecture.Language.Helpers.TypeMethodHelper.GetSignature(this.Name, String.Empty, ((IMethodInfo)this).Parameters);
			}
		}

		public int MinParameterCount
		{
			// Counts by enumerating the parameters on each call.
			get { return System.Linq.Enumerable.Count(ExoEvent.Parameters); }
		}

		public int MaxParameterCount
		{
			get { return MinParameterCount; }
		}
	}

	class ExternalObjectParameterInfo : ExternalObjectMemberInfo, IParameterInfo
	{
		public ExternalObjectParameterInfo(IExternalObjectItem parameter)
			: base(parameter)
		{
		}

		public override PEMType PEMType
		{
			get { return PEMType.Parameter; }
		}

		/// <summary>
		/// Parameters are never reported as optional or as collections.
		/// </summary>
		public bool IsOptional
		{
			get { return false; }
		}

		public bool IsCollection
		{
			get { return false; }
		}
	}
}
