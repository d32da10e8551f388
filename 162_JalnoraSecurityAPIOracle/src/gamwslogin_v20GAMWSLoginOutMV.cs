/*
 * Holds a login reply made of a version string, an integer status, a message, a nested user record
 * and application data, and converts it to and from XML, JSON and a REST data contract. ToXml and
 * FromXml go through XmlSerializer and copy every field. readxml and writexml walk a GXXMLReader
 * or GXXMLWriter element by element in the GAM namespace and hand the User element to the nested
 * record's own readxml and writexml. ToJSON emits the same fields but leaves out User while it is
 * null. The REST wrapper exposes the same fields as strings over a wrapped instance, and creates
 * that instance before data-contract deserialization fills it.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.IO;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GAMWSLoginOutSDT")]
	[XmlInclude(typeof( Sdtgamwslogin_v20GAMWSLoginOutUserSDT ))]
	[XmlType(TypeName="GAMWSLoginOutSDT" , Namespace="GAM" ), Serializable]
	public class Sdtgamwslogin_v20GAMWSLoginOutSDT : GxUserType
	{
	   /// <summary>
	   /// Sets the strings to empty so that serializers and writers never meet null. Context is not
	   /// set here, so a User created later through gxTpr_User receives whatever context holds.
	   /// </summary>
	   public Sdtgamwslogin_v20GAMWSLoginOutSDT( )
	   {
		  /* Constructor for serialization */
		  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion = "";
		  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage = "";

		  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata = "";

	   }

	   /// <summary>
	   /// Keeps the context so that readxml can append errors to context.sSOAPErrMsg and any User
	   /// record created on demand shares it.
	   /// </summary>
	   public Sdtgamwslogin_v20GAMWSLoginOutSDT( IGxContext context )
	   {
		  this.context = context;
		  initialize();
	   }

	   #region Json
	   /// <summary>
	   /// Static, so it is shared by every instance and created lazily on the first call. Nothing
	   /// is ever added to it, so JsonMap returns null for any key.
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
	   /// Serializes the whole object with XmlSerializer into memory. sNameSpace becomes the
	   /// default namespace with an empty prefix, and the XML declaration is written only when
	   /// includeHeader is true.
	   /// </summary>
	   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	   {
		  string sXMLStringFromSDT = "";
		  XmlSerializer xmlSerializer;
		  MemoryStream ms = new MemoryStream();
		  XmlWriter writer;
		  XmlWriterSettings settings = new XmlWriterSettings();
		  settings.OmitXmlDeclaration = !includeHeader;
		  writer = XmlWriter.Create(ms, settings);
		  XmlSerializerNamespaces xmlnsEmpty = new XmlSerializerNamespaces();
		  xmlnsEmpty.Add(string.Empty, sNameSpace);
		  xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
		  xmlSerializer.Serialize(writer, this, xmlnsEmpty);
		  // Rewinds to the start so that ReadToEnd returns what was written rather than nothing.
		  ms.Seek(0, SeekOrigin.Begin);
		  StreamReader reader = new StreamReader(ms);
		  sXMLStringFromSDT = reader.ReadToEnd();
		  ms.Close();
		  return sXMLStringFromSDT;
	   }

	   public override void FromXml(string s, string name)
	   {
		  // Blank or whitespace-only input returns early and leaves every field as it was.
		  if (s.Trim().Length == 0) return;
		
		  XmlSerializer xmlSerializer;
		  StringReader xmlReader = new StringReader(s);
		  Sdtgamwslogin_v20GAMWSLoginOutSDT xmlSdt;
		  // The namespace is fixed to GAM whatever name is passed in.
		  xmlSerializer = new XmlSerializer(this.GetType(), "GAM");

		  xmlSdt = (Sdtgamwslogin_v20GAMWSLoginOutSDT)(xmlSerializer.Deserialize(xmlReader));
		  xmlReader.Close();
		
		  // Copies the values into this instance so that existing references to it see them. The
		  // User reference becomes the one from the deserialized copy.
		  this.gxTpr_Wsversion = xmlSdt.gxTpr_Wsversion;
		  this.gxTpr_Wsstatus = xmlSdt.gxTpr_Wsstatus;
		  this.gxTpr_Wsmessage = xmlSdt.gxTpr_Wsmessage;
		  this.gxTpr_User = xmlSdt.gxTpr_User;
		  this.gxTpr_Applicationdata = xmlSdt.gxTpr_Applicationdata;
	   }

	   /// <summary>
	   /// Reads child elements until the closing tag that matches the start tag, and returns a
	   /// positive value on success. One pass of the loop may consume several known elements in
	   /// order. If a pass matches nothing, the method returns minus the pass count; for example, a
	   /// failure on the third pass returns -3.
	   /// </summary>
	   public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	   {
		  short GXSoapError = 1;
		  sTagName = oReader.Name;
		  // A self-closing element has no children, so the fields keep their current values and
		  // the method returns 1.
		  if ( oReader.IsSimple == 0 )
		  {
			 GXSoapError = oReader.Read();
			 nOutParmCount = 0;
			 // Continues while the reader is not yet on the matching closing tag (another name, or
			 // node type 1) and the last read succeeded.
			 while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
			 {
				readOk = 0;
				// Matches on local name, a node type other than 2, and the GAM namespace.
				if ( StringUtil.StrCmp2(oReader.LocalName, "WSVersion") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion = oReader.Value;
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WSStatus") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   // Parsed with "." as the decimal separator and cast to int, so "3.7" becomes 3.
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus = (int)(NumberUtil.Val( oReader.Value, "."));
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WSMessage") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage = oReader.Value;
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "User") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   // Creates the nested record on demand with this context.
				   if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User == null )
				   {
					  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User = new Sdtgamwslogin_v20GAMWSLoginOutUserSDT(context);
				   }
				   // An empty User without attributes leaves the nested record as it is and still
				   // counts as read.
				   if ( (oReader.IsSimple != 0) && !(oReader.AttributeCount>0) )
				   {
				   }
				   else
				   {
					  // The nested reader consumes the User content. A non-positive result leaves
					  // readOk unset for this pass unless an earlier element in the same pass
					  // matched.
					  GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User.readxml(oReader, "User");
				   }
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				// Matched by local name only, with no namespace or node-type test.
				if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationData") )
				{
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata = oReader.Value;
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				// Counts the passes so that a failure can report which pass it happened on.
				nOutParmCount = (short)(nOutParmCount+1);
				if ( readOk == 0 )
				{
				   // Appends the tag name and the raw XML at the failing position to the shared
				   // context message.
				   context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( ) ;
				   context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML( );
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

		/// <summary>
		/// An empty sName or sNameSpace falls back to GAMWSLoginOutSDT or GAM. A namespace that
		/// starts with the ten-character "[*:nosend]" marker suppresses the xmlns attribute and is
		/// then stripped, so "[*:nosend]GAM" becomes "GAM".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	   {
		  if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
		  {
			 sName = "GAMWSLoginOutSDT";
		  }
		  if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
		  {
			 sNameSpace = "GAM";
		  }
		  oWriter.WriteStartElement(sName);
		  if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", sNameSpace + "");
		  }
		  else
		  {
			 sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		  }
		  oWriter.WriteElement("WSVersion", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion));
		  // When the namespace in effect is not GAM, each child is followed by an xmlns attribute
		  // set to GAM.
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  // Formatted with width 9 and no decimals, then trimmed, so 200 is written as "200".
		  oWriter.WriteElement("WSStatus", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus), 9, 0)));
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  oWriter.WriteElement("WSMessage", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage));
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  // A null User writes nothing. Reading gxTpr_User beforehand creates an empty record,
		  // which is then written.
		  if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User != null )
		  {
			 string sNameSpace1;
			 // When this element already declares GAM, the child gets the nosend marker so that it
			 // does not repeat the declaration.
			 if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
			 {
				sNameSpace1 = "[*:nosend]GAM";
			 }
			 else
			 {
				sNameSpace1 = "GAM";
			 }
			 gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User.writexml(oWriter, "User", sNameSpace1);
		  }
		  oWriter.WriteElement("ApplicationData", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata));
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  oWriter.WriteEndElement();
	   }

	   public override void ToJSON( )
	   {
		  ToJSON( true) ;
		  return;
	   }

		/// <summary>
		/// User is added only when it is non-null.
		/// </summary>
		public override void ToJSON( bool includeState)
	   {
		  AddObjectProperty("WSVersion", gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion, false);

		  AddObjectProperty("WSStatus", gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus, false);

		  AddObjectProperty("WSMessage", gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage, false);


		  if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User != null)
		  {
			 AddObjectProperty("User", gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User, false);
		  }

		  AddObjectProperty("ApplicationData", gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata, false);
	   }
		[SoapElement(ElementName="WSVersion")]
	   [XmlElement(ElementName="WSVersion" , Namespace="GAM" )]
		public   string gxTpr_Wsversion
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion = (string)(value);
			}

		}
		[SoapElement(ElementName="WSStatus")]
	   [XmlElement(ElementName="WSStatus" , Namespace="GAM" )]
		public   int gxTpr_Wsstatus
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus = (int)(value);
			}

		}
		[SoapElement(ElementName="WSMessage")]
	   [XmlElement(ElementName="WSMessage" , Namespace="GAM" )]
		public   string gxTpr_Wsmessage
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage = (string)(value);
			}

		}
		[SoapElement(ElementName="User")]
	   [XmlElement(ElementName="User" , Namespace="GAM" )]
		public   Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT gxTpr_User
		{
		   // Creates an empty record on first read so that callers never get null. Use the _IsNull
		   // method to test without creating one.
		   get {
			  if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User == null )
			  {
				 gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User = new Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT(context);
			  }
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User = (Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT)(value);
			}

		}

		/// <summary>
		/// After this, writexml and ToJSON leave User out until something sets it or reads the
		/// property.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User_SetNull()
		{
		   gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User = null;
			return  ;
		}

		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User_IsNull()
		{
		   if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User == null )
		   {
			  return true ;
		   }
		   return false ;
		}

		[SoapElement(ElementName="ApplicationData")]
	   [XmlElement(ElementName="ApplicationData" )]
		public   string gxTpr_Applicationdata
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata = (string)(value);
			}

		}

		/// <summary>
		/// Resets the strings and sTagName. Wsstatus and User are not touched.
		/// </summary>
		public  void initialize()
		{
				 gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion = "";
					 gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage = "";


					gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata = "";
				 sTagName = "";
				 return  ;
		}



	   #region Properties


	   #endregion

	   #region Class Members
	   /// <summary>
	   /// Set to 1 when any element is read in the current readxml pass; 0 after a pass marks that
	   /// pass as a failure.
	   /// </summary>
	   protected short readOk;
	   protected short nOutParmCount;
	   protected int gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsstatus;
	   protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsversion;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Wsmessage;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_Applicationdata;
	   protected string sTagName;
	    protected Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT gxTv_Sdtgamwslogin_v20GAMWSLoginOutSDT_User=null ;
	   #endregion
	}
	/// <summary>
	/// Data-contract view over one reply. Each property converts between strings and the wrapped
	/// instance's fields, so reads and writes go straight through to it.
	/// </summary>
	[DataContract(Name=@"gamwslogin_v20GAMWSLoginOutSDT", Namespace="GAM")]
	public class Sdtgamwslogin_v20GAMWSLoginOutSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginOutSDT>, System.Web.SessionState.IRequiresSessionState
	{
	   public Sdtgamwslogin_v20GAMWSLoginOutSDT_RESTInterface( ) : base()
	   {
	   }

	   public Sdtgamwslogin_v20GAMWSLoginOutSDT_RESTInterface(Sdtgamwslogin_v20GAMWSLoginOutSDT psdt ) : base(psdt)
	   {
	   }

	   #region Rest Properties
	   [DataMember(Name="WSVersion", Order=0)]
		public  String gxTpr_Wsversion
		{
		   get {
			  // Trailing spaces are removed on output.
			  return StringUtil.RTrim( sdt.gxTpr_Wsversion) ;
			}

		   set {
			  sdt.gxTpr_Wsversion = (string)value;
			}

		}

		[DataMember(Name="WSStatus", Order=1)]
		public  String gxTpr_Wsstatus
		{
		   get {
			  // Formatted with width 9 and no decimals, then left-trimmed, so 42 becomes "42".
			  return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wsstatus), 9, 0));
			}

		   set {
			  sdt.gxTpr_Wsstatus = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="WSMessage", Order=2)]
		public  String gxTpr_Wsmessage
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Wsmessage) ;
			}

		   set {
			  sdt.gxTpr_Wsmessage = (string)value;
			}

		}

		[DataMember(Name="User", Order=3)]
		public  Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface gxTpr_User
		{
		   get {
			  // Builds a new wrapper on every read. Going through gxTpr_User creates an empty user
			  // record if there was none.
			  return new Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface(sdt.gxTpr_User) ;
			}

		   set {
			  // Stores the incoming wrapper's record itself, so value must not be null.
			  sdt.gxTpr_User = value.sdt;
			}

		}

		[DataMember(Name="ApplicationData", Order=4)]
		public  String gxTpr_Applicationdata
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Applicationdata) ;
			}

		   set {
			  sdt.gxTpr_Applicationdata = (string)value;
			}

		}

		#endregion

	   public Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutSDT sdt
	   {
		  get { 
					return (Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutSDT)Sdt;
				}
		  set { 
					Sdt = value;
				}
	   }

	   /// <summary>
	   /// Runs before the data-contract setters, which all write through sdt, so an instance must
	   /// exist first.
	   /// </summary>
	   [OnDeserializing]
	   void checkSdt( StreamingContext ctx )
	   {
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutSDT() ;
			}
	   }
	}
}
