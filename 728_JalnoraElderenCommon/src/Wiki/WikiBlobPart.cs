using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Wiki
{
	/// <summary>
	/// Holds the bytes of a file kept in the knowledge base; its FileName and FileExtension
	/// properties name the file the bytes came from.
	/// </summary>
	[Guid("8795742c-8640-41a2-bd25-dc6ca85b2022")] // made for this build; nothing in the tree gives it
	[KBObjectPartDescriptor("File", "Jalnora.Elderen.Common.Resources.Images, File")]
	public class WikiBlobPart : KBObjectPart
	{
		private Jalnora.Common.BinaryStream m_Data;

		public WikiBlobPart(KBObject kbObject)
			: base(typeof(WikiBlobPart).GUID, kbObject)
		{
		}

		[KmwElement(CustomSerializerType = typeof(BlobKmwSerializer))]
		public Jalnora.Common.BinaryStream Data
		{
			get { return m_Data; }
			set
			{
				Jalnora.Common.BinaryStream old = m_Data;
				m_Data = value;
				if (old != value)
					base.OnPropertyValueChanged(new Jalnora.Common.Properties.PropertyValueChangedArgs(this, "Data", value, old));
			}
		}

		protected override byte[] SerializeData()
		{
			return m_Data == null ? null : m_Data.GetBytes();
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Data = data == null ? null : Jalnora.Common.BinaryStream.FromBytes(data);
		}
	}
}
