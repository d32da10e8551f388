/*
 * Adapts a rule parameter definition to the parameter-definition interface of the language layer,
 * reading name, description, collection flag and type from the wrapped definition. The public Type
 * property resolves the type on each access through the model's data type provider, using the
 * parameter's domain and declared type. Optionality does not come from the definition but is set
 * by the caller, and modifiers exist only after AddModifier has been called. Most of the remaining
 * members return fixed values such as null or NonOverridable.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ParmParameterWrapper: IParameterDefinition
	{
		private readonly KBModel m_Model;
		private readonly RuleDefinition.ParameterDefinition m_Parameter;
		/// <summary>
		/// Defaults to false when the two-argument constructor is used.
		/// </summary>
		private bool m_IsOptional;
		private List<IModifierDefinition> m_Modifiers;

		public ParmParameterWrapper(KBModel model, RuleDefinition.ParameterDefinition parameter)
		{
			this.m_Model = model;
			this.m_Parameter = parameter;
		}

		public ParmParameterWrapper(KBModel model, RuleDefinition.ParameterDefinition parameter, bool isOptional)
			: this(model, parameter)
		{
			this.IsOptional = isOptional;
		}

		protected RuleDefinition.ParameterDefinition Definition
		{
			get { return this.m_Parameter; }
		}

		#region IParameterInfo Members

		public string Name
		{
			get { return this.Definition.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get
			{
				// The description serves as the full name only when it adds something beyond the
				// name. An empty description, or one equal to the name, falls back to
				// BaseInfo.FullName.
				if (!string.IsNullOrEmpty(this.Definition.Description) &&
					this.Definition.Description != this.Name)
					return this.Definition.Description;

				return BaseInfo.FullName(this);
			}
		}

		public ITypedObjectInfo Type
		{
			get
			{
				// Not cached, so each read repeats the provider lookup.
				return DataTypeProvider.GetProvider(this.m_Model).GetObjectInfo(this.m_Model, this.Definition.BasedOnDomain, this.Definition.Type);
			}
		}

		public bool IsCollection
		{
			get { return this.m_Parameter.IsCollection; }
		}

		public bool IsOptional
		{
			get { return this.m_IsOptional; }
			set { this.m_IsOptional = value; }
		}

		public PEMType PEMType
		{
			get { return PEMType.Parameter; }
		}

		/// <summary>
		/// The explicit IMemberInfo view reports no type, while the public Type property above
		/// returns the resolved one.
		/// </summary>
		ITypedObjectInfo IMemberInfo.Type
		{
			get { return null; }
		}

		public string TypeName
		{
			get { return null; }
		}

		public string Signature
		{
			get { return null; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.NonOverridable; }
		}

		public IClassDefinition Parent
		{
			get { return null; }
		}

		#endregion

		#region IParameterDefinition Members

		public IClassDefinition Datatype
		{
			get { return null; }
		}

		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				// m_Modifiers stays null until the first AddModifier call, so this yields nothing
				// instead of failing.
				if (this.m_Modifiers != null)
				{
					foreach (IModifierDefinition def in this.m_Modifiers)
						yield return def;
				}
			}
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(this.Modifiers, name);
		}

		public string GetModifierValue(string name)
		{
			// Returns the first value found, or null when the modifier is absent or has no values.
			foreach (string val in this.GetModifierValues(name))
			{
				return val;
			}

			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			foreach (string val in TypeHelper.GetModifierValues(this.Modifiers, name))
			{
				yield return val;
			}
		}

		#endregion

		/// <summary>
		/// Each call appends a new modifier, even when one with the same name already exists. The
		/// values are copied into a new array, so later changes to the caller's sequence do not
		/// reach the stored modifier.
		/// </summary>
		internal void AddModifier(string name, IEnumerable<string> values)
		{
			if (this.m_Modifiers == null)
				this.m_Modifiers = new List<IModifierDefinition>();

			ExternalModifierData d = new ExternalModifierData();
			d.Name = name;
			List<string> valuesList = new List<string>();

			foreach (string value in values)
				valuesList.Add(value);

			d.Values = valuesList.ToArray();
			this.m_Modifiers.Add(new ExternalModifierDefinition(d));
		}
	}
}
