/*
 * Presents an Image object as a visible property member, named after the image and tied to the
 * Image object class. Unlike the business object wrapper, its Type resolves to the image's own
 * members, so a member lookup can continue past the image.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ImagePropertyWrapper : IPropertyInfo, IMemberInfo2
	{
		internal new Image Current { get; private set; }
		private IParserData ValidationData { get; set; }

		public ImagePropertyWrapper(IParserData validationData, Image obj)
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

		public ITypedObjectInfo Type
		{
			get
			{
				// Resolved again through PEMResolver on each read, using the wrapped image.
				return PEMResolver.GetImagePEMs(Current);
			}
		}

		public string TypeName
		{
			get { return string.Empty; }
		}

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
		#endregion

		#region IBaseInfo Members
		public string Name
		{
			get { return Current.Name; }
		}
		public string Namespace { get { return string.Empty; } }
		/// <summary>
		/// FullName and Signature both repeat Name, with no namespace prefix.
		/// </summary>
		public string FullName { get { return Name; } }
		#endregion

		public System.Guid AssociatedObjectType
		{
			get { return ObjClass.Image; }
		}

	}
}
