/*
 * Describes transaction levels as typed structures so that members, nested levels and parameters
 * can be looked up by name. BCLevelMemberInfo presents a level as a member, and its Type builds a
 * BCLevelTypeInfo for that same level. BCLevelTypeInfo resolves a member name by checking
 * attributes first, then nested levels, then the base collection and datatype members.
 * BCLevelItemTypeInfo is the non-collection form of the same type. BCMethodDefinitionWrapper
 * passes every member of a wrapped method definition through, except its parameters, which it
 * replaces with one AttributeParameterWrapper per primary-key attribute of the level behind the
 * method's parent type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Helpers.Structure;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Datatypes;


namespace Jalnora.Elderen.Common.Types
{
	/// <summary>
	/// Each read of Type builds a new BCLevelTypeInfo through its public constructor, so the
	/// member's type is always the collection form of the level.
	/// </summary>
	public class BCLevelMemberInfo : StructuredMemberInfo
	{
        readonly Jalnora.Elderen.Common.Parts.TransactionLevel m_Level;

		/// <summary>
		/// The reference combines the transaction's type, its id and the level's primary key, so
		/// two levels of one transaction get different references.
		/// </summary>
		public BCLevelMemberInfo(Jalnora.Elderen.Common.Parts.TransactionLevel level)
			: base(	level.Transaction.Module,
					new StructureTypeReference(level.Transaction.Type, level.Transaction.Id, StructureInfoProvider.GetLevelPrimaryKey(level)),
					level)
		{
            m_Level = level;
		}

		public override ITypedObjectInfo Type
		{
            get { return new BCLevelTypeInfo(m_Level); }
		}
	}

	public class BCLevelTypeInfo : StructuredTypeInfo, ITypedObjectInfo2
	{
        readonly Jalnora.Elderen.Common.Parts.TransactionLevel m_Level;

		public BCLevelTypeInfo(Jalnora.Elderen.Common.Parts.TransactionLevel trnLevel)
            : this(trnLevel, true)
		{
		}

        /// <summary>
        /// The public constructor passes true and BCLevelItemTypeInfo passes false. m_Item holds
        /// the level as the structure item, which lets BCMethodDefinitionWrapper find the level
        /// again from its parent type.
        /// </summary>
        protected BCLevelTypeInfo(Jalnora.Elderen.Common.Parts.TransactionLevel trnLevel, bool isCollection)
			:base(	trnLevel.Transaction.Module, 
					new StructureTypeReference(trnLevel.Transaction.Type, trnLevel.Transaction.Id, StructureInfoProvider.GetLevelPrimaryKey(trnLevel)), 
					trnLevel.Name)
		{
            m_Level = trnLevel;
            m_TypeIsCollection = isCollection;
            m_Item = m_Level;
		}

		protected override eDBType GetInfoType()
		{
			return eDBType.GX_BUSCOMP_LEVEL;
		}

		/// <summary>
		/// The three searches run in a fixed order, and a match in either of the first two ends the
		/// sequence. For example, if memberName is "Line" with type Unknown and the level has an
		/// attribute "Line", only that attribute is returned and nested levels are never checked.
		/// Any other type value skips both searches and goes straight to the base lookup.
		/// </summary>
		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
        {
            if (type == PEMType.Attribute || type == PEMType.Unknown)
            {
                IStructureItem attr = m_Level.GetAttribute(memberName);
                if (attr != null)
                {
                    // No type reference is passed here, so the attribute item alone describes the
                    // member.
                    yield return new StructuredMemberInfo(m_Level.Transaction.Module, null, attr);
                    yield break;
                }
            }

            if (type == PEMType.Unknown || type == PEMType.Datatype)
            {
                foreach (Jalnora.Elderen.Common.Parts.TransactionLevel level in m_Level.Levels)
                {
                    // Level names are matched without regard to case under the invariant culture.
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(level.Name, memberName))
                    {
                        yield return new BCLevelMemberInfo(level);
                        yield break;
                    }
                }
            }

            foreach (IMemberInfo info in GetFilterdCollectionAndDataTypePEM(type, modifier, memberName))
            {
                yield return info;
            }
		}

		public bool SupportSeek()
		{
			return true;
		}

        /// <summary>
        /// A null or empty prefix returns the full list unchanged. Otherwise the prefix filter is
        /// case-insensitive and is applied lazily when the result is enumerated.
        /// </summary>
        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
        {
            IEnumerable<IMemberInfo> enumerator = GetPEMsByType(type, modifier, flags);
            if (!string.IsNullOrEmpty(startingWith))
            {
                enumerator = enumerator.Where(member => member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase));
            }

            return enumerator;
        }
	}

	/// <summary>
	/// Stands for one element of a level rather than the collection of them; everything else comes
	/// from BCLevelTypeInfo.
	/// </summary>
	public class BCLevelItemTypeInfo : BCLevelTypeInfo
	{
        public BCLevelItemTypeInfo(Jalnora.Elderen.Common.Parts.TransactionLevel trnLevel)
			:base (trnLevel, false)
		{
		}
	}


   
	#region Attribute only for backward compat
	internal class BCMethodDefinitionWrapper : IMethodDefinition
	{
		private IMethodDefinition m_Overwrited;  
		private	List<AttributeParameterWrapper> m_Parameters = new List<AttributeParameterWrapper>();

		public BCMethodDefinitionWrapper(IMethodDefinition meth)
		{
			Overwrited = meth;
			// Parameters are filled only when the method's parent is a structured type whose item
			// is a transaction level. In any other case the list stays empty and both parameter
			// counts are zero.
			if(meth is SystemDefinitionWrapper && ((SystemDefinitionWrapper)meth).Parent is StructuredTypeInfo)
			{
				IStructureItem si = ((StructuredTypeInfo)((SystemDefinitionWrapper)meth).Parent).Item;
				if(si is Jalnora.Elderen.Common.Parts.TransactionLevel)
				{
                    foreach (Jalnora.Elderen.Common.Parts.TransactionAttribute a in ((Jalnora.Elderen.Common.Parts.TransactionLevel)si).PrimaryKey)
					{
						// Parameters follow the order of the primary-key attributes.
						m_Parameters.Add(new AttributeParameterWrapper(a.Content as Jalnora.Elderen.Common.Objects.Attribute));
					}
				}
			}
		}

		private IMethodDefinition Overwrited
		{
			get
			{
				return m_Overwrited;
			}
			set
			{
				m_Overwrited=value;
			}
		}

		IClassDefinition IMemberDefinition.Parent
		{
			get
			{
				return Overwrited.Parent;
			}
		}

		IClassDefinition IMemberDefinition.Datatype
		{
			get
			{
				return Overwrited.Datatype;
			}
		}

		IEnumerable<IModifierDefinition> IMemberDefinition.Modifiers
		{
			get
			{
				return Overwrited.Modifiers;
			}
		}

		bool IMemberDefinition.HasModifier(string name)
		{
			return Overwrited.HasModifier(name);
		}
		string IMemberDefinition.GetModifierValue(string name)
		{
			return Overwrited.GetModifierValue(name);
		}
		IEnumerable<string> IMemberDefinition.GetModifierValues(string name)
		{
			return Overwrited.GetModifierValues(name);
		}
		PEMType IMemberInfo.PEMType
		{
			get
			{
				return Overwrited.PEMType;
			}
		}
		ITypedObjectInfo IMemberInfo.Type
		{
			get
			{
				return Overwrited.Type;
			}
		}
		string IMemberInfo.TypeName
		{
			get
			{
				return Overwrited.TypeName;
			}
		}
		string IMemberInfo.Signature
		{
			get
			{
				return Overwrited.Signature;
			}
		}
		MemberStatus IMemberInfo.Status
		{
			get
			{
				return Overwrited.Status;
			}
		}
		string IBaseInfo.Name
		{
			get
			{
				return Overwrited.Name;
			}
		}
		string IBaseInfo.Namespace
		{
			get
			{
				return Overwrited.Namespace;
			}
		}

		string IBaseInfo.FullName
		{
			get
			{
				return Overwrited.FullName;
			}
		}
		/// <summary>
		/// Min and max are the same, so every key attribute must be supplied. A two-attribute key
		/// gives 2 for both.
		/// </summary>
		int IMethodInfo.MinParameterCount
		{
			get
			{
				return m_Parameters.Count;
			}
		}
		int IMethodInfo.MaxParameterCount
		{
			get
			{
				return m_Parameters.Count;
			}
		}

        IEnumerable<IParameterInfo> IMethodInfo.Parameters
		{
			get
			{
				foreach(AttributeParameterWrapper a in m_Parameters)
				{
					yield return a;
				}
			}
		}
	}

	/// <summary>
	/// Exposes an attribute as a required, non-optional parameter with no modifiers, parent or
	/// namespace.
	/// </summary>
	public class AttributeParameterWrapper : IParameterInfo, IParameterDefinition
	{
        Jalnora.Elderen.Common.Objects.Attribute m_Parameter;

        public AttributeParameterWrapper(Jalnora.Elderen.Common.Objects.Attribute parameter)
		{
			m_Parameter = parameter;
		}
        protected Jalnora.Elderen.Common.Objects.Attribute Definition
		{
			get { return m_Parameter; }
		}

		public string Name 
		{ 
			get 
			{
				return Definition.Name; 
			} 
		}

		public string Namespace 
		{ 
			get 
			{
				return null; 
			} 
		}

		public string FullName { get { return BaseInfo.FullName(this); } }

		public ITypedObjectInfo Type
		{
			get 
			{ 
				// The type is resolved again on each read, through the data type provider for the
				// attribute's model.
				return DataTypeProvider.GetProvider(Definition.Model).GetObjectInfo(Definition.Model, Definition);
			}
		}

		public bool IsCollection 
		{ 
			get 
			{ 
				// Collection status is read from the attribute's "AttCollection" property.
				return m_Parameter.GetPropertyValue<bool>("AttCollection"); 
			} 
		}

		public bool IsOptional
		{
			get
			{
                return false;
			}
		}

		public PEMType PEMType
		{
			get
			{
					return PEMType.Parameter;
			}
		}


		/// <summary>
		/// Through an IMemberInfo reference, Type returns null, while the public Type above
		/// resolves the attribute's type. Which one a caller sees depends on the reference type it
		/// uses.
		/// </summary>
		ITypedObjectInfo IMemberInfo.Type
		{
			get
			{
                return null;
			}
		}

		public string TypeName
		{
			get
			{
                return null;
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
				return MemberStatus.User;  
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
				return null;
			}
		}
		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				yield break;
			}
		}
		public bool HasModifier(string name)
		{
			return false;
		}
		public string GetModifierValue(string name)
		{
			return null;
		}
		public IEnumerable<string> GetModifierValues(string name)
		{
			yield break;
		}
	}
	#endregion
}
