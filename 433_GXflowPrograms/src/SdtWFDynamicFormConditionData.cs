/*
 * Holds a Total count and a collection of condition items, and converts them to and from XML and
 * JSON. There are two XML paths: ToXml and FromXml use the .NET XmlSerializer, driven by the
 * attributes on the properties, while readxml and writexml walk GeneXus reader and writer objects
 * and build each element by hand. The Items collection is created lazily by readxml and by both
 * property getters, so callers reading Items get an empty collection rather than null. writexml
 * and ToJSON skip Items while the field is still null. readxml reports problems through
 * context.sSOAPErrMsg, so the instance needs a context from the IGxContext constructor before it
 * reads.
 */
using System;
using System.Collections;
using System.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GXflow.Programs {
	/// <summary>
	/// SdtWFDynamicFormConditionData
	/// </summary>
	[XmlRoot(ElementName="WFDynamicFormConditionData")]
	[XmlType(TypeName="WFDynamicFormConditionData" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFDynamicFormConditionData_Item))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFDynamicFormConditionData : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor; this one leaves context and
		/// sTagName unset.
		/// </summary>
		public SdtWFDynamicFormConditionData( )
		{
			/* Constructor for serialization */
		}

		public SdtWFDynamicFormConditionData(IGxContext context)
		{
			this.context = context;	
			// Sets sTagName to an empty string so it starts with a value before any read.
			initialize();
		}

		#region Json
		/// <summary>
		/// The map is private and static, and nothing in this class adds entries to it, so JsonMap
		/// returns null for every name.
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

		#region Tostring

		/// <summary>
		/// The name and includeState arguments are ignored. sNameSpace becomes the default
		/// (unprefixed) namespace of the output, and includeHeader false drops the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The memory stream must be rewound before reading, otherwise ReadToEnd starts at the
			// end and returns nothing.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sReader = new System.IO.StreamReader(stream);
			xml = sReader.ReadToEnd();
			stream.Close();
			return xml;

		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the text is
		/// deserialized into a temporary object in the GXflow namespace, whatever name is passed.
		/// Its Total and Items are then copied onto this instance, so existing references to this
		/// object see the new values.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtWFDynamicFormConditionData obj;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			obj = (SdtWFDynamicFormConditionData)ser.Deserialize(stringReader);
			stringReader.Close();
			SdtWFDynamicFormConditionData sObj = this;
			sObj.gxTpr_Total = obj.gxTpr_Total; 
			sObj.gxTpr_Items = obj.gxTpr_Items; 

		}

		/// <summary>
		/// Records the opening tag name, then, if the element has content, reads child nodes one by
		/// one until it returns to the closing tag of that name. Each pass can consume one Total
		/// and one Items element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short  RETURN_VALUE=1;
			this.sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_VALUE = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the current node is not this element's end tag (same
				// name and not an element start, NodeType 1) and the last read returned a positive
				// value.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_VALUE > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "Total") == 0 )
					{
						// The text is parsed with "." as the decimal separator, then truncated to
						// long.
						gxTv_SdtWFDynamicFormConditionData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Items") == 0 )
					{
						if ( gxTv_SdtWFDynamicFormConditionData_Items == null )
						{
							// The item type name and namespace passed here let the collection
							// create SdtWFDynamicFormConditionData_Item objects as it reads.
							gxTv_SdtWFDynamicFormConditionData_Items = new GxObjectCollection( context, "WFDynamicFormConditionData.Item", "GXflow", "SdtWFDynamicFormConditionData_Item", "GXflow.Programs")   ;
						}

						// An Items element with no content skips collection reading and leaves the
						// collection empty.
						if ( oReader.IsSimple == 0 )
						{
							RETURN_VALUE = gxTv_SdtWFDynamicFormConditionData_Items.readxmlcollection(oReader, "Items", "Item") ;
						}
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					// nOutParmCount counts passes through the loop. Whenever readOk is still 0
					// after a pass, the reader's raw XML is appended to the error message and
					// RETURN_VALUE becomes minus that count, for example -3 on the third pass,
					// which ends the loop.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						RETURN_VALUE = (short)(nOutParmCount*-1);
					}

				}
			 }
			return RETURN_VALUE ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
			string sName,
			string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Fills in default element and namespace names. A namespace starting with the 10-character
		/// marker "[*:nosend]" suppresses the xmlns attribute and has the marker stripped, so
		/// "[*:nosend]GXflow" writes no attribute and continues as "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
			string sName,
			string sNameSpace,
			 bool sIncludeState)
		{
			string sNameSpace1;
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "WFDynamicFormConditionData";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = (String)(StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10)));
			}
			// Total is formatted at width 10 with no decimals and then trimmed, so 42 is written
			// as "42". When the outer namespace is not GXflow, an xmlns GXflow attribute is
			// written right after it.
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Total), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns",  "GXflow");
			}
			if ( gxTv_SdtWFDynamicFormConditionData_Items != null )
			{
				// Inside GXflow, the marker prefix tells the collection not to repeat the xmlns
				// attribute. Otherwise GXflow is declared explicitly.
				if (StringUtil.StrCmp(sNameSpace, "GXflow")==0)
				{
					sNameSpace1 =  "[*:nosend]"  +  "GXflow";
				}
				else
				{
					sNameSpace1 =  "GXflow";
				}
				// Items are written inside an "Items" element, each one as an "Item".
				gxTv_SdtWFDynamicFormConditionData_Items.writexmlcollection(oWriter, "Items", sNameSpace1  , "Item", sNameSpace1  ) ;
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is ignored. Total is always added, and Items only when the field is not
		/// null.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFDynamicFormConditionData_Total, false);



			if (gxTv_SdtWFDynamicFormConditionData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFDynamicFormConditionData_Items, false);
			}
		}



		#endregion

		#region Properties

		[XmlElement(ElementName="Total")]
		[SoapElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFDynamicFormConditionData_Total ;
			}

			set {
				gxTv_SdtWFDynamicFormConditionData_Total = value;
			}

		}
		/// <summary>
		/// This is the view the XmlSerializer uses, and it accepts array entries named either
		/// "WFDynamicFormConditionData.Item" or "Item". Reading it creates an empty collection when
		/// the field is null.
		/// </summary>
		[XmlArray(ElementName="Items")]
		[XmlArrayItemAttribute(Type= typeof( gxTv_SdtWFDynamicFormConditionData_Items_SdtWFDynamicFormConditionData_Item_80compatibility ), ElementName= "WFDynamicFormConditionData.Item" , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( SdtWFDynamicFormConditionData_Item ), ElementName= "Item" , IsNullable=false)]
		[SoapElement(ElementName="Items" )]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFDynamicFormConditionData_Items == null )
				{
					gxTv_SdtWFDynamicFormConditionData_Items = new GxObjectCollection( context, "WFDynamicFormConditionData.Item", "GXflow", "SdtWFDynamicFormConditionData_Item", "GXflow.Programs")  ;
				}
				return (GxObjectCollection) gxTv_SdtWFDynamicFormConditionData_Items;
			}

			set {
				if ( gxTv_SdtWFDynamicFormConditionData_Items == null )
				{
					gxTv_SdtWFDynamicFormConditionData_Items = new GxObjectCollection( context, "WFDynamicFormConditionData.Item", "GXflow", "SdtWFDynamicFormConditionData_Item", "GXflow.Programs")  ;
				}
				gxTv_SdtWFDynamicFormConditionData_Items = value;
			}
		}
		
		/// <summary>
		/// Hidden from XML, this property shares the field with the view above. Its setter may
		/// store null, after which the getter creates a fresh empty collection.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFDynamicFormConditionData_Items == null )
				{
					gxTv_SdtWFDynamicFormConditionData_Items = new GxObjectCollection( context, "WFDynamicFormConditionData.Item", "GXflow", "SdtWFDynamicFormConditionData_Item", "GXflow.Programs")  ;
				}
				return gxTv_SdtWFDynamicFormConditionData_Items;
			}

			set {
				gxTv_SdtWFDynamicFormConditionData_Items = value;
			}
		}

		/// <summary>
		/// After this call, writexml and ToJSON omit Items until a getter recreates the collection.
		/// </summary>
		public void gxTv_SdtWFDynamicFormConditionData_Items_SetNull()
		{
			gxTv_SdtWFDynamicFormConditionData_Items = null;
		}
		public bool gxTv_SdtWFDynamicFormConditionData_Items_IsNull()
		{
			if (gxTv_SdtWFDynamicFormConditionData_Items == null)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Initialization
		public void initialize()
		{
			sTagName = "";
			
		}

		#endregion

		#region Declaration
		protected short readOk ;
		protected short nOutParmCount;
		protected long gxTv_SdtWFDynamicFormConditionData_Total ;
		protected string sTagName ;
		[ObjectCollection(ItemType=typeof( SdtWFDynamicFormConditionData_Item ))]
		protected IGxCollection gxTv_SdtWFDynamicFormConditionData_Items = null ;



		/// <summary>
		/// Adds no members. The XmlArrayItem attribute above uses it to map the element name
		/// "WFDynamicFormConditionData.Item" to an item type.
		/// </summary>
		public class gxTv_SdtWFDynamicFormConditionData_Items_SdtWFDynamicFormConditionData_Item_80compatibility: SdtWFDynamicFormConditionData_Item
		{}
		#endregion
	}
}
