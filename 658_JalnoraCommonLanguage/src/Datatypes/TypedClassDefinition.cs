using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Datatypes
{
	/// <summary>
	/// Esta clase envuelve una clase estática aplicándole un tag de tipo typedTag.
	/// De esta manera podemos también crear un clase sea por datatype
	/// </summary>
	internal class TypedClassDefinition : BaseClassDefinition
	{
		private readonly ITypedObject m_Tag;
		private readonly BaseClassDefinition m_Definition;

		public TypedClassDefinition(DatatypesManager manager, ITypedObject tag, BaseClassDefinition definition)
			: base(manager)
		{
			m_Tag = tag;
			m_Definition = definition;
		}

		public override string Name { get { return m_Definition.Name; } }
		public override string Namespace { get { return m_Definition.Namespace; } }
		public override string FullName { get { return m_Definition.FullName; } }
		public override bool IsBasicType { get { return m_Definition.IsBasicType; } }
		public override bool IsPublic { get { return m_Definition.IsPublic; } }

		#region ITypedObjectInfo Members

		/// <summary>
		/// Indica si el objeto tiene un tipo de PEM determinado (métodos, eventos, etc.)
		/// </summary>
		/// <param name="type">Tipo de PEM a verificar</param>
		public override bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return m_Definition.HasInfo(type, modifier);
		}

		/// <summary>
		/// Retorna todos los PEM de un tipo en particular
		/// </summary>
		/// <param name="type">Tipo de PEM</param>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			// Without explicit flags only non-hidden declarations are requested, matching the
			// default of the wrapped definition.
			return GetPEMsByType(type, modifier, PEMFlags.OnlyDeclarations);
		}

		/// <summary>
		/// Members of the wrapped definition pass through only if the model's data type provider
		/// accepts them for this tag; the provider is looked up on each member.
		/// </summary>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			foreach (IMemberInfo member in m_Definition.GetPEMsByType(type, modifier, flags))
			{
				// The cast gives null for members that are not IMemberDefinition, so whether those
				// are kept rests on the provider.
				if (DataTypeProvider.GetProvider(m_Manager.Model).IsValidMember(member as IMemberDefinition, m_Tag))
					yield return member;
			}
		}

		/// <summary>
		/// TypedObject exposes the tag instead of the wrapped definition's object, which is what
		/// distinguishes this wrapper.
		/// </summary>
		public override object TypedObject { get { return m_Tag; } }

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				foreach (var modDef in m_Definition.Modifiers)
				{
					yield return modDef;
				}
			}
		}
		#endregion

		public override int Id { get { return m_Definition.Id; } }
		public override int AttributeId { get { return m_Definition.AttributeId; } }
		public override RuntimeControlType Type { get { return m_Definition.Type; } }

		internal override string GetTypeId() { return m_Definition.GetTypeId(); }
	}
}
