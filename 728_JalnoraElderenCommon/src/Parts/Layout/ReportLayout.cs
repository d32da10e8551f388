/*
 * Holds a report's page properties and its ordered list of bands, and converts them to and from
 * XML, binary serialization and KMW import. LayoutPart supplies the KBObject that bands receive:
 * AddBand and InsertBand copy it, and setting LayoutPart reassigns it on every existing band.
 * IsTextMode is likewise pushed to each band. ReportLayoutConverter wraps the XML form into UTF-8
 * byte arrays and streams, using ReportComponentFactory to recreate components from their control
 * type names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.XPath;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable
	,ObjectPropertyDefinition("RPT_LAYOUT", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_LAYOUTDefinitionLoader, Jalnora.Elderen.Resolvers")
	]
	public class ReportLayout : PropertiesObject, ISerializable, IReportLayout, IDescriptive
	{
		/// <summary>
		/// Shared by all instances and created on the first read of GraphicModeFont.
		/// </summary>
		static Font s_GraphicModeFont = null;

		/// <summary>
		/// Not serialized, so a deserialized layout has a null LayoutPart until one is assigned.
		/// </summary>
		[NonSerialized]
		private LayoutPart m_LayoutPart = null;

		/// <summary>
		/// Bands are kept in insertion order, and this order is also the XML write order.
		/// </summary>
		private readonly List<ReportBand> m_Bands = new List<ReportBand>();

		#region Constructors

		public ReportLayout()
		{
		}

		public ReportLayout(LayoutPart part)
		{
			m_LayoutPart = part;
		}

		#endregion

		#region ISerializable overrides

		public ReportLayout(SerializationInfo information, StreamingContext context) : base(information, context)
		{
			try
			{
				// If reading throws, the exception is swallowed and the field keeps the empty list
				// from its initializer.
				m_Bands = (List<ReportBand>)information.GetValue(prop_bands, typeof(List<ReportBand>));
			}
			catch
			{
			}
		}

		#endregion

		#region Properties

		public static Font GraphicModeFont
		{
			get
			{
				if (s_GraphicModeFont == null)
				{
					// The culture is checked only on first access, so a later culture change does
					// not replace the cached font. A Japanese UI culture gets an 11-point font;
					// any other culture gets an 8-point font.
					if (Thread.CurrentThread.CurrentUICulture.Equals(new CultureInfo("ja-JP")))
					{
						s_GraphicModeFont = new System.Drawing.Font("MS Mincho", 11f, FontStyle.Regular);
					}
					else
					{
						s_GraphicModeFont = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular);
					}
				}
				return s_GraphicModeFont;
			}
		}

		public static Font TextModeFont
		{
			get { return TextMode.TextModeFont; }
		}

		public static Font UnderlineTextModeFont
		{
			get { return TextMode.UnderlineTextModeFont; }
		}

		public static Size TextGridSize
		{
			get { return TextMode.TextGridSize; }
		}

		public static Size DefaultGridSize
		{
			// A new 8 by 16 size is returned on every call.
			get { return new Size(8,16); }
		}

		public LayoutPart LayoutPart
		{
			get { return m_LayoutPart; }
			set
			{
				m_LayoutPart = value;
				// Assigning the part re-points every existing band at the new part's KBObject.
				UpdateBands();
			}
		}

		private void UpdateBands()
		{
			// A null part leaves this null, so every band's KBObject is cleared.
			KBObject proxyObject = null;
			if (LayoutPart != null)
				proxyObject = m_LayoutPart.KBObject;
			foreach (ReportBand band in Children)
			{
				band.KBObject = proxyObject;
			}
		}

		public int BandsCount
		{
			get { return m_Bands.Count; }
		}

		[KmwCollection(CollectionName = "Bands")]
		public IEnumerable<IReportBand> ReportBands
		{
			get
			{
				foreach (ReportBand band in m_Bands)
				{
					yield return band;
				}
			}
		}

		#endregion

		#region Private members

		protected List<ReportBand> Children
		{
			get { return m_Bands; }
		}

		/// <summary>
		/// LayoutPart must already be set, because its KBObject is read here. The band also takes
		/// the layout's current text mode.
		/// </summary>
		public void AddBand(ReportBand band)
		{
			m_Bands.Add(band);
			band.KBObject = LayoutPart.KBObject;
			band.IsTextMode = IsTextMode;
		}

		/// <summary>
		/// The index must lie between 0 and BandsCount, as List.Insert requires. Unlike AddBand,
		/// this does not copy the text mode.
		/// </summary>
		public void InsertBand(int index, ReportBand band)
		{
			m_Bands.Insert(index, band);
			band.KBObject = LayoutPart.KBObject;
		}

		public void ClearBands()
		{
			// Removes bands only; the removed bands keep their KBObject.
			m_Bands.Clear();
		}

		#endregion

        public bool UsePrinterSettings
        {
            // Always reads false, and any assigned value is discarded.
            get { return false; }
            set {}
        }

		public bool IsTextMode
		{
			get { return GetPropertyValue<bool>("RPT_TEXT_MODE"); }
			set
			{
				SetPropertyValue("RPT_TEXT_MODE", value);
				// The stored value is pushed to every current band; bands added later get it
				// through AddBand.
				foreach (ReportBand band in m_Bands)
				{
					band.IsTextMode = value;
				}
			}
		}

		public Properties.RPT_LAYOUT.PaperSize_Enum PaperSize
		{
			get { return GetPropertyValue<Properties.RPT_LAYOUT.PaperSize_Enum>("RPT_PAPER_SIZE"); }
			set { SetPropertyValue("RPT_PAPER_SIZE", (int)value); }
		}

		public Properties.RPT_LAYOUT.PaperOrientation_Enum PaperOrientation
		{
			get { return GetPropertyValue<Properties.RPT_LAYOUT.PaperOrientation_Enum>("RPT_PAPER_ORIENTATION"); }
			set { SetPropertyValue("RPT_PAPER_ORIENTATION", (int)value); }
		}

		public int PaperWidth
		{
			get { return GetPropertyValue<int>("RPT_PAPER_WIDTH"); }
			set
			{
				// Setting an explicit width first switches the paper size to Custom.
				PaperSize = Jalnora.Elderen.Common.Properties.RPT_LAYOUT.PaperSize_Enum.Custom; SetPropertyValue("RPT_PAPER_WIDTH", value);
			}
		}

		public Font AttributeFont
		{
			get { return GetPropertyValue<Font>("RPT_ATT_FONT"); }
			set { SetPropertyValue("RPT_ATT_FONT", value); }
		}

		public Font TextblockFont
		{
			get { return GetPropertyValue<Font>("RPT_TXT_FONT"); }
			set { SetPropertyValue("RPT_TXT_FONT", value); }
		}

		public int PaperHeight
		{
			get { return GetPropertyValue<int>("RPT_PAPER_HEIGHT"); }
			set
			{
				// Setting an explicit height first switches the paper size to Custom.
				PaperSize = Jalnora.Elderen.Common.Properties.RPT_LAYOUT.PaperSize_Enum.Custom; SetPropertyValue("RPT_PAPER_HEIGHT", value);
			}
		}

		public int RightMargin
		{
			get { return GetPropertyValue<int>("RPT_RIGHT_MARGIN"); }
			set { SetPropertyValue("RPT_RIGHT_MARGIN", value); }
		}

		#region KMW Import / Export

		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XPathNavigator layoutNavigator)
		{
			XmlDocument document = new XmlDocument();
			// Loads the navigator's subtree into a document and delegates to the node-based
			// overload.
			document.Load(layoutNavigator.ReadSubtree());
			return KmwImport(model, resolver, document.DocumentElement);
		}

		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode layoutNode)
		{
			// The Properties element is optional; without it the current property values remain.
			XmlNode propertiesNode = layoutNode.SelectSingleNode("Properties");
			if (propertiesNode != null)
				DeserializeFromXml<KMString>(propertiesNode.OuterXml);

			XmlNodeList printblockNodes = layoutNode.SelectNodes("Bands/PrintBlock");
			if (printblockNodes != null)
			{
				// Only PrintBlock elements under Bands are read. A print block is added only if
				// its import returns true, and LayoutPart must be set. The method returns true
				// whatever happens to the individual blocks.
				foreach (XmlNode node in printblockNodes)
				{
					PrintBlock printblock = new PrintBlock();
					printblock.KBObject = this.LayoutPart.KBObject;
					if (printblock.KmwImport(model, resolver, node))
						this.AddBand(printblock);
				}
			}
			return true;
		}

		#endregion

		#region ISerializable Members

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Uses the same "bands" key that the serialization constructor reads back.
			info.AddValue(prop_bands, m_Bands);
		}

		private const string prop_bands = "bands";

		#endregion

		#region IXmlSerializable Members

		public void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			// Produces a ReportLayout element holding the properties, then a Bands element with
			// each band's XML in list order.
			xtw.WriteStartElement("ReportLayout");
			SerializeToXml<StringStorage>(xtw);

			xtw.WriteStartElement("Bands");
			foreach (ReportBand band in Children)
			{
				band.WriteToXml<TProperty>(xtw, context);
			}
			xtw.WriteEndElement();
			xtw.WriteEndElement();
		}

		#endregion

		#region IXmlSerializable Members

		public void ReadFromXml<TProperty>(XPathNavigator path, object context) where TProperty : IStringInitialize, new()
		{
			LayoutStreamingContext layoutContext = context as LayoutStreamingContext;
			if (layoutContext != null && layoutContext.Object != null)
			{
				KBObject rpt = layoutContext.Object;
				// Assigning LayoutPart also rebinds any existing bands. It must happen before
				// AddBand below, which reads LayoutPart.KBObject.
				LayoutPart = rpt.Parts[PartType.Layout] as LayoutPart;
			}

			path.MoveToChild("ReportLayout", string.Empty);
			DeserializeFromXml<StringStorage>(path);

			XPathNodeIterator bands = path.Select("Bands/*");
			foreach (XPathNavigator b in bands)
			{
				// Each band element's name is parsed as a RuntimeControlType name. An unknown name
				// throws from Enum.Parse, and any type other than a print block throws from
				// CreateBand.
				ReportBand band = ReportComponentFactory.CreateBand((RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), b.Name));
				if (band != null)
				{
					XPathNavigator newpath = b.CreateNavigator();
					band.ReadFromXml<TProperty>(newpath, context);
					AddBand(band);
				}
			}
		}

		string IDescriptive.Type { get { return "Layout"; } }

		string IDescriptive.Description { get { return string.Empty; } }

		bool IDescriptive.IsReadOnly { get { return false; } }

		#endregion
	}

	/// <summary>
	/// Static helpers that turn a whole layout or a single component into XML bytes or stream
	/// content, and back again.
	/// </summary>
	public class ReportLayoutConverter
	{
		public static byte[] ToByteArray(ReportLayout layout, LayoutStreamingContext context)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();
					layout.WriteToXml<StringStorage>(xtw, context);
					xtw.WriteEndDocument();
				}
				// The XML writer is disposed before the text is read, so all buffered output is in
				// the string.
				return Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		public static ReportLayout FromByteArray(byte[] data, LayoutStreamingContext context)
		{
			// Null or empty data yields null, not an empty layout.
			if (data == null || data.Length == 0)
				return null;

			XmlDocument temp = new XmlDocument();
			temp.LoadXml(Encoding.UTF8.GetString(data));
			XPathNavigator newpath = temp.CreateNavigator();

			// The new layout has no LayoutPart. It comes from the context inside ReadFromXml, and
			// AddBand needs it before any band is read.
			ReportLayout layout = new ReportLayout();
			layout.ReadFromXml<StringStorage>(newpath, context);
			return layout;
		}

		#region Streams

		/// <summary>
		/// Name of the wrapper element around a single serialized component.
		/// </summary>
		static string rootName = "Component";

		static void CopyStream(Stream src, Stream dest)
		{
			src.Position = 0;
			// Copies the whole source from its start with one buffer sized to its full length.
			byte[] buffer = new byte[src.Length];
			src.Read(buffer, 0, (int)src.Length);
			dest.Write(buffer, 0, (int)src.Length);
		}

		/// <summary>
		/// Serializes the specified report component to an open stream
		/// </summary>
		/// <param name="component">Report component to be serialized</param>
		/// <param name="stream">Destination stream</param>
		/// <param name="context">Required by some report components to resolve references</param>
		public static void SerializeToStream(IReportComponent component, Stream stream, LayoutStreamingContext context)
		{
			// Writes into a private memory stream first; its content is copied to the caller's
			// stream afterwards.
			XmlTextWriter xtw = new XmlTextWriter(new MemoryStream(), Encoding.UTF8);
			try
			{
				xtw.WriteStartDocument();
				xtw.WriteStartElement(rootName);

				ReportComponent reportComponent = component as ReportComponent;
				if (reportComponent != null)
					reportComponent.WriteToXml<StringStorage>(xtw, context);

				xtw.WriteEndElement();
				xtw.WriteEndDocument();
				xtw.Flush();
			}
			finally
			{
				// Runs in finally, so whatever was written is copied to the destination even if
				// writing threw.
				CopyStream(xtw.BaseStream, stream);
				xtw.Close();
			}
		}

		/// <summary>
		/// Deserializes a component from a serialized stream, with the help of the specified context for reference resolution
		/// </summary>
		/// <param name="stream">Serialized component (opened stream)</param>
		/// <param name="context">Required by some report components to resolve references</param>
		/// <returns>Component instance</returns>
		public static ReportComponent DeserializeFromStream(Stream stream, LayoutStreamingContext context)
		{
			// Rewinds before loading, so the stream must support seeking.
			stream.Seek(0L, SeekOrigin.Begin);
			XmlDocument xd = new XmlDocument();
			xd.Load(stream);

			XPathNavigator path = xd.CreateNavigator();

			//move navigator to component node, skipping over root
			path.MoveToFirstChild();
			path.MoveToFirstChild();

			// The component element's name is parsed as a control type. The new component is
			// created without a source and then filled from the XML.
			ReportComponent component = ReportComponentFactory.CreateComponent((RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), path.Name));
			component.ReadFromXml<StringStorage>(path, context);
			return component;
		}

		#endregion
	}
}
