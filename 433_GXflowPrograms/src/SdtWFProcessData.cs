/*
 * Holds a numeric total and a collection of item objects and moves them into and out of XML and
 * JSON. ToXml and FromXml go through the .NET XmlSerializer, which maps elements using the
 * attributes on the gxTpr_ properties, while readxml and writexml walk the elements by hand
 * through GXXMLReader and GXXMLWriter. The Items collection is created lazily by the getters and
 * by readxml, so it stays null only after SetNull or after null is assigned through the
 * gxTpr_Items setter. readxml keeps its loop state in the instance fields sTagName, readOk and
 * nOutParmCount.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.ServiceModel;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFProcessData")]
	[XmlInclude(typeof(SdtWFProcessData_Item))]
	[Serializable]
	[XmlType(TypeName="WFProcessData", Namespace="GXflow")]
	[XmlSerializerFormat]
	public class SdtWFProcessData : GxUserType
	{
		public SdtWFProcessData( )
		{
		}

		/// <summary>
		/// Stores the context before initialize so that collections created later get it; the
		/// parameterless constructor, which XmlSerializer uses, leaves context null.
		/// </summary>
		public SdtWFProcessData(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		#region Json
		/// <summary>
		/// Static, so it is shared by all instances, and nothing here ever adds to it, so JsonMap
		/// returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			// The caller's namespace becomes the default namespace of the serialized root.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter writer;
         
         XmlWriterSettings writerSettings = new XmlWriterSettings();
         writerSettings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(memoryStream,writerSettings); 
         
						XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to the namespace so elements are written without a prefix.
			ns.Add("", sNameSpace);

			serializer.Serialize(writer, this, ns);
			// Rewinds so the reader starts at the first byte the serializer wrote.
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(memoryStream);
			String sXMLStringData = streamReader.ReadToEnd();;
			memoryStream.Close();
			return sXMLStringData ;
		}

  public override void FromXml(string s,  string name)
		{
			// Blank or whitespace-only input leaves the object unchanged; a null string throws on
			// Trim.
			if (s.Trim().Length == 0) return;
			
		SdtWFProcessData deserialized;
		// Always deserializes against the fixed GXflow namespace, whatever namespace the input was
		// written with.
		XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
		StringReader reader = new StringReader(s); 
		deserialized =(SdtWFProcessData) deserializer.Deserialize(reader);
		reader.Close();

		SdtWFProcessData obj = this;
 		// Copies the two values from the temporary instance into this one; the Items collection
 		// object itself is taken over, not its items one by one.
 		obj.gxTpr_Total = deserialized.gxTpr_Total;
 		obj.gxTpr_Items = deserialized.gxTpr_Items;
		}

		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, String sName) 
		{
			// A positive value means reading may go on; a zero or negative value ends the loop and
			// is returned to the caller.
			Int16 formatError=1;
			sTagName = oReader.Name;
			// An empty element skips the loop and returns 1 with nothing read.
			if (oReader.IsSimple == 0)
			{
				formatError = (short)(oReader.Read());
				nOutParmCount = 0;
			  // Loops until it reaches the end tag with the starting element's name, or until
			  // formatError stops being positive; NodeType 1 is a start tag, so a nested element
			  // with the same name does not end the loop.
			  while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && ( formatError > 0 ) )
			  {
			  	readOk = 0;
				 if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
				 {
					 // Parses with "." as the decimal separator, and the cast to long drops any
					 // fraction, so "12.7" becomes 12.
					 gxTv_SdtWFProcessData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
					 if ( formatError <= 0 ) { readOk = 1; }
					 formatError = (short)(oReader.Read());
				 }
				 if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
				 {
					 // The collection is created on the first Items element if nothing has created
					 // it yet.
					 if ( gxTv_SdtWFProcessData_Items == null )
					 {
						 gxTv_SdtWFProcessData_Items = new GxObjectCollection(context, "WFProcessData.Item", "GXflow", "SdtWFProcessData_Item", "GXflow.Programs");
					 }
					 // An empty Items element leaves the collection empty.
					 if ( oReader.IsSimple == 0 )
					 {
						 formatError = gxTv_SdtWFProcessData_Items.readxmlcollection(oReader, "Items", "Item");
					 }
					 if ( formatError <= 0 ) { readOk = 1; }
					 formatError = (short)(oReader.Read());
				 }

				 nOutParmCount = (short)(nOutParmCount + 1);
				 if ( readOk == 0 )
				 {
				 // Appends the tag name and then the raw XML at the reader's position to the
				 // context's SOAP error text.
				 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
				 context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
				 // The negated count of passes ends the loop; for example, a failure on the second
				 // pass returns -2.
				 formatError = (short)(nOutParmCount*-1);
				 }
			  }
			}
			return formatError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{

			string sNameSpace1;

			// A blank name or namespace falls back to WFProcessData or GXflow.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName =  "WFProcessData";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace =  "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with the 10-character marker "[*:nosend]" writes no xmlns
			// attribute, and the marker is stripped so that, for example, "[*:nosend]GXflow" is
			// compared below as "GXflow".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Total is formatted as an integer up to 10 digits wide, and Trim removes the padding.
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFProcessData_Total), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null collection writes no Items element at all.
			if ( gxTv_SdtWFProcessData_Items != null)
			{
				// When the enclosing namespace is already GXflow, the marker tells the collection
				// to omit a repeated xmlns declaration.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFProcessData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("Total", gxTv_SdtWFProcessData_Total, false);


			// Items is left out of the JSON when it is null; Total is always written.
			if (gxTv_SdtWFProcessData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFProcessData_Items, false);
			}
			return;
		}



		[SoapElement(ElementName="Total" )]
		[XmlElement(ElementName="Total"   )]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFProcessData_Total ;
			}

			set {
				gxTv_SdtWFProcessData_Total = value;
			}

		}

		/// <summary>
		/// Serializer-facing view of Items that accepts items as either Item or WFProcessData.Item
		/// elements, the second through the compatibility subclass below.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtWFProcessData_Item ), ElementName="Item"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( gxTv_SdtWFProcessData_Items_SdtWFProcessData_Item_80compatibility ), ElementName="WFProcessData.Item"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFProcessData_Items == null )
				{
					gxTv_SdtWFProcessData_Items = new GxObjectCollection(context, "WFProcessData.Item", "GXflow", "SdtWFProcessData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFProcessData_Items ;
			}

			set {
				if ( gxTv_SdtWFProcessData_Items == null )
				{
					gxTv_SdtWFProcessData_Items = new GxObjectCollection(context, "WFProcessData.Item", "GXflow", "SdtWFProcessData_Item", "GXflow.Programs");
				}
				// The incoming value must be a GxObjectCollection or the cast throws.
				gxTv_SdtWFProcessData_Items = (GxObjectCollection)value;
			}

		}

		/// <summary>
		/// Hidden from XmlSerializer; this is the accessor that code uses directly, and it creates
		/// an empty collection when none exists.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFProcessData_Items == null )
				{
					gxTv_SdtWFProcessData_Items = new GxObjectCollection(context, "WFProcessData.Item", "GXflow", "SdtWFProcessData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFProcessData_Items ;
			}

			// Accepts null, which the getter then replaces with a new empty collection on the next
			// read.
			set {
				gxTv_SdtWFProcessData_Items = value;
			}

		}
		/// <summary>
		/// After this, IsNull returns true only until a getter re-creates the collection.
		/// </summary>
		public void gxTv_SdtWFProcessData_Items_SetNull()
		{
			gxTv_SdtWFProcessData_Items = null;
		}

		public bool gxTv_SdtWFProcessData_Items_IsNull()
		{
			if (gxTv_SdtWFProcessData_Items == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Only resets sTagName, and only the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return;
		}



		#region Stubs
		/// <summary>
		/// Adds no members; it gives XmlSerializer a distinct type so that WFProcessData.Item
		/// elements map to the same item class.
		/// </summary>
		public class gxTv_SdtWFProcessData_Items_SdtWFProcessData_Item_80compatibility : SdtWFProcessData_Item
		{
			public gxTv_SdtWFProcessData_Items_SdtWFProcessData_Item_80compatibility( ) : base()
			{
			}
		}
		#endregion





		/// <summary>
		/// Scratch state for readxml: readOk flags whether the current pass read something, and
		/// nOutParmCount counts passes for the error code.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFProcessData_Total ;

		/// <summary>
		/// Names SdtWFProcessData_Item as the element type of the collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFProcessData_Item ))]
		protected IGxCollection gxTv_SdtWFProcessData_Items=null ;
		protected string sTagName;
	}
}
