/*
 * Holds a named callable entry for IMultiCallableObject. Child members and call signatures are
 * kept in lists that AddMember and AddSignature append to, and the getters hand back those same
 * lists. Modifiers hold a single "iscallable" entry when the object is built with isCallable true,
 * and are empty otherwise. The descriptive members from the inherited interfaces (Parent,
 * Datatype, Type, Name and the rest) return null or the default enum value, so MemberName is the
 * only identifying value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	public class CallableMember : IMultiCallableObject
	{
		private readonly string m_Name;
		private readonly IList<IMultiCallableObject> m_Members;
		private readonly IList<Signature> m_Signatures;
		/// <summary>
		/// Stays null unless isCallable is true. The Modifiers property turns null into an empty
		/// sequence, so reads should go through that property rather than this field.
		/// </summary>
		private readonly List<IModifierDefinition> m_DefinitionModifiers;

		/// <summary>
		/// Delegates with isCallable false, so an object built this way reports no modifiers.
		/// </summary>
		public CallableMember(string name) : this(name, false)
		{ }

		public CallableMember(string name, bool isCallable)
		{
			m_Name = name;
			m_Members = new List<IMultiCallableObject>();
			m_Signatures = new List<Signature>();
			if (isCallable)
			{
				m_DefinitionModifiers = new List<IModifierDefinition>
					{
						new BasicModifierDefinition("iscallable")
					};
			}
		}

		public string MemberName
		{
			get { return m_Name; }
		}

		public IEnumerable<IMultiCallableObject> GetMembers()
		{
			// Returns the backing list itself, so members added later through AddMember are
			// visible to a caller still holding the result.
			return m_Members;
		}

		public void AddMember(IMultiCallableObject member)
		{
			m_Members.Add(member);
		}

		public IEnumerable<Signature> GetSignatures()
		{
			return m_Signatures;
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			// Flattens each signature's dependencies in list order. LINQ defers the work, so
			// signatures added before the result is enumerated are included.
			return m_Signatures.SelectMany(signature => signature.GetDependencies());
		}

		public void AddSignature(Signature signature)
		{
			m_Signatures.Add(signature);
		}

		#region IMemberDefinition Members
		public IClassDefinition Parent
		{
			get { return null; }
		}

		public IClassDefinition Datatype
		{
			get { return null; }
		}

		public IEnumerable<IModifierDefinition> Modifiers
		{
			// AsReadOnly stops callers from casting back and adding modifiers. When the field is
			// null, the ?. gives null and the fallback gives an empty sequence, so
			// HasModifier("iscallable") is false for objects built without the flag.
			get { return m_DefinitionModifiers?.AsReadOnly() ?? Enumerable.Empty<IModifierDefinition>(); }
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(Modifiers, name);
		}
		
		public string GetModifierValue(string name)
		{
			// Yields null when the sequence from GetModifierValues is empty.
			return GetModifierValues(name).FirstOrDefault();
		}
		
		public IEnumerable<string> GetModifierValues(string name)
		{
			return TypeHelper.GetModifierValues(Modifiers, name);
		}
		#endregion

		#region IMemberInfo Members
		public PEMType PEMType
		{
			get { return default(PEMType); }
		}
		#endregion

		#region IBaseInfo Members
		public ITypedObjectInfo Type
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
			get { return default(MemberStatus); }
		}
		
		public string Name
		{
			// Returns null even though a name was passed in; that name is exposed only through
			// MemberName.
			get { return null; }
		}
		
		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return null; }
		}
		#endregion
	}
}
