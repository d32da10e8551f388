/*
 * Nameless member whose kind is chosen by the caller. It is always visible, has empty strings for
 * its name, namespace, type name and signature, and its type is a member-less class definition.
 */
using System;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes
{
	internal class DummyPropertyDefinition : IMemberInfo
	{
		private PEMType m_Type;

		public DummyPropertyDefinition(PEMType type)
		{
			PEMType = type;
		}

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get { return m_Type; }
			private set { m_Type = value; }
		}

		public ITypedObjectInfo Type
		{
			// Each read creates a new DummyClassDefinition, so two reads never return the same
			// instance.
			get { return new DummyClassDefinition(); }//Return a dummy class definition so we don't stop chain-calls.
		}

		public string TypeName
		{
			get { return string.Empty; }
		}

		public string Signature
		{
			get { return string.Empty; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Visible; }
		}
		#endregion

		#region IBaseInfo Members
		public string Name
		{
			get { return string.Empty; }
		}

		public string Namespace
		{
			get { return string.Empty; }
		}

		public string FullName
		{
			get { return string.Empty; }
		}
		#endregion
	}
}
