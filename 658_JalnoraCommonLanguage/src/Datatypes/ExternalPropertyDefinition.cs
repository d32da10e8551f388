/*
 * Presents one externally defined property, held as an ExternalPropertyData record, through the
 * IPropertyDefinition contract so it can be queried like any other member of its parent class.
 * Name and signature come straight from the record. The type is resolved against the model on
 * first use. Modifiers are wrapped on first request and cached, and the deprecated status and
 * every modifier lookup run over that cached list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ExternalPropertyDefinition : IPropertyDefinition
	{
		private readonly KBModel m_Model;
		private readonly IClassDefinition m_Parent;
		
		private ExternalPropertyData m_Data;
		/// <summary>
		/// Resolved once from Data.Type on the first read of Type and reused afterwards; the
		/// provider lookup on it is still repeated on each read.
		/// </summary>
		private AttCustomType m_Datatype;
		private ExternalModifierDefinition[] m_Modifiers;

		public ExternalPropertyDefinition(KBModel model, IClassDefinition parent, ExternalPropertyData data)
		{
			m_Model = model;
			m_Parent = parent;
			Data = data;
		}

		private ExternalPropertyData Data
		{
			get { return m_Data; }
			set { m_Data = value; }
		}

		private IModifierDefinition[] InternalModifiers
		{
			get
			{
				// Builds the wrapper array only once. When the record has no modifier array the
				// field stays null, this check runs again on every access, and Modifiers yields an
				// empty sequence.
				if (m_Modifiers == null && Data != null && Data.Modifiers != null)
				{
					m_Modifiers = new ExternalModifierDefinition[Data.Modifiers.Length];
					for (int i = 0; i < Data.Modifiers.Length; i++)
						m_Modifiers[i] = new ExternalModifierDefinition(Data.Modifiers[i]);
				}

				return m_Modifiers;
			}
		}

		#region IPropertyDefinition Members

		public string Name { get { return Data.Name; } }
		public string Namespace { get { return null; } }
		public string FullName { get { return Architecture.Datatypes.BaseInfo.FullName(this); } }

		public Architecture.Datatypes.PEMType PEMType { get { return Architecture.Datatypes.PEMType.Property; } }
		
		public Architecture.Datatypes.ITypedObjectInfo Type
		{
			get
			{
				if (m_Datatype == null)
					m_Datatype = DatatypesManager.GetType(m_Model, Data.Type);

				// The as cast gives null when the resolved info is not a class definition, so
				// TypeName and Datatype are then null too.
				return DataTypeProvider.GetProvider(m_Model).GetObjectInfo(m_Model, m_Datatype) as IClassDefinition;
			}
		}

		public string TypeName { get { return Type != null ? Type.Name : null; } }

		public string Signature { get { return Name; } }
		/// <summary>
		/// A property counts as deprecated only when a modifier named deprecated is present,
		/// whatever its value.
		/// </summary>
		public MemberStatus Status { get { return HasModifier("deprecated") ? MemberStatus.Deprecated : MemberStatus.Valid; } }

		#endregion

		#region IExternalPropertyDefinition Members

		public IClassDefinition Parent { get { return m_Parent; } }
		public IClassDefinition Datatype { get { return Type as IClassDefinition; } }

		public IEnumerable<IModifierDefinition> Modifiers
		{
			get { if (InternalModifiers != null) foreach (IModifierDefinition modifier in InternalModifiers) yield return modifier; }
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(Modifiers, name);
		}

		public string GetModifierValue(string name)
		{
			// Returns the first value of the named modifier, or null when it has none.
			foreach (string val in GetModifierValues(name))
				return val;
			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			foreach (string val in TypeHelper.GetModifierValues(Modifiers, name))
				yield return val;
		}

		#endregion
	}
}
