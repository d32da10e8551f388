/*
 * Presents a KB object as a property member for the language parser. Its type is resolved through
 * ProgramResolver on every read of Type, using the validation data given at construction. Name,
 * FullName and Signature all report the object's name, while Namespace and TypeName are empty.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Datatypes
{
	public class ProgramPropertyWrapper : IPropertyInfo
	{
		internal KBObject Current { get; private set; }

		private IParserData ValidationData
		{
			get;
			set;
		}


        public ProgramPropertyWrapper(IParserData validationData, KBObject obj)
		{
			Current = obj;
			ValidationData = validationData;
		}

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		/// <summary>
		/// Not cached, so each read performs a fresh resolution.
		/// </summary>
		public ITypedObjectInfo Type
		{
			get { return ProgramResolver.GetProgramDefinition(ValidationData, Current); }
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
			get { return MemberStatus.Primary; }
		}

		#region IBaseInfo Members

		public string Name
		{
			get { return Current.Name; }
		}
        public string Namespace
		{
            get { return string.Empty;}
		}
		public string FullName
		{
			get { return Name; }
		}

		/// <summary>
		/// Falls back to ObjClass.ExternalObject when no object is held.
		/// </summary>
		public Guid AssociatedObjectType
		{
			get
			{
				if (Current != null)
					return Current.Type;
				return ObjClass.ExternalObject;
			}
		}

		#endregion
    }
}
