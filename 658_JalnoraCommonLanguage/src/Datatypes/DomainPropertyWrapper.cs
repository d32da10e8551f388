/*
 * Presents a Domain as a read-only property member that is always active. Its name serves as name,
 * signature and full name, while namespace and type name are empty. The associated object type is
 * the domain class identifier.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Common.Language.Datatypes
{
	internal class DomainPropertyWrapper : IPropertyInfo
	{
		internal Domain Current { get; private set; }
		private IParserData ValidationData { get; set; }

		public DomainPropertyWrapper(IParserData validationData, Domain obj)
		{
			Current = obj;
			ValidationData = validationData;
		}

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			// Not cached: each read calls PEMResolver again for the wrapped domain.
			get { return PEMResolver.GetDomainPEMs(Current); }
		}

		public string TypeName
		{
			get { return string.Empty; }
		}

		public string Signature
		{
			get { return Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Active; }
		}

		#endregion

		#region IPropertyInfo Members

		public string Name
		{
			get { return Current.Name; }
		}

		public string Namespace
		{
			get { return string.Empty; }
		}

		public string FullName
		{
			get { return Name; }
		}

		#endregion

		#region IMemberInfo2 Members

		public Guid AssociatedObjectType
		{
			get { return ObjClass.Domain; }
		}

		#endregion
	}
}
