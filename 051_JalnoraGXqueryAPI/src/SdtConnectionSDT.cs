/*
 * Holds a connection description made of a host, a base URL, a short port number and a secure
 * flag, and converts it to and from XML and JSON. ToXml and FromXml go through XmlSerializer,
 * driven by the attributes on the class. readxml and writexml walk the elements by hand with the
 * GeneXus XML reader and writer, using the element names Host, BaseURL, Port and Secure in that
 * order. A separate data-contract wrapper exposes the same four values for REST by reading and
 * writing a wrapped instance.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// The XML attributes give XmlSerializer the root name ConnectionSDT and the type namespace
	/// Knowledgebase. The hand-written readxml and writexml repeat these names as literals, so
	/// renaming one side alone breaks round trips between the two paths.
	/// </summary>
	[XmlRoot(ElementName="ConnectionSDT")]
	[XmlType(TypeName="ConnectionSDT" , Namespace="Knowledgebase" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtConnectionSDT : GxUserType
	{
		/// <summary>
		/// Used by serializers and, unlike the other constructor, assigns no context. Both
		/// constructors record the calling assembly and then run initialize to set the strings to
		/// empty.
		/// </summary>
		public SdtConnectionSDT( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtConnectionSDT(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Shared by all instances and created on first use. Nothing in this class adds entries, so
		/// JsonMap returns null for every key.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			// The given namespace is the serializer's default namespace. Below, it is also bound
			// to the empty prefix, so elements are written without a prefix.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter xmlWriter;
			
			XmlWriterSettings settings = new XmlWriterSettings();
			// includeHeader controls only whether the XML declaration is written.
			settings.OmitXmlDeclaration = !includeHeader;
			
			xmlWriter = XmlWriter.Create(memoryStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, ns);

			// Rewinds the buffer the writer filled, so the reader sees the whole document from its
			// start.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			sXml = streamReader.ReadToEnd();
			
			memoryStream.Close();
			
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves every field as it was.
			if (s.Trim().Length == 0)
				return;
			
			SdtConnectionSDT deserialized;
			// Always reads in the Knowledgebase namespace, whatever namespace ToXml was given.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader streamReader = new System.IO.StringReader(s);

			deserialized = (SdtConnectionSDT)xmlSerializer.Deserialize(streamReader);

			streamReader.Close();
			
			// Copies values into this instance instead of replacing it, so callers holding this
			// reference, and its context, see the new host, URL, port and secure flag.
			SdtConnectionSDT sdt = this;
			sdt.gxTpr_Host = deserialized.gxTpr_Host;
			sdt.gxTpr_Baseurl = deserialized.gxTpr_Baseurl;
			sdt.gxTpr_Port = deserialized.gxTpr_Port;
			sdt.gxTpr_Secure = deserialized.gxTpr_Secure;
		}

		/// <summary>
		/// Reads the element the reader stands on and returns a positive value on success. Each
		/// pass of the loop consumes the known children in the order Host, BaseURL, Port, Secure. A
		/// pass that matches none appends to context.sSOAPErrMsg and returns the negated pass
		/// count, which also ends the loop; for example, -3 when the third pass meets an unknown
		/// element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A simple element skips the loop, so the fields keep their values and 1 is returned.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues until the reader is back at a node named like the opening tag that is
				// not node type 1, or until a read or a match fails.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 )) && (GXSoapError > 0))
				{
					readOk = 0;
					// The checks are separate ifs, not else-ifs. After one field's Read the next
					// check already sees the following element, so Host followed by BaseURL are
					// both taken in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Host") )
					{
						gxTv_SdtConnectionSDT_Host = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "BaseURL") )
					{
						gxTv_SdtConnectionSDT_Baseurl = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Port") )
					{
						// Parsed as a number with a dot as decimal separator, then cast to short.
						gxTv_SdtConnectionSDT_Port = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Secure") )
					{
						// Only the exact texts true and 1 give true; any other text gives false.
						gxTv_SdtConnectionSDT_Secure = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes so that a failure can be reported by its position.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Without a state argument, the full form is called with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to ConnectionSDT and Knowledgebase.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "ConnectionSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
			// attribute on the start element. The marker is then stripped, so
			// [*:nosend]Knowledgebase becomes Knowledgebase for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Host", StringUtil.RTrim( gxTv_SdtConnectionSDT_Host));
			// When the effective namespace is not Knowledgebase, an xmlns attribute of
			// Knowledgebase is written after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("BaseURL", StringUtil.RTrim( gxTv_SdtConnectionSDT_Baseurl));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			// Port is formatted by Str with length 4 and no decimals, then trimmed; for example,
			// 80 gives 80.
			oWriter.WriteElement("Port", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtConnectionSDT_Port), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Secure", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtConnectionSDT_Secure)));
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
		/// <summary>
		/// All four fields are added every time; includeState does not change the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Host", gxTv_SdtConnectionSDT_Host, false);


			AddObjectProperty("BaseURL", gxTv_SdtConnectionSDT_Baseurl, false);


			AddObjectProperty("Port", gxTv_SdtConnectionSDT_Port, false);


			AddObjectProperty("Secure", gxTv_SdtConnectionSDT_Secure, false);
			return;
		}

		[XmlElement(ElementName="Host")]
		[SoapElement(ElementName="Host" )]
		public string gxTpr_Host
		{
			get {
				return gxTv_SdtConnectionSDT_Host; 
			}

			set {
				gxTv_SdtConnectionSDT_Host = value;
			}
		
		}

		/// <summary>
		/// Resets to an empty string. Host has no separate null state, so the matching IsNull
		/// always returns false.
		/// </summary>
		public void gxTv_SdtConnectionSDT_Host_SetNull()
		{
			gxTv_SdtConnectionSDT_Host = "";
			return  ;
		}

		public bool gxTv_SdtConnectionSDT_Host_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="BaseURL" )]
		[XmlElement(ElementName="BaseURL")]
		public string gxTpr_Baseurl
		{
			get {
				return gxTv_SdtConnectionSDT_Baseurl; 
			}

			set {
				gxTv_SdtConnectionSDT_Baseurl = value;
			}
		
		}

		public void gxTv_SdtConnectionSDT_Baseurl_SetNull()
		{
			gxTv_SdtConnectionSDT_Baseurl = "";
			return  ;
		}

		public bool gxTv_SdtConnectionSDT_Baseurl_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Port" )]
		[XmlElement(ElementName="Port")]
		public short gxTpr_Port
		{
			get {
				return gxTv_SdtConnectionSDT_Port; 
			}

			set {
				gxTv_SdtConnectionSDT_Port = value;
			}
		
		}

		public void gxTv_SdtConnectionSDT_Port_SetNull()
		{
			gxTv_SdtConnectionSDT_Port = 0;
			return  ;
		}

		public bool gxTv_SdtConnectionSDT_Port_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Secure")]
		[SoapElement(ElementName="Secure" )]
		public bool gxTpr_Secure
		{
			get {
				return gxTv_SdtConnectionSDT_Secure; 
			}

			set {
				gxTv_SdtConnectionSDT_Secure = value;
			}
		
		}

		public void gxTv_SdtConnectionSDT_Secure_SetNull()
		{
			gxTv_SdtConnectionSDT_Secure = false;
			return  ;
		}

		public bool gxTv_SdtConnectionSDT_Secure_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the two strings and the tag name are set here; Port and Secure keep their field
		/// defaults of 0 and false.
		/// </summary>
		public  void initialize()
		{
			gxTv_SdtConnectionSDT_Host = "";
			gxTv_SdtConnectionSDT_Baseurl = "";
			sTagName = "";
		}

		#region Properties



		protected short gxTv_SdtConnectionSDT_Port;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtConnectionSDT_Host;
		protected string gxTv_SdtConnectionSDT_Baseurl;
		protected string sTagName;
		protected bool gxTv_SdtConnectionSDT_Secure;
		protected Assembly constructorCallingAssembly;
		#endregion
	}
	#region Rest interface

	/// <summary>
	/// Data-contract view of a ConnectionSDT for REST. Each property reads or writes the wrapped
	/// instance, and the string getters trim trailing spaces.
	/// </summary>
	[DataContract(Name = @"ConnectionSDT", Namespace = "Knowledgebase")]
	public class SdtConnectionSDT_RESTInterface : GxGenericCollectionItem<SdtConnectionSDT>, IRequiresSessionState
	{
		public SdtConnectionSDT_RESTInterface() : base()
		{	
			/* Constructor for serialization */
		}

		public SdtConnectionSDT_RESTInterface(SdtConnectionSDT psdt) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name = @"Host", Order = 0)]
		public  string gxTpr_Host
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Host); 
			}
			set { 
				 sdt.gxTpr_Host = value;
			}
		}

		[DataMember(Name = @"BaseURL", Order = 1)]
		public  string gxTpr_Baseurl
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Baseurl); 
			}
			set { 
				 sdt.gxTpr_Baseurl = value;
			}
		}

		[DataMember(Name = @"Port", Order = 2)]
		public Nullable<short> gxTpr_Port
		{
			get { 
				return sdt.gxTpr_Port;
			}
			set { 
				 // A null port from the client is stored as 0; the getter never returns null.
				 sdt.gxTpr_Port = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"Secure", Order = 3)]
		public  bool gxTpr_Secure
		{
			get { 
				return sdt.gxTpr_Secure;
			}
			set { 
				 sdt.gxTpr_Secure = value;
			}
		}

		#endregion

		public SdtConnectionSDT sdt
		{
			get { 
				return (SdtConnectionSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the properties. That deserializer does
		/// not run constructors, so this creates the wrapped instance the setters need.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtConnectionSDT() ;
			}
		}
	}
	#endregion
}
