/*
 * Adapts an ExternalMethodData record to the method-definition and control interfaces, so that an
 * externally described method can be queried like any other member. Modifiers, parameters, the
 * return datatype and the parameter-count bounds are built from the data on first use and cached
 * in fields. Member queries such as IsBasicType, TypeId, HasInfo and GetPEMsByType are answered by
 * the resolved return type. The control members are answered by that type when it is itself a
 * control, and fall back to defaults otherwise.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ExternalMethodDefinition : IMethodDefinition, IGxControl
    {
		private ExternalMethodData m_Data;
		private readonly KBModel m_Model;
		private readonly IClassDefinition m_Parent;
		/// <summary>
		/// Return datatype looked up from Data.Type, filled on the first read of IMemberInfo.Type.
		/// </summary>
		private AttCustomType m_Datatype;
		private int m_MinParameterCount;
		private int m_MaxParameterCount;
		private IParameterInfo[] m_Parameters;
		private ExternalModifierDefinition[] m_Modifiers;
		/// <summary>
		/// Set once LoadParameterInfo has filled both count fields, so the calculation runs at most
		/// once per instance.
		/// </summary>
		private bool m_ParamInfoLoaded;

		public ExternalMethodDefinition(KBModel model, IClassDefinition parent, ExternalMethodData data)
		{
			this.m_Model = model;
			this.m_Parent = parent;
			this.Data = data;
		}

		private ExternalMethodData Data
		{
			get { return this.m_Data; }
			set { this.m_Data = value; }
		}

		private IModifierDefinition[] InternalModifiers
		{
			get
			{
				// Wrappers are built only when every level of the data chain exists; if any level
				// is null the field stays null and the check repeats on the next read.
				if ((this.m_Modifiers == null) && (this.Data != null) && (this.Data.ModifiersList != null) && (this.Data.ModifiersList.Modifiers != null))
				{
					this.m_Modifiers = new ExternalModifierDefinition[this.Data.ModifiersList.Modifiers.Length];
					for (int i = 0; i < this.Data.ModifiersList.Modifiers.Length; i++) { this.m_Modifiers[i] = new ExternalModifierDefinition(this.Data.ModifiersList.Modifiers[i]); }
				}
				return this.m_Modifiers;
			}
		}

		#region IMethodDefinition Members

		public string Name
		{
			get { return this.Data.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		public virtual PEMType PEMType
		{
			get { return PEMType.Method; }
		}

		ITypedObjectInfo IMemberInfo.Type
		{
			get
			{
				// The lookup by type name runs once, but the provider lookup runs on every read,
				// and its result is cast to IClassDefinition, so object info that is not a class
				// definition comes back as null.
				if ((this.m_Datatype == null) && (this.Data != null))
				{
					this.m_Datatype = DatatypesManager.GetType(this.m_Model, this.Data.Type);
				}
				return DataTypeProvider.GetProvider(this.m_Model).GetObjectInfo(this.m_Model, this.m_Datatype) as IClassDefinition;
			}
		}

		public string TypeName
		{
			get { return (this.Data != null) ? this.Data.Type : null; }
		}

		public string Signature
		{
			get { return TypeMethodHelper.GetMethodSignature(this); }
		}

		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				// Yields nothing when no modifiers exist, so callers get an empty sequence rather
				// than null.
				if (this.InternalModifiers != null)
				{
					foreach (IModifierDefinition modifier in this.InternalModifiers) { yield return modifier; }
				}
			}
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(this.Modifiers, name);
		}

		public string GetModifierValue(string name)
		{
			// Returns the first value found for the modifier, or null when there is none.
			foreach (string value in this.GetModifierValues(name)) { return value; }
			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			foreach (string value in TypeHelper.GetModifierValues(this.Modifiers, name)) { yield return value; }
		}

		public IClassDefinition Parent
		{
			get { return this.m_Parent; }
		}

		public IClassDefinition Datatype
		{
			// Same object as IMemberInfo.Type, typed as a class definition; the IGxControl members
			// below read their values from it.
			get { return (this as IMemberInfo).Type as IClassDefinition; }
		}

		public int MaxParameterCount
		{
			get
			{
				// Both bounds come from one lazy calculation over the parameter list, triggered by
				// whichever bound is read first.
				LoadParameterInfo();
				return this.m_MaxParameterCount;
			}
		}

		public int MinParameterCount
		{
			get
			{
				LoadParameterInfo();
				return this.m_MinParameterCount;
			}
		}

		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				// Each data parameter gets one ExternalParameterDefinition, built once and reused;
				// with no data or no parameters the sequence is empty.
				if ((this.m_Parameters == null) && (this.Data != null) && (this.Data.Parameters != null))
				{
					this.m_Parameters = new IParameterInfo[this.Data.Parameters.Length];
					for (int i = 0; i < this.Data.Parameters.Length; i++) { this.m_Parameters[i] = new ExternalParameterDefinition(this.m_Model, this.Data.Parameters[i]); }
				}
				if (this.m_Parameters != null)
				{
					foreach (IParameterDefinition definition in this.m_Parameters) { yield return definition; }
				}
			}
		}

        public MemberStatus Status
        {
            get
            {
                // A method carrying the deprecated modifier is reported as Obsolete; every other
                // method is Normal.
                if (HasModifier("deprecated"))
                {
                    return MemberStatus.Obsolete;
                }
                return MemberStatus.Normal;
            }
        }

		public bool IsBasicType
		{
			// Type is null-checked first because it is null when the datatype is not a class
			// definition; in that case this and the following members return false or null.
			get { return ((this as IMemberInfo).Type != null) && (this as IMemberInfo).Type.IsBasicType; }
		}

		public bool IsPublic
		{
			get { return ((this as IMemberInfo).Type != null) && (this as IMemberInfo).Type.IsPublic; }
		}

		public string TypeId
		{
			get { return ((this as IMemberInfo).Type != null) ? (this as IMemberInfo).Type.TypeId : null; }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return ((this as IMemberInfo).Type != null) && (this as IMemberInfo).Type.HasInfo(type, modifier);
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			// Passes the Unknown type and modifier values through the two-argument overload, which
			// adds the OnlyPublic flag.
			foreach (IMemberInfo member in this.GetPEMsByType(PEMType.Unknown, PEMModifier.Unknown)) { yield return member; }
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return this.GetPEMsByType(type, modifier, PEMFlags.OnlyPublic);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// The method's members are those of its return type; with no resolvable type nothing
			// is yielded.
			if ((this as IMemberInfo).Type != null)
			{
				foreach (IMemberInfo member in (this as IMemberInfo).Type.GetPEMsByType(type, modifier, flags)) { yield return member; }
			}
		}

		#endregion

		#region ITypedObjectInfo Members

		public object TypedObject
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		#endregion

		#region IGxControl Members

		RuntimeControlType IGxControl.Type
		{
			get
			{
				// Control data is taken from the return type when it implements IGxControl;
				// otherwise Unknown, 0 or null is returned here and in the next three members.
				IGxControl control = this.Datatype as IGxControl;
				return (control != null) ? control.Type : RuntimeControlType.Unknown;
			}
		}

		public int Id
		{
			get 
			{
				IGxControl control = this.Datatype as IGxControl;
				return (control != null) ? control.Id : 0;
			}
		}

		public int AttributeId
		{
			get
			{
				IGxControl control = this.Datatype as IGxControl;
				return (control != null) ? control.AttributeId : 0;
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				IGxControl control = this.Datatype as IGxControl;
				return (control != null) ? control.Properties : null;
			}
		}

		public IGxControl IGxControlParent
		{
			get { throw new NotSupportedException(); }
		}

		#endregion

		private void LoadParameterInfo()
		{
			if (!this.m_ParamInfoLoaded)
			{
				// Enumerates Parameters, so both bounds are derived from the same cached parameter
				// wrappers; the flag is set only after the call returns.
				TypeMethodHelper.CalculateMethodParameters(this.Parameters, ref this.m_MaxParameterCount, ref this.m_MinParameterCount);
				this.m_ParamInfoLoaded = true;
			}
		}
	}
}
