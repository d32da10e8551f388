/*
 * Carries the login parameters (session type, application id, authentication type name, user name,
 * password and remember-user type) and converts them to and from XML, SOAP-style XML and JSON.
 * ToXml and FromXml go through XmlSerializer and the XmlElement attributes on the gxTpr_
 * properties. readxml and writexml walk a GXXMLReader or GXXMLWriter element by element. ToJSON
 * pushes each field through AddObjectProperty. The REST wrapper class exposes the same fields
 * under a DataContract, turning nullable numbers into 0 and carrying the 64-bit application id as
 * a string.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Six protected fields hold the data. Each is reached through a gxTpr_ property whose
	/// XmlElement name is the element name used by every serializer in this class.
	/// </summary>
	[XmlRoot(ElementName="GAMAuthenticationLoginPar")]
	[XmlType(TypeName="GAMAuthenticationLoginPar", Namespace="jalnora.security")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMAuthenticationLoginPar : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build the temporary instance in
		/// FromXml, and checkSdt in the REST wrapper uses it as well; it does not assign context.
		/// </summary>
		public SdtGAMAuthenticationLoginPar( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			// initialize runs in both constructors so the three string fields start as empty
			// strings instead of null.
			initialize();
		}

		public SdtGAMAuthenticationLoginPar(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string serData ;
            // The serializer's default namespace is the caller's sNameSpace, so the element
            // namespace follows the argument rather than the jalnora.security value in the XmlType
            // attribute.
            XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
            MemoryStream stm = new MemoryStream();
            // The XML declaration is written only when includeHeader is true.
            XmlWriter writer = XmlWriter.Create(stm, new XmlWriterSettings{ OmitXmlDeclaration = !includeHeader});
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to sNameSpace makes it the default namespace, so the output
            // has no generated prefixes.
            ns.Add("", sNameSpace);
            ser.Serialize(writer, this, ns);
            // The writer has filled the stream from its current position, so the stream is rewound
            // before the StreamReader reads it back as text.
            stm.Seek(0, SeekOrigin.Begin);

            StreamReader sr = new StreamReader(stm);
            serData = sr.ReadToEnd();
            stm.Close();

			return serData ;

		}

		public override void FromXml( string s, String name )
		{
			// Empty or whitespace-only input returns at once and leaves every field as it was.
			if (s.Trim().Length == 0)
				return;
			SdtGAMAuthenticationLoginPar deserialized;
            // Parsing always expects jalnora.security as the namespace, whatever namespace ToXml
            // was given.
            XmlSerializer ser = new XmlSerializer(GetType(), "jalnora.security");
            StringReader stm = new StringReader(s);
            deserialized = (SdtGAMAuthenticationLoginPar)ser.Deserialize(stm);
            stm.Close();

            SdtGAMAuthenticationLoginPar obj ;
            // The six values are copied onto this instance, not swapped for the new object, so
            // this instance keeps its own context.
            obj = this;
            obj.gxTpr_Sessiontype = deserialized.gxTpr_Sessiontype;
            obj.gxTpr_Applicationid = deserialized.gxTpr_Applicationid;
            obj.gxTpr_Userauthtypename = deserialized.gxTpr_Userauthtypename;
            obj.gxTpr_Username = deserialized.gxTpr_Username;
            obj.gxTpr_Userpassword = deserialized.gxTpr_Userpassword;
            obj.gxTpr_Rememberusertype = deserialized.gxTpr_Rememberusertype;
            return;
		}

		public override short readxml( GXXMLReader oReader, String sName )
		{
			short GXSoapError = 1;

			// The opening element's name is remembered so the loop below can stop at the matching
			// end tag.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader is on a node named sTagName whose NodeType is not
				// 1, or until a read or a parse error makes GXSoapError zero or negative.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk is cleared on each pass and is set only if at least one known element
					// is consumed in that pass.
					readOk = 0;
					// The checks are separate ifs, not else-ifs, and each match calls Read. One
					// pass can therefore consume several consecutive elements when they arrive in
					// this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "SessionType") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Sessiontype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAuthTypeName") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Username = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Userpassword = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RememberUserType") )
					{
						gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// No element was recognised in this pass. The error is appended to the context
					// message, and GXSoapError becomes minus the pass count, which ends the loop.
					// For example, an unknown first child gives nOutParmCount 1 and a return of
					// -1.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GXXMLWriter oWriter, String sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
		{

			// A blank or whitespace-only name falls back to GAMAuthenticationLoginPar, and a blank
			// namespace falls back to jalnora.security.
			if ((String.IsNullOrEmpty(StringUtil.RTrim(sName))))
			{
				sName = "GAMAuthenticationLoginPar";
			}
			if ((String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace))))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] writes no xmlns on
			// the outer element, and the marker is stripped. Example: [*:nosend]jalnora.security
			// becomes jalnora.security, so the per-element xmlns checks below also write nothing.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// Str pads the number to width 2 with 0 decimals, and Trim removes the padding, so 3
			// is written as "3".
			oWriter.WriteElement("SessionType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginPar_Sessiontype), 2, 0)));
			// When the effective namespace is not jalnora.security, an xmlns attribute naming
			// jalnora.security is written after each child element.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// ApplicationId is formatted with width 12 and 0 decimals, then trimmed.
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginPar_Applicationid), 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserAuthTypeName", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginPar_Username));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginPar_Userpassword));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RememberUserType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype), 2, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true);
		}

		public override void ToJSON( bool includeState )
		{
			// The JSON output holds the raw field values under the same names as the XML elements;
			// includeState does not change the output.
			AddObjectProperty("SessionType", gxTv_SdtGAMAuthenticationLoginPar_Sessiontype);
			AddObjectProperty("ApplicationId", gxTv_SdtGAMAuthenticationLoginPar_Applicationid);
			AddObjectProperty("UserAuthTypeName", gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename);
			AddObjectProperty("UserName", gxTv_SdtGAMAuthenticationLoginPar_Username);
			AddObjectProperty("UserPassword", gxTv_SdtGAMAuthenticationLoginPar_Userpassword);
			AddObjectProperty("RememberUserType", gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype);
		}

		[SoapElement(ElementName="SessionType" )]
		[XmlElement(ElementName="SessionType" )]
		public short gxTpr_Sessiontype
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Sessiontype; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Sessiontype = value;
			}
		}

		/// <summary>
		/// Each SetNull just resets its field to 0 or an empty string. The matching IsNull returns
		/// false whatever the value, so no separate null state is kept.
		/// </summary>
		public void gxTv_SdtGAMAuthenticationLoginPar_Sessiontype_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Sessiontype = 0;
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Sessiontype_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="ApplicationId" )]
		[XmlElement(ElementName="ApplicationId" )]
		public long gxTpr_Applicationid
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Applicationid; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Applicationid = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginPar_Applicationid_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Applicationid = 0;
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Applicationid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAuthTypeName" )]
		[XmlElement(ElementName="UserAuthTypeName" )]
		public string gxTpr_Userauthtypename
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename = "";
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserName" )]
		[XmlElement(ElementName="UserName" )]
		public string gxTpr_Username
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Username; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Username = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginPar_Username_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Username = "";
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Username_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserPassword" )]
		[XmlElement(ElementName="UserPassword" )]
		public string gxTpr_Userpassword
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Userpassword; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Userpassword = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginPar_Userpassword_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Userpassword = "";
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Userpassword_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RememberUserType" )]
		[XmlElement(ElementName="RememberUserType" )]
		public short gxTpr_Rememberusertype
		{
			get { 
				return gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype; 
			}
			set { 
				gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype = 0;
			return  ;
		}

		public bool gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the string fields and sTagName need setting here, because the short and long fields
		/// already default to 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename = "";
			gxTv_SdtGAMAuthenticationLoginPar_Username = "";
			gxTv_SdtGAMAuthenticationLoginPar_Userpassword = "";
			sTagName = "";
			return  ;
		}

		protected short gxTv_SdtGAMAuthenticationLoginPar_Sessiontype;
		protected short gxTv_SdtGAMAuthenticationLoginPar_Rememberusertype;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml. They are reset at the start of
		/// each pass or call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtGAMAuthenticationLoginPar_Applicationid;
		protected string gxTv_SdtGAMAuthenticationLoginPar_Userauthtypename;
		protected string gxTv_SdtGAMAuthenticationLoginPar_Userpassword;
		protected string sTagName;
		protected string gxTv_SdtGAMAuthenticationLoginPar_Username;
		protected Assembly constructorCallingAssembly;
	}

	/// <summary>
	/// The DataContract wrapper forwards each member to the wrapped SdtGAMAuthenticationLoginPar
	/// held by the base class, in the order given by the DataMember Order values.
	/// </summary>
	[DataContract(Name="GAMAuthenticationLoginPar", Namespace="jalnora.security")]
	public class SdtGAMAuthenticationLoginPar_RESTInterface : GxGenericCollectionItem<SdtGAMAuthenticationLoginPar>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMAuthenticationLoginPar_RESTInterface( ) : base()
		{	
		}

		public SdtGAMAuthenticationLoginPar_RESTInterface( SdtGAMAuthenticationLoginPar psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="SessionType", Order=0 )]
		public Nullable<short> gxTpr_Sessiontype
		{
			get { 
				return sdt.gxTpr_Sessiontype;
			}
			set { 
				// A null or missing number from the client is stored as 0.
				sdt.gxTpr_Sessiontype = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="ApplicationId", Order=1 )]
		public string gxTpr_Applicationid
		{
			get { 
				// ApplicationId is sent as a string, formatted to width 12 with no decimals and
				// left-trimmed. For example, 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}
			set { 
				// The incoming text is parsed with "." as the decimal separator and cast to long,
				// so "42.9" would store 42.
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="UserAuthTypeName", Order=2 )]
		public string gxTpr_Userauthtypename
		{
			get { 
				// The getters for UserAuthTypeName and UserPassword drop trailing spaces, while
				// UserName is returned unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Userauthtypename);
			}
			set { 
				sdt.gxTpr_Userauthtypename = (string)(value);
			}
		}

		[DataMember( Name="UserName", Order=3 )]
		public string gxTpr_Username
		{
			get { 
				return sdt.gxTpr_Username;
			}
			set { 
				sdt.gxTpr_Username = (string)(value);
			}
		}

		[DataMember( Name="UserPassword", Order=4 )]
		public string gxTpr_Userpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpassword);
			}
			set { 
				sdt.gxTpr_Userpassword = (string)(value);
			}
		}

		[DataMember( Name="RememberUserType", Order=5 )]
		public Nullable<short> gxTpr_Rememberusertype
		{
			get { 
				return sdt.gxTpr_Rememberusertype;
			}
			set { 
				sdt.gxTpr_Rememberusertype = (short)(value.HasValue ? value.Value : 0);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt object; every property above reads and writes through
		/// it.
		/// </summary>
		public SdtGAMAuthenticationLoginPar sdt
		{
			get { 
				return (SdtGAMAuthenticationLoginPar)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. This callback creates an empty
		/// wrapped object before any member setter runs, so the setters never dereference a null
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMAuthenticationLoginPar() ;
			}
		}
	}
}
