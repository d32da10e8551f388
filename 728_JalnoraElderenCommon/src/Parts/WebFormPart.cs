using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The web form of an object: its multi-form XML document (see MultiFormSerializer), stored as
	/// UTF-8 text.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("WebForm", "Jalnora.Elderen.Common.Resources.Images, WebFormPart", Description = "Web Form", HasInterface = true)]
	[Guid("03A4ABF2-5D04-4FED-836A-ED98BB23EA55")]
	public class WebFormPart : KBObjectPart
	{
		XmlDocument m_Document = new XmlDocument();

		public WebFormPart(KBObject kbObject) : this(typeof(WebFormPart).GUID, kbObject) { }
		protected WebFormPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }

		public XmlDocument Document
		{
			get { return m_Document; }
			set
			{
				m_Document = value ?? new XmlDocument();
				SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, m_Document);
			}
		}

		/// <summary>
		/// A random hash that changes on every modification, so caches can tell the form changed.
		/// It is not an increasing counter.
		/// </summary>
		internal int LastModification { get; private set; }

		protected override void InternalSetModeModified(Jalnora.Udm.Framework.Entity.Modification modification, object data)
		{
			LastModification = Guid.NewGuid().GetHashCode();
			base.InternalSetModeModified(modification, data);
		}

		protected override byte[] SerializeData()
		{
			return Encoding.UTF8.GetBytes(m_Document.OuterXml);
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Document = new XmlDocument();
			if (data != null && data.Length > 0)
				m_Document.LoadXml(Encoding.UTF8.GetString(data));
		}
	}
}
