/*
 * Holds one additional login parameter as an id and value string pair and converts it to and from
 * XML and JSON. There are two XML paths. ToXml and FromXml use the .NET XmlSerializer, driven by
 * the attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer
 * element by element, matching names in the "GAM" namespace. Both strings start empty, either in
 * the parameterless serialization constructor or in initialize, which the context constructor
 * calls after storing the context. ToJSON emits the same two element names used in XML.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="GAMWSLoginInAddParSDT" )]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="GAMWSLoginInAddParSDT" , Namespace="GAM" )]
	[System.ServiceModel.XmlSerializerFormat]
    [Serializable]
	public class Sdtgamwslogin_v10GAMWSLoginInAddParSDT : GxUserType
	{
		public Sdtgamwslogin_v10GAMWSLoginInAddParSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue = "";
		}

		public Sdtgamwslogin_v10GAMWSLoginInAddParSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. Nothing in this class
		/// adds entries to it, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// Serializes the whole object into an in-memory stream, then reads it back as a string.
		/// includeHeader only decides whether the XML declaration is written; includeState and name
		/// are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string result;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream mem = new System.IO.MemoryStream();
			XmlWriter xw;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = !includeHeader;

			xw = XmlWriter.Create(mem, wSettings);
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// carry no prefix.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(xw, this, ns);
				

			// Serialize leaves the stream position at the end, so it is rewound before being read
			// back.
			mem.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(mem);
			result = sr.ReadToEnd();
			mem.Close();
			return result;
		}

		/// <summary>
		/// A blank or whitespace-only string leaves both values unchanged. Otherwise the text is
		/// deserialized into a temporary instance and its two values are copied onto this one, so
		/// callers keep their reference.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v10GAMWSLoginInAddParSDT deserialized ;
			XmlSerializer ser = new XmlSerializer(this.GetType(),"GAM");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (Sdtgamwslogin_v10GAMWSLoginInAddParSDT)ser.Deserialize(sr);
			sr.Close();
			Sdtgamwslogin_v10GAMWSLoginInAddParSDT obj;
			obj = this;
			obj.gxTpr_Gamaddparid=deserialized.gxTpr_Gamaddparid;
			obj.gxTpr_Gamaddparvalue=deserialized.gxTpr_Gamaddparvalue;
		}

		/// <summary>
		/// Reads child elements until the opening element's end. Each child is matched by local
		/// name in the "GAM" namespace. GXSoapError starts at 1 and then takes each Read status. If
		/// a pass matches neither name, readOk stays 0 and the raw XML is appended to
		/// context.sSOAPErrMsg. The result then becomes the negated pass count, for example -2 when
		/// the second child is unknown, and that negative value also ends the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError=1 ;
			sTagName = oReader.Name;
			// When IsSimple is nonzero, nothing is read and 1 is returned.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Both checks run in the same pass, so a GAMAddParValue that directly follows
					// GAMAddParId is consumed without starting a new pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMAddParId") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMAddParValue") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to "GAMWSLoginInAddParSDT" and "GAM".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWSLoginInAddParSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute here and has the marker stripped, so "[*:nosend]GAM" is compared below as
			// "GAM".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed, so trailing spaces are not sent.
			oWriter.WriteElement("GAMAddParId", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid));
			// An xmlns of "GAM" is added after a child only when the effective namespace differs,
			// which keeps the children in "GAM" whatever the parent uses.
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("GAMAddParValue", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not used; both fields are always added, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GAMAddParId", gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid, false);
			AddObjectProperty("GAMAddParValue", gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue, false);
			return  ;
		}



		[SoapElement(ElementName="GAMAddParId" )]
		[XmlElement(ElementName="GAMAddParId"  , Namespace="GAM" )]
		public string gxTpr_Gamaddparid
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid = value;
			}
		}

		[SoapElement(ElementName="GAMAddParValue" )]
		[XmlElement(ElementName="GAMAddParValue"  , Namespace="GAM" )]
		public string gxTpr_Gamaddparvalue
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue = value;
			}
		}
		#endregion

		/// <summary>
		/// Resets both values and sTagName; the context is left as set by the caller.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// readOk and nOutParmCount are per-call scratch values of readxml, reset at the start of
		/// each pass and each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparid ;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_Gamaddparvalue ;
		protected string sTagName;
	}
}
