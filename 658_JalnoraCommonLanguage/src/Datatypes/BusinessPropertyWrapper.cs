/*
 * Presents a knowledge-base object as a property member in the parser's member lists. The name
 * comes live from the wrapped object. Everything else is fixed: it is always a visible property
 * with no type, an empty type name and namespace, and it is tied to the workflow diagram object
 * class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Datatypes
{
	internal class BusinessPropertyWrapper : IPropertyInfo, IMemberInfo2
	{
		internal new KBObject Current { get; private set; }
		private IParserData ValidationData { get; set; }

		public BusinessPropertyWrapper(IParserData validationData, KBObject obj)
		{
			Current = obj;
			ValidationData = validationData;
		}

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get
			{
				return PEMType.Property;
			}
		}

		/// <summary>
		/// No typed object is given, so callers cannot resolve further members through this
		/// property.
		/// </summary>
		public ITypedObjectInfo Type
		{
			get
			{
				return null;
			}
		}

		public string TypeName
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// Signature and FullName both equal Name, which is read from Current on each access.
		/// </summary>
		public string Signature
		{
			get
			{
				return Name;
			}
		}

		public MemberStatus Status
		{
			get
			{
				return MemberStatus.Visible;
			}
		}

		public System.Guid AssociatedObjectType
		{
			get
			{
				return ObjClass.WorkflowDiagram;
			}
		}

		#endregion
		#region IBaseInfo Members
		public string Name
		{
			get { return Current.Name; }
		}
		public string Namespace { get { return string.Empty; } }
		public string FullName { get { return Name; } }
		#endregion
	}
}
