/*
 * Stores a KB object's XML content as an untyped object that is turned into bytes and back through
 * a shared conversion helper, and GetXmlOptions bundles two flags with shared None and Preview
 * presets.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using KBObject = Jalnora.Architecture.Common.Objects.KBObject;

namespace Jalnora.Elderen.Common.Parts
{
	public class GetXmlOptions
	{
		public static readonly GetXmlOptions None = new GetXmlOptions();
		public static readonly GetXmlOptions Preview = new GetXmlOptions { IncludeBody = true, IsPreview = true };

		public bool IncludeBody;
		public bool IsPreview;

		/// <summary>
		/// None and Preview are shared static instances with writable fields, so callers wanting
		/// other flags should clone one rather than change it.
		/// </summary>
		public GetXmlOptions Clone()
		{
			return new GetXmlOptions { IncludeBody = IncludeBody, IsPreview = IsPreview };
		}
	}

	[Guid("9C2AA9DE-8FC4-4b6b-AE02-8DB4FA48976A")]
	[KBObjectPartDescriptor("Xml", "Jalnora.Elderen.Common.Resources.Images, XmlPart")]
	public class XmlPart : Jalnora.Architecture.Common.Objects.KBObjectPart, IXmlSource
	{
		object m_XmlDocument;

		public XmlPart(KBObject kbObject)
			: this(typeof(XmlPart).GUID, kbObject)
		{
		}

		protected XmlPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		public object XmlDocument
		{
			get
			{
				return m_XmlDocument;
			}
			set
			{
				object o = m_XmlDocument;
				m_XmlDocument = value;
				// Reference comparison: the change event fires only when a different object is
				// assigned, carrying the new and old values.
				if (o != value)
				{
					base.OnPropertyValueChanged(new Jalnora.Common.Properties.PropertyValueChangedArgs(
							this, "XmlDocument", value, o));
				}
			}
		}

		protected override byte[] SerializeData()
		{
			return Jalnora.Common.Helpers.Convert.ToByteArray(m_XmlDocument, this);
		}

		protected override void DeserializeData(byte[] data)
		{
			m_XmlDocument = Jalnora.Common.Helpers.Convert.ToSerializableObject(data, this);
		}
	}
}
