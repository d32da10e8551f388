/*
 * Holds an error record made of a short numeric code and a text message, and converts it to and
 * from XML and JSON. ToXml and FromXml use XmlSerializer, driven by the attributes on the gxTpr_
 * properties. readxml and writexml instead walk a GXXMLReader or GXXMLWriter one element at a
 * time. A second class exposes the same two values as a data contract by delegating to a wrapped
 * SdtErrorSDT.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="ErrorSDT")]
	[XmlType(TypeName="ErrorSDT", Namespace="Knowledgebase")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtErrorSDT : GxUserType
	{
		/// <summary>
		/// Static, so all instances share it; JsonMap creates it empty on first use and nothing in
		/// this class adds entries, so every lookup yields null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected short gxTv_SdtErrorSDT_Code ;

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtErrorSDT_Message ;

		protected string sTagName;

		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Both constructors call initialize so that Message starts as an empty string rather than
		/// null.
		/// </summary>
		public SdtErrorSDT()
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtErrorSDT(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sRetVal;
			// The serializer takes sNameSpace as the default namespace, which ToXml also maps to
			// the empty prefix below so elements carry no prefix.
			XmlSerializer xmlserializer = new XmlSerializer(GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.Serialization.XmlSerializerNamespaces ns;
			System.IO.StreamReader sr;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

			settings.OmitXmlDeclaration = !includeHeader;

			xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlserializer.Serialize(xmlWriter, this, ns);
			// The stream is rewound so that ReadToEnd reads the serialized text from the start
			// instead of from where writing stopped.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new System.IO.StreamReader(stream);
			sRetVal = sr.ReadToEnd();
			stream.Close();
			return sRetVal;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves the current values unchanged.
			if ( s.Trim().Length == 0 ) return;
			SdtErrorSDT obj;
			// Deserialization always uses the "Knowledgebase" namespace. The values are copied
			// from a temporary object so this instance keeps its own context.
			XmlSerializer xmlserializer = new XmlSerializer(GetType(), "Knowledgebase");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj =(SdtErrorSDT) xmlserializer.Deserialize(sr);
			sr.Close();
			this.gxTpr_Code = obj.gxTpr_Code;
			this.gxTpr_Message = obj.gxTpr_Message;
		}

		/// <summary>
		/// Returns a positive value on success. If an iteration matches neither child, the message
		/// is appended to context.sSOAPErrMsg and the return value is minus the iteration count;
		/// for example, an unknown third child returns -3 and ends the loop.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			this.sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Reading continues until the reader reaches the closing tag named like the start
				// element, or an error occurs. A start element (NodeType 1) with that same name
				// does not stop the loop.
				while ( ( ( StringUtil.StrCmp(oReader.Name, this.sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Code") )
					{
						gxTv_SdtErrorSDT_Code = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Both checks run in the same pass, so a Code immediately followed by Message
					// is consumed in one iteration.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Message") )
					{
						gxTv_SdtErrorSDT_Message = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + this.sTagName + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to "ErrorSDT" and "Knowledgebase".
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
			{
				sName = "ErrorSDT";
			}
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character "[*:nosend]" gets no xmlns attribute and
			// is stripped of that prefix. For example, "[*:nosend]Knowledgebase" becomes
			// "Knowledgebase", so the child checks below also add nothing.
			if ( (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0) )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// The code is formatted 4 characters wide with no decimals, then trimmed; 7 becomes
			// "7".
			oWriter.WriteElement("Code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtErrorSDT_Code), 4, 0)));
			// An xmlns="Knowledgebase" attribute is written after each child whenever the
			// effective namespace differs from it.
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtErrorSDT_Message));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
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
			AddObjectProperty("Code", gxTv_SdtErrorSDT_Code, false);

			AddObjectProperty("Message", gxTv_SdtErrorSDT_Message, false);
			return;
		}

		[SoapElement(ElementName="Code" )]
		[XmlElement(ElementName="Code"   )]
		public short gxTpr_Code
		{
			get { 
				return gxTv_SdtErrorSDT_Code ;
			}
			set { 
				gxTv_SdtErrorSDT_Code = value;

			}
		}

		public void gxTv_SdtErrorSDT_Code_SetNull()
		{
			gxTv_SdtErrorSDT_Code = 0;
			return  ;
		}

		/// <summary>
		/// Always false: SetNull only resets Code to 0, so the value is never reported as null.
		/// </summary>
		public bool gxTv_SdtErrorSDT_Code_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Message" )]
		[XmlElement(ElementName="Message"   )]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtErrorSDT_Message ;
			}
			set { 
				gxTv_SdtErrorSDT_Message = value;


			}
		}

		public void gxTv_SdtErrorSDT_Message_SetNull()
		{
			gxTv_SdtErrorSDT_Message = "" ;
			return  ;
		}

		public bool gxTv_SdtErrorSDT_Message_IsNull()
		{
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtErrorSDT_Message = "";
			sTagName = "";
			return  ;
		}

	}
	#region Rest interface
	[DataContract(Name=@"ErrorSDT", Namespace="Knowledgebase")]
	public class SdtErrorSDT_RESTInterface : GxGenericCollectionItem<SdtErrorSDT> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtErrorSDT_RESTInterface() : base()
		{	
		}

		public SdtErrorSDT_RESTInterface( SdtErrorSDT psdt ) : base(psdt)
		{	
		}

		[DataMember(Name=@"Code", Order=0)]
		public Nullable<short> gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code ;
			}
			set { 
				// A missing (null) Code is stored as 0.
				sdt.gxTpr_Code = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name=@"Message", Order=1)]
		public  String gxTpr_Message
		{
			get { 
				// Trailing spaces are removed on read, while the setter stores the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Message) ;
			}

			set { 
				 sdt.gxTpr_Message = (string)(value);
			}
		}

		public SdtErrorSDT sdt
		{
			get { 
				return (SdtErrorSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtErrorSDT() ;
			}
		}
	}
	#endregion
}
