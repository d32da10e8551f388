/*
 * Holds two values, an index path string and a FromBlob short flag, and converts them to and from
 * XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which uses the
 * XmlElement-tagged properties. readxml and writexml walk the GeneXus XML reader and writer
 * element by element instead. The second class exposes the same two values as a JSON data contract
 * by delegating to an inner instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="CAIndexConParmsSDT")]
	[XmlType(TypeName="CAIndexConParmsSDT" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAIndexConParmsSDT : GxUserType
	{

		/// <summary>
		/// This constructor sets only the path to "". Unlike initialize, it leaves sTagName unset.
		/// </summary>
		public SdtCAIndexConParmsSDT( )
		{
			gxTv_SdtCAIndexConParmsSDT_Indexpath = "";
		}

		/// <summary>
		/// Keeps the context, which readxml uses to append error text, and then resets the fields.
		/// </summary>
		public SdtCAIndexConParmsSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The mapper is static and shared by all instances. Nothing in this class adds entries to
		/// it, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value];
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string oXmlString;
			XmlSerializer ser;

			ser = new XmlSerializer(GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader };

			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);

			ser.Serialize(writer, this, ns);

			// Rewinds the stream so the reader starts at the beginning of what the serializer
			// wrote.
			stream.Seek(0, System.IO.SeekOrigin.Begin);

			System.IO.StreamReader reader = new System.IO.StreamReader(stream);
			oXmlString = reader.ReadToEnd();
			stream.Close();
			return oXmlString;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves this object unchanged.
			if (s.Trim().Length == 0) return;
			SdtCAIndexConParmsSDT obj;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stringStream = new System.IO.StringReader(s);
			obj = (SdtCAIndexConParmsSDT)ser.Deserialize(stringStream);
			stringStream.Close();

			// The values are copied from the temporary object into this one, so this instance and
			// its context are kept.
			SdtCAIndexConParmsSDT sdt;
			sdt = this;
			sdt.gxTpr_Indexpath = obj.gxTpr_Indexpath;
			sdt.gxTpr_Fromblob = obj.gxTpr_Fromblob;

		}

		/// <summary>
		/// The loop runs until it reaches the closing tag that matches the opening tag, or until an
		/// error occurs. Each pass tries IndexPath and then FromBlob, and counts the pass. A pass
		/// that matches neither element records an error and returns the negated count, so an
		/// unknown first child gives -1. A simple element returns 1 without reading any children.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "IndexPath") )
					{
						gxTv_SdtCAIndexConParmsSDT_Indexpath = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FromBlob") )
					{
						// The value is parsed with "." as the decimal separator and truncated to
						// short.
						gxTv_SdtCAIndexConParmsSDT_Fromblob = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CAIndexConParmsSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character prefix "[*:nosend]" suppresses the
			// xmlns attribute and has the prefix removed. For example, "[*:nosend]GXflow" writes
			// no xmlns and becomes "GXflow", so the child checks below also write nothing.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("IndexPath", StringUtil.RTrim( gxTv_SdtCAIndexConParmsSDT_Indexpath));
			// When the namespace differs from "GXflow", xmlns="GXflow" is written after each child
			// element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The short is formatted with width 1 and no decimals, then trimmed, so 1 is written
			// as "1".
			oWriter.WriteElement("FromBlob", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAIndexConParmsSDT_Fromblob), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Both fields use the same names here as in the XML forms.
			AddObjectProperty("IndexPath", gxTv_SdtCAIndexConParmsSDT_Indexpath, false);

			AddObjectProperty("FromBlob", gxTv_SdtCAIndexConParmsSDT_Fromblob, false);
		}

		[SoapElement(ElementName="IndexPath")]
		[XmlElement(ElementName="IndexPath")]
		public string gxTpr_Indexpath
		{
			get {
				return gxTv_SdtCAIndexConParmsSDT_Indexpath; 
			}
			set {
				gxTv_SdtCAIndexConParmsSDT_Indexpath = value;
			}
		}
		[SoapElement(ElementName="FromBlob")]
		[XmlElement(ElementName="FromBlob")]
		public short gxTpr_Fromblob
		{
			get {
				return gxTv_SdtCAIndexConParmsSDT_Fromblob; 
			}
			set {
				gxTv_SdtCAIndexConParmsSDT_Fromblob = value;
			}
		}
		protected short gxTv_SdtCAIndexConParmsSDT_Fromblob;
		/// <summary>
		/// Resets the path and the parse tag. FromBlob keeps its default value of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCAIndexConParmsSDT_Indexpath = "";
			sTagName = "";
		}

		
		/// <summary>
		/// readOk, nOutParmCount and sTagName hold parse state for readxml between loop passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected string gxTv_SdtCAIndexConParmsSDT_Indexpath;
	}
	/// <summary>
	/// Delegates each JSON member to an inner SdtCAIndexConParmsSDT, held by the base class as Sdt.
	/// </summary>
	[DataContract(Name = @"CAIndexConParmsSDT", Namespace = "GXflow")]
	public class SdtCAIndexConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAIndexConParmsSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAIndexConParmsSDT_RESTInterface( ) : base()
		{	
		}

		public SdtCAIndexConParmsSDT_RESTInterface( SdtCAIndexConParmsSDT psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="IndexPath", Order=0)]
		public string gxTpr_Indexpath
		{
			get { 
				return sdt.gxTpr_Indexpath;
			}

			set { 
				sdt.gxTpr_Indexpath = value;
			}
		}

		[DataMember(Name="FromBlob", Order=1)]
		public Nullable<short> gxTpr_Fromblob
		{
			get { 
				return sdt.gxTpr_Fromblob;
			}

			set { 
				// A null FromBlob is stored as 0.
				sdt.gxTpr_Fromblob = (short)(value.HasValue ? value.Value : 0);
			}
		}


		#endregion

		public SdtCAIndexConParmsSDT sdt
		{
			get { 
				return (SdtCAIndexConParmsSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the inner object through the parameterless constructor before members are
		/// deserialized, so the setters have something to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAIndexConParmsSDT() ;
			}
		}
	}
}
