using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The images of an image object, one per language and theme; stored as the XML of
	/// ImagesCollection.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("LocalizableImage", "Jalnora.Elderen.Common.Resources.Images, LocalizableImagePart", Description = "Images")]
	[Guid("D7261F06-7387-484E-95CF-8581329BD4E6")]
	public class LocalizableImagePart : KBObjectPart
	{
		readonly ImagesCollection m_Images = new ImagesCollection();

		public LocalizableImagePart(KBObject kbObject) : this(typeof(LocalizableImagePart).GUID, kbObject) { }
		protected LocalizableImagePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_Images.DataChanged += delegate { SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, m_Images); };
		}

		public ImagesCollection Images
		{
			get { return m_Images; }
		}

		public Image Image
		{
			get { return KBObject as Image; }
		}

		protected override byte[] SerializeData()
		{
			return m_Images.ToByteArray();
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Images.Clear();
			if (data != null)
				m_Images.FromBinaryStream(Image, Jalnora.Common.BinaryStream.FromBytes(data));
		}
	}
}
