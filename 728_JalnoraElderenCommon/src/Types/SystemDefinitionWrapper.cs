/*
 * Presents a member definition as a method, property, control and typed object at once, pairing it
 * with a parent type and a return type. Name, namespace, signature, modifiers and parameter data
 * are forwarded to the member. Control data comes from the member only when it implements
 * IGxControl, and type queries such as GetPEMs go to the return type. Where the member or return
 * type cannot answer, the properties fall back to 0, null, false or an empty sequence;
 * IGxControlParent instead throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;
using ACL = Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Controls;
using RTL = Jalnora.Elderen.Common.Controls;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Types
{
	public class SystemDefinitionWrapper: IMethodDefinition, IMemberDefinition, IMemberInfo, IBaseInfo, IMethodInfo, IPropertyDefinition, IPropertyInfo, IGxControl, ITypedObjectInfo
	{
		#region Instance

		private ITypedObjectInfo m_Parent;
		private IMemberDefinition m_MemberDef;
		private ITypedObjectInfo m_ReturnType;
		private string m_ReturnTypeName;
		private KnowledgeBase m_KB;
		
		/// <summary>
		/// Takes the return type from member.Type and keeps member.TypeName as a fallback name; the
		/// other constructor leaves that fallback null.
		/// </summary>
		public SystemDefinitionWrapper(KnowledgeBase kb, ITypedObjectInfo parent, IMemberDefinition member):
			this(kb, parent, member, member.Type)
		{
			m_ReturnTypeName = member.TypeName;
		}

		public SystemDefinitionWrapper(KnowledgeBase kb, ITypedObjectInfo parent, IMemberDefinition member, ITypedObjectInfo returnType)
		{
			m_KB= kb;
			m_Parent = parent;
			m_MemberDef = member;
			m_ReturnType = returnType;
		}

		protected IMemberDefinition Member
		{
			get { return m_MemberDef; }
		}

		protected ITypedObjectInfo ReturnType
		{
			get { return m_ReturnType; }
		}

		#endregion

		#region IMemberDefinition Members

		public string Name
		{
			get { return Member.Name; }
		}

		public string Namespace
		{
			get { return Member.Namespace; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		public PEMType PEMType
		{
			get { return m_MemberDef.PEMType; }
		}

		ITypedObjectInfo IMemberInfo.Type
		{
			get { return ReturnType; }
		}

		/// <summary>
		/// To avoid returning the class name as return type since that info is not available 
		/// </summary>
		public string TypeName
		{
			// Prefers the return type's name; without a return type it gives the member's type
			// name when built by the first constructor, or null when built by the second.
			get 
			{
				if (((IMemberInfo)this).Type != null)
				{
					return ((IMemberInfo)this).Type.Name;
				}
				return m_ReturnTypeName;
			}
		}

		public string Signature
		{
			get { return Member.Signature; }
		}

		/// <summary>
		/// Null when the parent is not an IClassDefinition; Datatype below does the same with the
		/// return type.
		/// </summary>
		public IClassDefinition Parent
		{
			get { return m_Parent as IClassDefinition; }
		}

		public IClassDefinition Datatype
		{
			get { return ReturnType as IClassDefinition; }
		}

		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				return this.Member.Modifiers;
			}
		}

		public bool HasModifier(string name)
		{
			return this.Member.HasModifier(name);
		}

		/// <summary>
		/// Returns the first value of the named modifier, or null when there is none.
		/// </summary>
		public string GetModifierValue(string name)
		{
			foreach (string val in this.GetModifierValues(name))
				return val;
			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			foreach (string val in this.Member.GetModifierValues(name))
				yield return val;
		}

		#endregion

		#region IMethodDefinition Members

		/// <summary>
		/// The member must implement IMethodInfo, or the cast throws InvalidCastException;
		/// MaxParameterCount has the same rule.
		/// </summary>
		public int MinParameterCount
		{
			get { return ((IMethodInfo)m_MemberDef).MinParameterCount; }
		}

		public int MaxParameterCount
		{
			get { return ((IMethodInfo)m_MemberDef).MaxParameterCount; }
		}

		/// <summary>
		/// The cast runs on first enumeration, not when the property is read.
		/// </summary>
		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				foreach(IParameterInfo param in ((IMethodInfo)m_MemberDef).Parameters)
				{
					yield return param;
				}
			}
		}
		
		#endregion

		#region IMemberDefinition Members

		/// <summary>
		/// Always reports Found, whatever the member's state.
		/// </summary>
		public ACL.MemberStatus Status
		{
			get { return ACL.MemberStatus.Found; }
		}

		#endregion

		#region IGxControl Members
		/// <summary>
		/// When the member does not implement IGxControl, Id and AttributeId are 0, the control
		/// type is CTRL_OBJTYPE and Properties is null.
		/// </summary>
		public int Id
		{
			get
			{
				IGxControl gx = m_MemberDef as IGxControl;
				return gx != null ? gx.Id : 0;
			}
		}

		public int AttributeId
		{
			get 
			{ 
				IGxControl gx = m_MemberDef as IGxControl;
				return gx != null ? gx.AttributeId : 0;
			}
		}

		RuntimeControlType IGxControl.Type
		{
			get 
			{ 
				IGxControl gx = m_MemberDef as IGxControl;
				return gx != null ? gx.Type : RuntimeControlType.CTRL_OBJTYPE ;            
            }
		}



        public Jalnora.Common.Properties.PropertiesObject Properties
		{
			get 
			{ 
				IGxControl gx = m_MemberDef as IGxControl;
				return gx != null ? gx.Properties : null; 
			}
        }



        public IGxControl IGxControlParent
		{
			get { throw new NotSupportedException(); }
		}
		#endregion

		#region ITypedObjectInfo Members

		/// <summary>
		/// These return false or null when there is no return type.
		/// </summary>
		public bool IsBasicType
		{
			get { return ReturnType != null ? ReturnType.IsBasicType : false; }
		}

		public bool IsPublic
		{
			get { return ReturnType != null ? ReturnType.IsPublic : false; }
		}

		public string TypeId
		{
			get { return ReturnType != null ? ReturnType.TypeId : null; }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return ReturnType != null ? ReturnType.HasInfo(type, modifier) : false;
		}

		/// <summary>
		/// Passes PEMType.Unknown with the Instance modifier and the inherited flag to
		/// GetPEMsByType.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMs()
		{
			foreach (IMemberInfo member in GetPEMsByType(PEMType.Unknown, PEMModifier.Instance))
			{
				yield return member;
			}
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.Inherited);
		}

		/// <summary>
		/// Yields nothing when there is no return type or Static is requested. Any other modifier
		/// is replaced by Instance before the return type is queried, and nothing runs until the
		/// sequence is enumerated.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
            if (ReturnType != null && modifier != PEMModifier.Static)
            {
                foreach (IMemberInfo member in ReturnType.GetPEMsByType(type, PEMModifier.Instance, flags))
                {
                    yield return member;
                }
            }
		}

		#endregion

		#region ITypedObjectInfo Members


		public object TypedObject
		{
			get { return null; }
		}

		#endregion
	}
}
