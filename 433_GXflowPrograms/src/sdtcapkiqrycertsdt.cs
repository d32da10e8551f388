/*
 * Holds three text values (OwnerId, IssuerDNBase64 and SerialNumber) and converts them between the
 * object, XML, JSON and a data-contract REST shape. ToXml and FromXml go through XmlSerializer,
 * which uses the property attributes, while readxml and writexml walk the elements by hand with
 * the GeneXus reader and writer. readxml appends any failure to the SOAP error text of the shared
 * context. ToJSON passes each field to AddObjectProperty. The REST wrapper holds one
 * SdtCAPkiQryCertSDT and forwards each property to it, trimming some values on the way out.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace GXflow.Programs{
	[XmlRoot(ElementName="CAPkiQryCertSDT")]
	[XmlType(TypeName="CAPkiQryCertSDT" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAPkiQryCertSDT : GxUserType
	{
		/// <summary>
		/// Sets the three values to empty strings but leaves context and sTagName unset; the
		/// context constructor goes through initialize instead, which also clears sTagName.
		/// </summary>
		public SdtCAPkiQryCertSDT( )
		{
			gxTv_SdtCAPkiQryCertSDT_Ownerid = "";
			gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64 = "";
			gxTv_SdtCAPkiQryCertSDT_Serialnumber = "";
		
		}

		public SdtCAPkiQryCertSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances, created on the first JsonMap call, and empty when created.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Returns the name mapped to value, or null when the table has no entry for it, which
		/// holds for every key while the table stays empty.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			XmlSerializer ser;
			MemoryStream stream;
			XmlWriter writer;
			XmlSerializerNamespaces ns;
			XmlWriterSettings settings;
			StreamReader reader;

			// The XML declaration is written only when includeHeader is true; sNameSpace becomes
			// the default namespace, and binding the empty prefix to it keeps the elements
			// unprefixed.
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = includeHeader==false;
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			stream = new MemoryStream();
			writer = XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Rewinds the memory stream so the reader returns the whole document just written.
			stream.Seek(0, SeekOrigin.Begin);

			reader = new StreamReader(stream);
			outStr = reader.ReadToEnd();
			stream.Close();

			return outStr;
		}

		public override void FromXml(string s, string name)
		{
			SdtCAPkiQryCertSDT sdt;

			// Blank or whitespace-only input returns early and leaves the current values
			// untouched.
			if (s.Trim().Length == 0)
				return;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");

			StringReader sr = new StringReader(s);

			// Deserializes into a new instance with the GXflow namespace, then copies its three
			// values into this object.
			sdt = (SdtCAPkiQryCertSDT)(ser.Deserialize(sr));
			sr.Close();

			gxTpr_Ownerid = sdt.gxTpr_Ownerid;
			gxTpr_Issuerdnbase64 = sdt.gxTpr_Issuerdnbase64;
			gxTpr_Serialnumber = sdt.gxTpr_Serialnumber;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short ErrCode = 1;
			// Remembers the opening tag so the loop can stop at its matching end tag.
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				ErrCode = oReader.Read();
				nOutParmCount = 0;

				// Loops until the reader is back on a node named like the opening tag that is not
				// node type 1, or until a read fails. The three checks are not exclusive: after
				// one element is read the reader advances, so a later check in the same pass can
				// consume the element that follows.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ErrCode > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "OwnerId") )
					{
						gxTv_SdtCAPkiQryCertSDT_Ownerid = oReader.Value;
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IssuerDNBase64") )
					{
						gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64 = oReader.Value;
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SerialNumber") )
					{
						gxTv_SdtCAPkiQryCertSDT_Serialnumber = oReader.Value;
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					// Counts passes; a pass that matched no known element turns its count into a
					// negative error code and appends the raw XML to the context error text. For
					// example, an unknown element on the third pass returns -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						ErrCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return ErrCode ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// An empty or blank name falls back to CAPkiQryCertSDT, and an empty or blank
			// namespace falls back to GXflow.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "CAPkiQryCertSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] suppresses the xmlns
			// attribute and is stripped. For example, [*:nosend]GXflow (16 characters) keeps its
			// right 6, GXflow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			// Values are written right-trimmed; after each element an xmlns of GXflow is added
			// only when the effective namespace is something else.
			oWriter.WriteElement("OwnerId", StringUtil.RTrim( gxTv_SdtCAPkiQryCertSDT_Ownerid));

			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("IssuerDNBase64", StringUtil.RTrim( gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64));

			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("SerialNumber", StringUtil.RTrim( gxTv_SdtCAPkiQryCertSDT_Serialnumber));

			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds the three values as properties named like their XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OwnerId", gxTv_SdtCAPkiQryCertSDT_Ownerid, false);
			AddObjectProperty("IssuerDNBase64", gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64, false);
			AddObjectProperty("SerialNumber", gxTv_SdtCAPkiQryCertSDT_Serialnumber, false);
		}

		[SoapElement(ElementName="OwnerId")]
		[XmlElement(ElementName="OwnerId")]
		public string gxTpr_Ownerid
		{
			get {
				return gxTv_SdtCAPkiQryCertSDT_Ownerid; 
			}
			set {
				gxTv_SdtCAPkiQryCertSDT_Ownerid = value;
			}
		}

		[SoapElement(ElementName="IssuerDNBase64")]
		[XmlElement(ElementName="IssuerDNBase64")]
		public string gxTpr_Issuerdnbase64
		{
			get {
				return gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64; 
			}
			set {
				gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64 = value;
			}
		}

		[SoapElement(ElementName="SerialNumber")]
		[XmlElement(ElementName="SerialNumber")]
		public string gxTpr_Serialnumber
		{
			get {
				return gxTv_SdtCAPkiQryCertSDT_Serialnumber; 
			}
			set {
				gxTv_SdtCAPkiQryCertSDT_Serialnumber = value;
			}
		}

		/// <summary>
		/// Resets the three values and the tag name to empty strings.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCAPkiQryCertSDT_Ownerid = "";
			gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64 = "";
			gxTv_SdtCAPkiQryCertSDT_Serialnumber = "";
			sTagName = "";
		}

		/// <summary>
		/// readOk and nOutParmCount are working state of readxml: whether the current pass matched
		/// an element, and how many passes have run.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtCAPkiQryCertSDT_Ownerid;
		protected string gxTv_SdtCAPkiQryCertSDT_Serialnumber;
		protected string sTagName;
		protected string gxTv_SdtCAPkiQryCertSDT_Issuerdnbase64;
	}
	/// <summary>
	/// Data-contract view over one SdtCAPkiQryCertSDT; reads and writes go straight to the wrapped
	/// instance, so a change through either object shows in both.
	/// </summary>
	[DataContract(Name="CAPkiQryCertSDT", Namespace="GXflow")]
	public class SdtCAPkiQryCertSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiQryCertSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAPkiQryCertSDT_RESTInterface() : base()
		{
		}

		public SdtCAPkiQryCertSDT_RESTInterface( SdtCAPkiQryCertSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// OwnerId and SerialNumber are returned right-trimmed, so "A1  " becomes "A1", while
		/// IssuerDNBase64 is returned as stored; the setters store values unchanged.
		/// </summary>
		[DataMember(Name="OwnerId", Order=0)]
		public string gxTpr_Ownerid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Ownerid);
			}
			set {
				sdt.gxTpr_Ownerid = value;
			}
		}

		[DataMember(Name="IssuerDNBase64", Order=1)]
		public string gxTpr_Issuerdnbase64
		{
			get {
				return sdt.gxTpr_Issuerdnbase64;
			}
			set {
				sdt.gxTpr_Issuerdnbase64 = value;
			}
		}

		[DataMember(Name="SerialNumber", Order=2)]
		public string gxTpr_Serialnumber
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Serialnumber);
			}
			set {
				sdt.gxTpr_Serialnumber = value;
			}
		}


		/// <summary>
		/// Casts the base class's Sdt to this type; setting it replaces the wrapped instance.
		/// </summary>
		public SdtCAPkiQryCertSDT sdt
		{
			get { 
				return (SdtCAPkiQryCertSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the members; that serializer does not
		/// call constructors, so without this the property setters would write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAPkiQryCertSDT() ;
			}
		}
	}
}
