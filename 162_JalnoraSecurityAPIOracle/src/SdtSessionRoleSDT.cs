/*
 * Serializes a session role made of a numeric Id and a text ExternalId. It writes and reads the
 * role through the standard XmlSerializer (ToXml, FromXml) and through hand-written GeneXus reader
 * and writer passes (readxml, writexml), and emits it as JSON. readxml reports unknown elements
 * through the context's SOAP error message. A REST wrapper exposes the same pair as a data
 * contract, sending Id as text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Session role record with a numeric Id and a textual ExternalId, sent as XML, SOAP and JSON
	/// in the jalnora.security namespace.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[XmlType(TypeName = "SessionRoleSDT", Namespace = "jalnora.security")]
	[XmlRoot(ElementName = "SessionRoleSDT")]
	public partial class SdtSessionRoleSDT : GxUserType
	{
		/// <summary>
		/// Starts ExternalId as an empty string rather than null; Id defaults to 0.
		/// </summary>
		public SdtSessionRoleSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtSessionRoleSDT_Externalid = "";

		}

		/// <summary>
		/// The context constructor is the only one here that sets context, which readxml's error
		/// path writes to.
		/// </summary>
		public SdtSessionRoleSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// No entries are ever added to the shared static mapper in this class, so every key maps
		/// to null.
		/// </summary>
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
			string s;
			// The serializer uses the namespace passed in, while FromXml always reads with
			// jalnora.security.
			XmlSerializer xs = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter xmlWriter = XmlWriter.Create(memoryStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });

			XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
			xmlNamespaces.Add(string.Empty, sNameSpace);

			xs.Serialize(xmlWriter, this, xmlNamespaces);
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(memoryStream);
			s = reader.ReadToEnd();
			memoryStream.Close();
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// Blank input returns without touching Id or ExternalId.
			if (s.Trim().Length == 0) return;
			XmlSerializer xs = new XmlSerializer(GetType(),"jalnora.security");
			StringReader stringReader = new StringReader(s);
			SdtSessionRoleSDT p = (SdtSessionRoleSDT)xs.Deserialize(stringReader) ;
			stringReader.Close();
			
			// Both values come from a separately deserialized instance, so this object keeps its
			// context and tag state.
			SdtSessionRoleSDT obj = this;
			obj.gxTpr_Id = p.gxTpr_Id;
			obj.gxTpr_Externalid = p.gxTpr_Externalid;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short readResult = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading until the reader returns to the starting tag name with a node type
				// other than 1, or a read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
				{
					readOk = 0;
					// The two checks run in sequence in one pass, so an Id followed directly by
					// ExternalId is consumed in a single iteration and nOutParmCount rises by one.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// Id text is parsed with "." as the decimal separator and truncated to
						// long, so "15" gives 15.
						gxTv_SdtSessionRoleSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalId") )
					{
						gxTv_SdtSessionRoleSDT_Externalid = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched neither element appends the tag name and raw XML to
					// context.sSOAPErrMsg and returns minus the pass count, which ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						readResult = (short)(nOutParmCount*-1);
					}
				}
			}
			return readResult ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "SessionRoleSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A leading "[*:nosend]" suppresses the outer xmlns and is removed, leaving the rest
			// as the effective namespace for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str renders Id in 12 characters with no decimals and Trim removes the padding, so 7
			// is written as "7".
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSessionRoleSDT_Id), 12, 0)));
			// Each child carries its own xmlns only when the outer namespace differs from
			// jalnora.security.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtSessionRoleSDT_Externalid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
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
			// JSON holds Id as a number, unlike the REST wrapper, which sends it as text.
			AddObjectProperty("Id", gxTv_SdtSessionRoleSDT_Id, false);


			AddObjectProperty("ExternalId", gxTv_SdtSessionRoleSDT_Externalid, false);

		}

		#region Properties

		[XmlElement(ElementName = "Id")]
		[SoapElement(ElementName = "Id")]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtSessionRoleSDT_Id;
			}

			set {
				gxTv_SdtSessionRoleSDT_Id = value;
			}

		}
		[SoapElement(ElementName = "ExternalId")]
		[XmlElement(ElementName = "ExternalId")]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtSessionRoleSDT_Externalid;
			}

			set {
				gxTv_SdtSessionRoleSDT_Externalid = value;
			}

		}

		#endregion
		/// <summary>
		/// Called only by the context constructor; it resets ExternalId to empty and clears
		/// sTagName.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSessionRoleSDT_Externalid = "";
			sTagName = "";
		}

		#region Declaration

		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtSessionRoleSDT_Id ;
		protected string sTagName;
		protected string gxTv_SdtSessionRoleSDT_Externalid ;

		#endregion
	}
	#region Rest interface


	[System.Runtime.Serialization.DataContractAttribute(Name = @"SessionRoleSDT", Namespace = "jalnora.security")]
	public class SdtSessionRoleSDT_RESTInterface : GxGenericCollectionItem<SdtSessionRoleSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionRoleSDT_RESTInterface() : base()
		{	
		}

		public SdtSessionRoleSDT_RESTInterface( SdtSessionRoleSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Id is exposed as text: reads format it with Str and LTrim, and writes parse it back with
		/// NumberUtil.Val, so "123" stores 123.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Id", Order = 0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
			}
			set { 
				 sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ExternalId", Order = 1)]
		public  string gxTpr_Externalid
		{
			get { 
				return sdt.gxTpr_Externalid;
			}
			set { 
				 sdt.gxTpr_Externalid = value;
			}
		
		}

		#endregion

		#region Wrapper methods

		public SdtSessionRoleSDT sdt
		{
			get { 
				return (SdtSessionRoleSDT)Sdt; 
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped role
		/// before the Id and ExternalId setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionRoleSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
