/*
 * Holds a flat record of one server's settings: a name, an int port, a base URL and a short
 * secure-protocol value. It has the same four conversion paths as the nested records, but every
 * field is a plain value. readxml assigns each child element straight to its field, parsing the
 * numbers with NumberUtil.Val. writexml formats the numbers with StringUtil.Str. The REST wrapper
 * right-trims the strings and turns null numbers into 0.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.IO;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="AuthenticationWebServiceSDT.Server")]
	[XmlType(TypeName="AuthenticationWebServiceSDT.Server", Namespace="jalnora.security" )]
	[Serializable]
    [XmlSerializerFormat]
	public class SdtAuthenticationWebServiceSDT_Server : GxUserType
    {
        private static System.Collections.Hashtable mapper;

        /// <summary>
        /// Sets the strings to empty, and the numbers default to 0. Like the nested record, it sets
        /// no context, and sTagName stays null.
        /// </summary>
        public SdtAuthenticationWebServiceSDT_Server( )
		{
			/* Constructor for serialization */
			gxTv_SdtAuthenticationWebServiceSDT_Server_Name = "";
			gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl = "";


		}

		/// <summary>
		/// initialize sets the same empty strings and also clears sTagName.
		/// </summary>
		public SdtAuthenticationWebServiceSDT_Server(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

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
			string serialized = "";
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream stream2 = stream;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;


#pragma warning disable SYSLIB0027
			XmlWriter xmlWriter = XmlWriter.Create(stream2, writerSettings);
#pragma warning restore SYSLIB0027
			XmlSerializerNamespaces nameSpaces = new XmlSerializerNamespaces();
			nameSpaces.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, nameSpaces);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			serialized = streamReader.ReadToEnd();
			stream.Close();
			return serialized;
		}

		/// <summary>
		/// s must be non-null, and blank input changes nothing. The four values are copied from a
		/// temporary instance deserialized in the "jalnora.security" namespace.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtAuthenticationWebServiceSDT_Server deserialized;
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			deserialized = (SdtAuthenticationWebServiceSDT_Server)xmlSerializer.Deserialize(reader);
			reader.Close();
			SdtAuthenticationWebServiceSDT_Server sdt = this;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Port = deserialized.gxTpr_Port;
			sdt.gxTpr_Baseurl = deserialized.gxTpr_Baseurl;
			sdt.gxTpr_Secureprotocol = deserialized.gxTpr_Secureprotocol;
		}

		/// <summary>
		/// Follows the same loop and error rules as the nested record. Each matching child is
		/// assigned directly from oReader.Value, and an unmatched child sets a negative result.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && result > 0)
				{
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtAuthenticationWebServiceSDT_Server_Name = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Port"))
					{
						// Val parses with "." as the decimal separator. The cast to int truncates,
						// so "443.9" gives 443, and a value outside the int range makes the cast
						// throw.
						gxTv_SdtAuthenticationWebServiceSDT_Server_Port = (int)NumberUtil.Val(oReader.Value, ".");
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "BaseURL"))
					{
						gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecureProtocol"))
					{
						// The same parsing, narrowed to short. For example, "1" becomes 1.
						gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol = (short)NumberUtil.Val(oReader.Value, ".");
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount * -1);
					}
				}
			}
			return result;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// sIncludeState is not used. A blank sNameSpace is written as an empty xmlns and is not
		/// replaced. Because it then differs from "jalnora.security", every child gets its own
		/// xmlns.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "AuthenticationWebServiceSDT.Server";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// When a parent passes "[*:nosend]jalnora.security", this element gets no xmlns.
				// The stripped value matches, so the children get none either.
				sNameSpace = StringUtil.Right(sNameSpace, StringUtil.Len(sNameSpace) - 10);
			}
			// Strings are written with their trailing spaces removed.
			oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtAuthenticationWebServiceSDT_Server_Name));
			// Each child element gets its own xmlns only when the parent namespace differs from
			// "jalnora.security".
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Formats with width 5 and 0 decimals, then trims the padding. For example, 8080 is
			// written as "8080".
			oWriter.WriteElement("Port", StringUtil.Trim(StringUtil.Str(gxTv_SdtAuthenticationWebServiceSDT_Server_Port, 5, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("BaseURL", StringUtil.RTrim(gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Uses width 1 and 0 decimals, so 1 is written as "1".
			oWriter.WriteElement("SecureProtocol", StringUtil.Trim(StringUtil.Str(gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol, 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// includeState is not used. All four fields are always added, including empty strings and
		/// zeros.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtAuthenticationWebServiceSDT_Server_Name, false);

			AddObjectProperty("Port", gxTv_SdtAuthenticationWebServiceSDT_Server_Port, false);

			AddObjectProperty("BaseURL", gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl, false);

			AddObjectProperty("SecureProtocol", gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol, false);
		}
		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationWebServiceSDT_Server_Name;
			}
			set {
				gxTv_SdtAuthenticationWebServiceSDT_Server_Name = value;
			}
		}

		[SoapElement(ElementName="Port")]
		[XmlElement(ElementName="Port")]
		public int gxTpr_Port
		{
			get {
				return gxTv_SdtAuthenticationWebServiceSDT_Server_Port;
			}
			set {
				gxTv_SdtAuthenticationWebServiceSDT_Server_Port = value;
			}
		}

		[SoapElement(ElementName="BaseURL")]
		[XmlElement(ElementName="BaseURL")]
		public string gxTpr_Baseurl
		{
			get {
				return gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl;
			}
			set {
				gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl = value;
			}
		}

		[SoapElement(ElementName="SecureProtocol")]
		[XmlElement(ElementName="SecureProtocol")]
		public short gxTpr_Secureprotocol
		{
			get {
				return gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol;
			}
			set {
				gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol = value;
			}
		}



		public void initialize()
		{
			gxTv_SdtAuthenticationWebServiceSDT_Server_Name = "";
			gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl = "";
			sTagName = "";
		}

		protected short gxTv_SdtAuthenticationWebServiceSDT_Server_Secureprotocol;

		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtAuthenticationWebServiceSDT_Server_Port;
		protected string gxTv_SdtAuthenticationWebServiceSDT_Server_Name;
		protected string gxTv_SdtAuthenticationWebServiceSDT_Server_Baseurl;
		protected string sTagName;

}
	#region Rest interface
	[DataContract(Name=@"AuthenticationWebServiceSDT.Server", Namespace="jalnora.security")]
	public class SdtAuthenticationWebServiceSDT_Server_RESTInterface : GxGenericCollectionItem<SdtAuthenticationWebServiceSDT_Server>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationWebServiceSDT_Server_RESTInterface() : base()
		{
		}

		public SdtAuthenticationWebServiceSDT_Server_RESTInterface(SdtAuthenticationWebServiceSDT_Server psdt) : base(psdt)
		{
		}




		/// <summary>
		/// Trailing spaces are removed on read only. The setter stores the value unchanged.
		/// </summary>
		[DataMember(Name="Name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}


		/// <summary>
		/// The getter always returns a value, and the setter stores 0 when the incoming value is
		/// null.
		/// </summary>
		[DataMember(Name="Port", Order=1)]
		public Nullable<int> gxTpr_Port
		{
			get {
				return sdt.gxTpr_Port;
			}
			set {
				sdt.gxTpr_Port = value.HasValue ? value.Value : 0;
			}
		}


		[DataMember(Name="BaseURL", Order=2)]
		public string gxTpr_Baseurl
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Baseurl);
			}
			set {
				sdt.gxTpr_Baseurl = value;
			}
		}


		/// <summary>
		/// A null incoming value is stored as 0, the same as Port.
		/// </summary>
		[DataMember(Name="SecureProtocol", Order=3)]
		public Nullable<short> gxTpr_Secureprotocol
		{
			get {
				return sdt.gxTpr_Secureprotocol;
			}
			set {
				sdt.gxTpr_Secureprotocol = value.HasValue ? value.Value : (short)0;
			}
		}

		public SdtAuthenticationWebServiceSDT_Server sdt
		{
			get {
				return (SdtAuthenticationWebServiceSDT_Server)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates an empty record before
		/// the member setters write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationWebServiceSDT_Server() ;
			}
		}
	}
	#endregion
}
