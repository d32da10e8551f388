/*
 * Holds the coordinate list of a connector and moves it between three formats: whole-object XML
 * through XmlSerializer (ToXml, FromXml), streamed XML through the reader and writer wrappers
 * (readxml, writexml), and JSON (ToJSON). The coordinate collection is the only data field. Both
 * public properties create it lazily, so callers see null only after SetNull or a null assignment.
 * readxml keeps its progress in sTagName, nOutParmCount and readOk and writes failures to
 * context.sSOAPErrMsg, so it needs an instance built with the context constructor.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.IO;
using System.Xml.Serialization;


namespace GXflow.Programs
{
    [XmlType(TypeName = "WFSDTXPDLConnectorGraphicsInfo", Namespace = "GXflow")]
	[XmlRoot(ElementName = "WFSDTXPDLConnectorGraphicsInfo")]
	[XmlInclude(typeof(SdtWFSDTXPDLCoordinate ))]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTXPDLConnectorGraphicsInfo : GxUserType
	{
		/// <summary>
		/// Looks names up in a static table that starts empty and gets no entries in this class, so
		/// every lookup here returns null.
		/// </summary>
		public override string JsonMap(string value) 
		{

			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		public SdtWFSDTXPDLConnectorGraphicsInfo(  )
		{

		}

		/// <summary>
		/// Stores the context that the collection and the error reporting use; the parameterless
		/// constructor leaves it unset.
		/// </summary>
		public SdtWFSDTXPDLConnectorGraphicsInfo( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static System.Collections.Hashtable mapper;
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLResult;
			XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(),sNameSpace);
			MemoryStream oMS=new MemoryStream();
			System.Xml.XmlWriter oWriter = System.Xml.XmlWriter.Create(oMS, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader});
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			oXmlSerializer.Serialize(oWriter, this, ns);
			oMS.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(oMS);
			sXMLResult = sr.ReadToEnd();
			oMS.Close();
			return sXMLResult;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the object unchanged. s must not be null,
			// because Trim is called on it.
			if(s.Trim().Length == 0) return;
			SdtWFSDTXPDLConnectorGraphicsInfo oSdt;
			XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(),"GXflow");
			StringReader oSR=new StringReader(s);
			// Deserializes into a separate instance and copies only the collection into this one,
			// so this object keeps its own context.
			oSdt= (SdtWFSDTXPDLConnectorGraphicsInfo)(oXmlSerializer.Deserialize(oSR));
			oSR.Close();
			SdtWFSDTXPDLConnectorGraphicsInfo obj = this;
			obj.gxTpr_Coordinates = oSdt.gxTpr_Coordinates;
		}
		#endregion
		#region Xml

		/// <summary>
		/// Reads child elements until the closing tag that matches the opening one, and Coordinates
		/// is the only child it recognises. Any other child, or a collection read that fails, adds
		/// to context.sSOAPErrMsg and sets formatError to minus the number of children seen, which
		/// ends the loop. For example, an unknown third child returns -3. When IsSimple is nonzero,
		/// the method returns 1 without reading further.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			Int16 formatError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				formatError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( formatError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Coordinates" ) )
					{
						if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates == null )
						{
							// Created before the read, so the element leaves a non-null collection
							// even when IsSimple is nonzero and no items are read.
							gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = new GxObjectCollection(context, "WFSDTXPDLCoordinate", "GXflow", "SdtWFSDTXPDLCoordinate", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							formatError = gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates.readxmlcollection(oReader, "Coordinates", "Item");
						}
						if ( formatError > 0 )
						{
							readOk = 1;
						}
						formatError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						formatError = (short)(nOutParmCount*-1);
					}
				}
			}
			return formatError ;
		}

		public override  void writexml( GeneXus.XML.GXXMLWriter oWriter,
								   String sName ,
								   String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override  void writexml( GeneXus.XML.GXXMLWriter oWriter,
								   String sName ,
								   String sNameSpace,
								   bool sIncludeState)
		{
			String sNameSpace1;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "")==0 )
			{
				sName = "WFSDTXPDLConnectorGraphicsInfo";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "")==0 )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker [*:nosend] writes no xmlns
			// attribute and has the marker removed: [*:nosend]GXflow becomes GXflow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates != null )
			{
				// When this element already declared GXflow, the marker is passed so the
				// collection does not repeat the declaration; otherwise the collection declares
				// GXflow itself. A null collection writes no Coordinates element.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates.writexmlcollection(oWriter, "Coordinates", sNameSpace1, "Item", sNameSpace1);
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
			// Leaves Coordinates out of the JSON while the collection is null, as writexml does.
			if (gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates != null)
			{
				AddObjectProperty("Coordinates", gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates, false);
			}
		}
		/// <summary>
		/// XML-facing view of the collection. Items map to the element name Item or to
		/// WFSDTXPDLCoordinate, the second through the nested subclass. The getter casts, so it
		/// throws if gxTpr_Coordinates was given a collection that is not a GxObjectCollection.
		/// </summary>
		[  XmlArray(ElementName="Coordinates")]
		[  XmlArrayItem(Type= typeof( SdtWFSDTXPDLCoordinate ), ElementName= "Item"  , Namespace = "GXflow", IsNullable=false)]
		[  XmlArrayItem(Type= typeof( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates_SdtWFSDTXPDLCoordinate_80compatibility ), ElementName= "WFSDTXPDLCoordinate"  , Namespace = "GXflow", IsNullable=false)]
		[  SoapElement(ElementName="Coordinates" )]
		public GxObjectCollection gxTpr_Coordinates_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates == null )
				{
					gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = new GxObjectCollection(context, "WFSDTXPDLCoordinate", "GXflow", "SdtWFSDTXPDLCoordinate", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates;
			}
			set {
				if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates == null )
				{
					gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = new GxObjectCollection(context, "WFSDTXPDLCoordinate", "GXflow", "SdtWFSDTXPDLCoordinate", "GXflow.Programs");
				}
				gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = value;
			}
		}

		/// <summary>
		/// Hidden from XML serialization, so only the view above is serialized. Assigning null is
		/// allowed and makes IsNull return true.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Coordinates
		{
			get { 
				if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates == null )
				{
					gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = new GxObjectCollection(context, "WFSDTXPDLCoordinate", "GXflow", "SdtWFSDTXPDLCoordinate", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates;
			}
			set {
				gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = value;
			}
		}
		public void gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates_SetNull()
		{
			gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates = null;
			return  ;
		}

		public bool gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates_IsNull()
		{
			if ( gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Binds the alternative WFSDTXPDLCoordinate element name to a distinct type; it adds no
		/// members to the base coordinate.
		/// </summary>
		public class gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates_SdtWFSDTXPDLCoordinate_80compatibility : GXflow.Programs.SdtWFSDTXPDLCoordinate
		{
			public gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates_SdtWFSDTXPDLCoordinate_80compatibility( )
			{
			}
		}
		#endregion
		#region Initialization

		public void initialize()
		{
			sTagName = "";
			return  ;
		}

		protected Int16 readOk;
		protected short nOutParmCount;
		protected string sTagName;




		[ObjectCollection(ItemType=typeof( SdtWFSDTXPDLCoordinate ))]		
		protected IGxCollection gxTv_SdtWFSDTXPDLConnectorGraphicsInfo_Coordinates=null ;
		#endregion

	}

}
