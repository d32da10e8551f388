/*
 * Holds a login, a password and an optional custom-parameters object, and moves them between
 * object form, XML and JSON, with a data-contract wrapper for REST use. XML goes either through
 * the framework XmlSerializer (ToXml, FromXml) or by hand through GXXMLReader and GXXMLWriter
 * (readxml, writexml). The hand-written path reads and writes custom parameters by delegating to
 * that nested type's own readxml and writexml. The custom-parameters field may be null: its getter
 * creates it on demand, while IsNull and SetNull work on the field directly so the writers can
 * leave it out. The wrapper forwards each member to the wrapped object.
 */
using GeneXus.Utils;
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
namespace Jalnora.Security.API
{
	using System;

	using System.Xml.Serialization;
	using System.Collections;
	using System.Xml;
	using System.IO;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Web.SessionState;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.XML;
	using GeneXus.Web.Security;
	
	[XmlType(TypeName =  "GAMWSLoginInSDT" , Namespace = "GAM" )]
	[XmlSerializerFormat]
	[XmlRoot(ElementName =  "GAMWSLoginInSDT" )]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters))]
	[Serializable]
	public  class Sdtgamwslogin_v20GAMWSLoginInSDT : GxUserType
	{
		static Hashtable mapper;
		/// <summary>
		/// Used by serializers: strings start empty, no context is kept, and custom parameters stay
		/// null.
		/// </summary>
		public  Sdtgamwslogin_v20GAMWSLoginInSDT( ) : base()
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password = "";
		}

		/// <summary>
		/// Keeps the context used by readxml for error text and by the custom-parameters getter
		/// when it creates the nested object.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginInSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override  string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// The map is never filled here, so every key maps to null.
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String outerXml;
         // Serializes with the caller's namespace as the default namespace and omits the XML
         // declaration unless includeHeader is true.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
         XmlSerializerNamespaces ns = null;
         
         ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         serializer.Serialize(xmlWriter, this, ns);
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         outerXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return outerXml;
      }
      public override void  FromXml(string s, string name)
		{
			// Blank input returns early with all three members left as they were.
			if ( StringUtil.Trim(s).Length == 0)
			{
				return;
			}
			Sdtgamwslogin_v20GAMWSLoginInSDT obj = this;
         XmlSerializer s1 = new XmlSerializer(this.GetType(), "GAM");
         StringReader xr = new System.IO.StringReader(s);

         Sdtgamwslogin_v20GAMWSLoginInSDT deserialized = (Sdtgamwslogin_v20GAMWSLoginInSDT)s1.Deserialize(xr);
         xr.Close();
			obj.gxTpr_Login = deserialized.gxTpr_Login;
			obj.gxTpr_Password = deserialized.gxTpr_Password;
			// Reading the parsed object's getter creates its custom parameters when absent, so
			// after a successful parse this member is never null and both writers will include it.
			obj.gxTpr_Customparameters = deserialized.gxTpr_Customparameters;
		}

		public override short readxml( GXXMLReader oReader ,  string sName )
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
					// Login and Password match only a node whose local name fits, whose node type
					// is not 2, and whose namespace URI is exactly GAM.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Login"+"") && (oReader.NodeType != 2) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM"+"") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Password"+"") && (oReader.NodeType != 2) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM"+"") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// CustomParameters is matched on local name alone, in any namespace.
					if ( StringUtil.StrCmp2(oReader.LocalName, "CustomParameters"+"") )
					{
						if ( ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters == null ) )
						{
							// Created on first sight so its own readxml can fill it; an element
							// with no content and no attributes leaves it empty but still counts
							// as read.
							gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters = new Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters(context);
						}
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters.readxml(oReader, "CustomParameters");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Each pass counts, so an unmatched element on the second pass sets the result
					// to -2, which also ends the loop.
					nOutParmCount = (short)(nOutParmCount+1);
					// Logs the tag name and raw XML to the context's SOAP message before failing.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((nOutParmCount*-1));
					}
				}
			}
			return GXSoapError;
		}

		public override void  writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void  writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			string CreatedNsPrefix ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWSLoginInSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A [*:nosend]-prefixed namespace writes no xmlns attribute and keeps only the text
			// after the ten-character marker.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Login", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login));
			// When the element's namespace is not GAM, an xmlns attribute naming GAM is written
			// right after each of these two fields.
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// A null custom-parameters field is left out; the field is tested directly so the lazy
			// getter does not create one.
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters != null )
			{
				// Example: writing under GAM passes [*:nosend]GAM, telling the nested element not
				// to repeat the namespace; writing under any other namespace passes plain GAM.
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					CreatedNsPrefix = "[*:nosend]GAM";
				}
				else
				{
					CreatedNsPrefix = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters.writexml(oWriter, "CustomParameters", CreatedNsPrefix);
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
			AddObjectProperty("Login", gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login, false);
			AddObjectProperty("Password", gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password, false);
			// JSON, like XML, omits custom parameters while the field is null.
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters != null)
			{
				AddObjectProperty("CustomParameters", gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters, false);
			}
			return;
		}

		[SoapElement(ElementName="Login")]
		[XmlElement(ElementName="Login", Namespace="GAM")]
		public string gxTpr_Login
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login = (string)(value);
			}
		}

		[SoapElement(ElementName="Password")]
		[XmlElement(ElementName="Password", Namespace="GAM")]
		public string gxTpr_Password
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password = (string)(value);
			}
		}

		[SoapElement(ElementName="CustomParameters")]
		[XmlElement(ElementName="CustomParameters")]
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters gxTpr_Customparameters
		{
			get {
				// Creates the nested object on first read using this instance's context, so
				// callers never get null here.
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters = new Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters(context);
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters = value;
			}
		}

		public void gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters = null;
			return  ;
		}

		/// <summary>
		/// Reports on the field itself without triggering the getter's creation.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters_IsNull()
		{
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters == null )
			{
				return true ;
			}
			return false ;
		}

	
		/// <summary>
		/// Resets the strings only; custom parameters keep whatever object they hold.
		/// </summary>
		public  void initialize( )
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password = "";
			sTagName = "";
			return  ;
		}




		
		#pragma warning disable CS0169, CS0414 
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Login;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Password;
		
		protected string sTagName;
		protected Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_Customparameters=null ;
	}

	[DataContract(Name = @"gamwslogin_v20GAMWSLoginInSDT", Namespace = "GAM")]
	public class Sdtgamwslogin_v20GAMWSLoginInSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginInSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v20GAMWSLoginInSDT_RESTInterface() : base()
		{	
		}

		public Sdtgamwslogin_v20GAMWSLoginInSDT_RESTInterface( Sdtgamwslogin_v20GAMWSLoginInSDT psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="Login",Order=0)]
		public  string gxTpr_Login
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Login);
			}

			set { 
				sdt.gxTpr_Login = (string) (value);
			}
		}

		[DataMember(Name="Password",Order=1)]
		public  string gxTpr_Password
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Password);
			}

			set { 
				sdt.gxTpr_Password = (string) (value);
			}
		}

		[DataMember(Name="CustomParameters",Order=2)]
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_RESTInterface gxTpr_Customparameters
		{
			// Each read wraps the inner custom parameters afresh, and the inner getter creates
			// them when absent; the setter stores the wrapped object.
			get { 
				return new Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_RESTInterface(sdt.gxTpr_Customparameters);
			}

			set { 
				sdt.gxTpr_Customparameters = value.sdt;
			}
		}
	

		public Sdtgamwslogin_v20GAMWSLoginInSDT sdt
		{
			get { 
				return (Sdtgamwslogin_v20GAMWSLoginInSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data-contract deserialization runs no constructor, so an inner object is created
			// here before the setters write through sdt.
			if ( sdt == null )
			{
				sdt = new Sdtgamwslogin_v20GAMWSLoginInSDT() ;
			}
		}
	}
}
