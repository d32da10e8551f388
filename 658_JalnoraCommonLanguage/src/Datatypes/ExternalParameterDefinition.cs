/*
 * Exposes one deserialized ExternalParameterData as an IParameterDefinition and an
 * IGxTypedObjectInfo. Modifier data is wrapped lazily into ExternalModifierDefinition objects and
 * cached, and every modifier query goes through that sequence. The parameter's type is looked up
 * by name through DatatypesManager.GetType and turned into type info by the model's
 * DataTypeProvider. Value derives an expression kind from the ExpressionType modifiers.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ExternalParameterDefinition : IParameterDefinition, IGxTypedObjectInfo
	{
		private readonly KBModel m_Model;
		private ExternalParameterData m_Data;
		private AttCustomType m_Datatype;
		private ExternalModifierDefinition[] m_Modifiers;

		public ExternalParameterDefinition(KBModel model, ExternalParameterData data)
		{
			m_Model = model;
			Data = data;
		}

		private ExternalParameterData Data { get { return m_Data; } set { m_Data = value; } }

		private IModifierDefinition[] InternalModifiers
		{
			get
			{
				// Wrappers are built once, on first access; when the data has no modifiers the
				// field stays null and Modifiers yields nothing.
				if (m_Modifiers == null && Data != null && Data.Modifiers != null)
				{
					m_Modifiers = new ExternalModifierDefinition[Data.Modifiers.Length];
					for (int i = 0; i < Data.Modifiers.Length; i++)
					{
						m_Modifiers[i] = new ExternalModifierDefinition(Data.Modifiers[i]);
					}
				}
				return m_Modifiers;
			}
		}

		#region IParameterDefinition Members

		public string Name
		{
			get
			{
				return Data.Name;
			}
		}

		public string Namespace { get { return null; } }

		public string FullName
		{
			get
			{
				return BaseInfo.FullName(this);
			}
		}

		public PEMType PEMType
		{
			get
			{
				return PEMType.Parameter;
			}
		}

		ITypedObjectInfo IMemberInfo.Type
		{
			get
			{
				return Type;
			}
		}

		public string TypeName
		{
			get
			{
				// Reads the type through the IMemberInfo view, which returns the same resolved
				// Type.
				return (((IMemberInfo)this).Type != null) ? ((IMemberInfo)this).Type.Name : null;
			}
		}

		public string Signature
		{
			get
			{
				return null;
			}
		}

		public MemberStatus Status
		{
			get
			{
				return MemberStatus.InBody;
			}
		}

		public IClassDefinition Parent
		{
			get
			{
				return null;
			}
		}

		public IClassDefinition Datatype
		{
			get
			{
				return Type as IClassDefinition;
			}
		}

		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				if (InternalModifiers != null)
				{
					foreach (IModifierDefinition modifier in InternalModifiers)
					{
						yield return modifier;
					}
				}
			}
		}

		public bool HasModifier(string name)
		{
			return Modifiers.HasModifier(name);
		}

		/// <summary>
		/// Returns the first value of the named modifier, or null if the modifier is absent or has
		/// no values.
		/// </summary>
		public string GetModifierValue(string name)
		{
			foreach (string value in GetModifierValues(name))
			{
				return value;
			}
			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			foreach (string value in Modifiers.GetModifierValues(name))
			{
				yield return value;
			}
		}

		#endregion

		#region IMemberInfo Members

		public ITypedObjectInfo Type
		{
			get
			{
				// The custom type is cached only once it is found, so a null result is looked up
				// again next time; GetObjectInfo runs on every access.
				if (m_Datatype == null && Data != null)
				{
					m_Datatype = DatatypesManager.GetType(m_Model, Data.Type);
				}
				return DataTypeProvider.GetProvider(m_Model).GetObjectInfo(m_Model, m_Datatype);
			}
		}

		#endregion

		public bool IsOptional
		{
			get
			{
				// True whenever an optional modifier is present, whatever its values.
				return HasModifier("optional");
			}
		}

		public bool IsCollection
		{
			get
			{
				return false;
			}
		}

		string IGxTypedObjectInfo.Type
		{
			get
			{
				// The name of the resolved type info, or null when the type does not resolve.
				if (Type != null)
					return Type.Name;

				return null;
			}
		}

		public ulong Value
		{
			get
			{
				// Without a usable ExpressionType modifier the parameter counts as Variable; with
				// values "1" and "2" it is 0x3.
				ExpressionType exprType = DatatypesManager.GetExpressionType(this, ExpressionType.Variable);
				return (ulong)exprType;
			}
		}

		public IParameterValueRangeInfo GetRangeForValue(int type)
		{
			return null;
		}
	}
}
