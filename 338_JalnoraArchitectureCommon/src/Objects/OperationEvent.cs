/*
 * Stores a model event with a date, an integer value and free-text detail. It is persisted as a
 * single OperationEvent XML element whose Dt, Val and AdInfo attributes hold those three fields;
 * OperationUser is not written.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Text;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Architecture.Common.Objects
{
	[KBEntityDescriptorAttribute("OperationEvent")]
	[Guid("00000000-0000-0000-0000-000000000012")]
	public class OperationEvent : Entity
	{
		public OperationEvent()
		{
		}

		/// <summary>
		/// An event of the model with its additional information (as the other copy, OperationEvent.2.cs, makes it; 161's StatisticsManager calls it).
		/// </summary>
		public OperationEvent(KBModel model, string additionalInfo)
			: base(model, typeof(OperationEvent).GUID)
		{
			AdditionalInfo = additionalInfo;
		}

		public KBUser OperationUser { get; set; }

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
		}

		public DateTime Date { get; set; }
		public int Value { get; set; }
		public string AdditionalInfo { get; set; }

		protected override byte[] SerializeData()
		{
			XmlWriterHelper helper = XmlWriterHelper.New();
			helper.BeginNode("OperationEvent");
			WriteAttributes(helper);
			helper.EndNode();

			return helper.GetBytes();
		}
		protected override void DeserializeData(byte[] data)
		{
			XmlHelper helper = new XmlHelper(data);
			XmlNode node = helper.GetDocumentRoot().FirstChild;
			ReadAttributes(node);
		}
		private void WriteAttributes(XmlWriterHelper helper)
		{
			// Invariant culture keeps the written text the same on every machine, but the default
			// date pattern has no fractional seconds, so sub-second precision is lost on a round
			// trip.
			helper.Writer.WriteAttributeString("Dt", this.Date.ToString(System.Globalization.CultureInfo.InvariantCulture));
			helper.Writer.WriteAttributeString("Val", this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// A null AdditionalInfo is written as an empty attribute, so it reads back as an empty
			// string.
			helper.Writer.WriteAttributeString("AdInfo", this.AdditionalInfo);
		}
		private void ReadAttributes(XmlNode node)
		{
			// All three attributes must be present, since each Value is read directly. A Val that
			// fails to parse, such as abc, becomes 0.
			this.Date = XmlHelper.ReadDateTimeInFrameworkFormat(node.Attributes["Dt"].Value, DateTime.MinValue);
			int val;
			this.Value = int.TryParse(node.Attributes["Val"].Value, out val) ? val : 0;
			this.AdditionalInfo = node.Attributes["AdInfo"].Value;
		}
	}
}
