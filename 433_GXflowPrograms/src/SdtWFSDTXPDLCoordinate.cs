/*
 * Represents one point as two string values, X and Y, and converts it between whole-object XML
 * (ToXml, FromXml), streamed XML (readxml, writexml) and JSON. Values are stored as given and lose
 * trailing blanks only when written to streamed XML. readxml uses the fields sTagName,
 * nOutParmCount and readOk across iterations and reports problems through context.sSOAPErrMsg, so
 * its error path needs the context constructor.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.IO;
using System.Xml.Serialization;


namespace GXflow.Programs
{
    [XmlType(TypeName = "WFSDTXPDLCoordinate", Namespace = "GXflow")]
	[XmlRoot(ElementName = "WFSDTXPDLCoordinate")]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTXPDLCoordinate : GxUserType
	{
		public override string JsonMap(string value) 
		{

			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Starts X and Y as empty strings but sets no context.
		/// </summary>
		public SdtWFSDTXPDLCoordinate(  )
		{

			gxTv_SdtWFSDTXPDLCoordinate_X = "";
			gxTv_SdtWFSDTXPDLCoordinate_Y = "";

		}

		public SdtWFSDTXPDLCoordinate( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Serializes with XmlSerializer, using the given namespace as the default; includeHeader
		/// decides whether the XML declaration is written.
		/// </summary>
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
			// Blank input leaves X and Y unchanged.
			if(s.Trim().Length == 0) return;
			SdtWFSDTXPDLCoordinate oSdt;
			XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(),"GXflow");
			StringReader oSR=new StringReader(s);
			oSdt= (SdtWFSDTXPDLCoordinate)(oXmlSerializer.Deserialize(oSR));
			oSR.Close();
			SdtWFSDTXPDLCoordinate obj = this;
			// Copies only X and Y from the deserialized instance, so this object keeps its own
			// context.
			obj.gxTpr_X = oSdt.gxTpr_X;
			obj.gxTpr_Y = oSdt.gxTpr_Y;
		}
		#endregion
		#region Xml

		/// <summary>
		/// Scans child elements until the closing tag of the opening one, and X and Y take the
		/// current node's Value. Any other child adds to context.sSOAPErrMsg and sets formatError
		/// to minus the number of children counted, which stops the loop. For example, an unknown
		/// second child returns -2.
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
					if ( StringUtil.StrCmp2(oReader.LocalName, "X" ) )
					{
						gxTv_SdtWFSDTXPDLCoordinate_X = oReader.Value;
						if ( formatError > 0 )
						{
							readOk = 1;
						}
						formatError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Y" ) )
					{
						gxTv_SdtWFSDTXPDLCoordinate_Y = oReader.Value;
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
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "")==0 )
			{
				sName = "WFSDTXPDLCoordinate";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "")==0 )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// The ten-character [*:nosend] marker writes no xmlns attribute and is removed before
			// the namespace comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Trailing blanks are trimmed only in the output; the stored values keep them.
			oWriter.WriteElement("X", StringUtil.RTrim( gxTv_SdtWFSDTXPDLCoordinate_X));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Y", StringUtil.RTrim( gxTv_SdtWFSDTXPDLCoordinate_Y));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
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
			// X and Y are added on every call, whatever their values.
			AddObjectProperty("X", gxTv_SdtWFSDTXPDLCoordinate_X, false);
			AddObjectProperty("Y", gxTv_SdtWFSDTXPDLCoordinate_Y, false);
}
		[  SoapElement(ElementName="X" )]
		[XmlElement(ElementName="X"   )]
		public string gxTpr_X
		{
			get { 
				return gxTv_SdtWFSDTXPDLCoordinate_X; 
			}
			set { 
				gxTv_SdtWFSDTXPDLCoordinate_X = value;
			}
		}

		[  SoapElement(ElementName="Y" )]
		[XmlElement(ElementName="Y"   )]
		public string gxTpr_Y
		{
			get { 
				return gxTv_SdtWFSDTXPDLCoordinate_Y; 
			}
			set { 
				gxTv_SdtWFSDTXPDLCoordinate_Y = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets both values and the tag name; the context constructor calls it.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTXPDLCoordinate_X = "";
			gxTv_SdtWFSDTXPDLCoordinate_Y = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName hold readxml state across loop iterations; X and Y
		/// hold the point's values untrimmed.
		/// </summary>
		protected Int16 readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTXPDLCoordinate_X;
		protected string gxTv_SdtWFSDTXPDLCoordinate_Y;
		protected string sTagName;


		#endregion

	}

}
