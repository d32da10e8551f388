/*
 * Holds three string values, Id, Token and Value, and converts them to and from XML and JSON. The
 * parameterless constructor sets all three to empty strings so XmlSerializer can build instances;
 * the context constructor stores the context and calls initialize, and readxml depends on that
 * context for its error text. XML goes either through the framework XmlSerializer (ToXml, FromXml)
 * or through the streaming readxml/writexml pair, both using elements Id, Token and Value in
 * namespace "GAM". readOk, nOutParmCount and sTagName are per-instance scratch state used only
 * while readxml runs.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	/// <summary>
	/// SDT: GAMWSLoginCusParSDT
	/// </summary>
	[XmlRoot(ElementName="GAMWSLoginCusParSDT")]
	[XmlType(TypeName="GAMWSLoginCusParSDT" , Namespace="GAM" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgamwslogin_v20GAMWSLoginCusParSDT : GxUserType
	{
		public Sdtgamwslogin_v20GAMWSLoginCusParSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value = "";

		}

		/// <summary>
		/// Use this constructor before calling readxml, because readxml appends to
		/// context.sSOAPErrMsg; the parameterless constructor does not assign context.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginCusParSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so all instances share it; it is created empty on the first JsonMap call and
		/// nothing in this class adds entries, so the Hashtable indexer returns null for every key.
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
		/// <summary>
		/// Serializes this object through XmlSerializer into a MemoryStream and reads the bytes
		/// back as a string, so the result is XML text. When includeHeader is false the XML
		/// declaration is omitted, and sNameSpace becomes the default namespace with an empty
		/// prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string json;
			XmlSerializer ser;
			var stringwriter = new System.IO.MemoryStream();
			var writer = XmlWriter.Create(stringwriter, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			var xns = new System.Xml.Serialization.XmlSerializerNamespaces();
			xns.Add(string.Empty, sNameSpace);
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			ser.Serialize(writer, this, xns);
			// The stream position sits at the end after writing, so reading without rewinding
			// would return an empty string.
			stringwriter.Seek(0, System.IO.SeekOrigin.Begin);
			var sr = new StreamReader(stringwriter);
			json = sr.ReadToEnd();
			stringwriter.Close();
			return json;
		}


		/// <summary>
		/// s must not be null, because Trim is called on it; empty or whitespace-only input returns
		/// with this object unchanged.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v20GAMWSLoginCusParSDT deserialized;
			XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");
			var stringreader = new System.IO.StringReader(s);
			deserialized = (Sdtgamwslogin_v20GAMWSLoginCusParSDT)ser.Deserialize(stringreader);
			stringreader.Close();
			// The values are copied into this instance rather than replacing it, so the object
			// keeps its own context.
			Sdtgamwslogin_v20GAMWSLoginCusParSDT obj = this;
			obj.gxTpr_Id = deserialized.gxTpr_Id;
			obj.gxTpr_Token = deserialized.gxTpr_Token;
			obj.gxTpr_Value = deserialized.gxTpr_Value;
		}
		/// <summary>
		/// Returns 1 or another positive value on success. On a child it cannot match, it returns
		/// minus the number of loop passes so far; for example, an unknown element on the third
		/// pass gives -3 and stops the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading until the reader is back on a node named like the opening tag
				// whose NodeType is not 1, or until a read fails.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// A child is taken only when the local name matches, NodeType is not 2 and the
					// namespace is exactly "GAM". The three tests run in sequence within one pass,
					// so consecutive Id, Token and Value elements can all be consumed in a single
					// iteration.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ))
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id = oReader.Value;
						// The value is stored first; readOk is set only if the previous read
						// succeeded, and then the reader advances.
						if ( GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Token") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ))
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token = oReader.Value;
						if ( GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ))
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value = oReader.Value;
						if ( GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// No field matched in this pass: the tag name and the raw XML of the node are
					// appended to the shared SOAP error text.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Delegates with sIncludeState set to true.
			writexml(oWriter, sName, sNameSpace, true);
		}

		[System.Xml.Serialization.XmlElement(ElementName="Id", Namespace="GAM")]
		[System.Xml.Serialization.SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="Token", Namespace="GAM")]
		[System.Xml.Serialization.SoapElement(ElementName="Token")]
		public string gxTpr_Token
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="Value", Namespace="GAM")]
		[System.Xml.Serialization.SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value = value;
			}
		}

		/// <summary>
		/// A blank name defaults to "GAMWSLoginCusParSDT" and a blank namespace to "GAM". If the
		/// namespace begins with the 10-character marker "[*:nosend]", no xmlns attribute is
		/// written and the marker is stripped; for example, "[*:nosend]GAM" becomes "GAM".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GAMWSLoginCusParSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Values are right-trimmed on output, so trailing spaces do not survive a round trip.
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id));
			// An xmlns="GAM" attribute is written right after each child only when the effective
			// namespace is not "GAM".
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}

			oWriter.WriteElement("Token", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}

			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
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
			// Adds the three values under the keys Id, Token and Value.
			AddObjectProperty("Id", gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id, false);
			AddObjectProperty("Token", gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token, false);
			AddObjectProperty("Value", gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value, false);
		}

		/// <summary>
		/// Resets the three values and sTagName to empty strings; readOk and nOutParmCount keep
		/// their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value = "";
			sTagName = "";
			return  ;
		}

		#region Declaration

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Id;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Token;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginCusParSDT_Value;
		protected string sTagName;
		#endregion
	}
}
