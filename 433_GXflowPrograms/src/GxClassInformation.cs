/*
 * Holds an authentication record made of a numeric Type and three optional nested parts (UserKey,
 * Cookie and ExternalLogin), plus a nested Cookie record that has no members, and pairs each
 * record with a REST wrapper for data-contract serialization. A record can be converted in four
 * ways: to and from XML text through XmlSerializer (ToXml/FromXml), read and written by hand
 * through the GeneXus XML reader and writer (readxml/writexml), and turned into JSON through
 * AddObjectProperty. Property getters and readxml create nested parts on demand, so reading a
 * property never returns null, while writexml and ToJSON skip any part whose field is still null.
 * Each REST wrapper keeps its record in the base class's Sdt slot and forwards every data member
 * to it.
 */
using System;
using System.Collections;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using System.Runtime.Serialization;

namespace GXflow.Programs
{
using System.Xml.Serialization;
using System.ServiceModel;
[XmlType(TypeName =  "GXPConnectionInformationSDT.Authentication" , Namespace = "GXportal" )]
[XmlSerializerFormat]
[XmlRoot(ElementName = "GXPConnectionInformationSDT.Authentication")]
[Serializable]
[XmlInclude( typeof(SdtGXPConnectionInformationSDT_Authentication_UserKey))]
[XmlInclude( typeof(SdtGXPConnectionInformationSDT_Authentication_Cookie))]
[XmlInclude( typeof(SdtGXPConnectionInformationSDT_Authentication_ExternalLogin))]
 public class SdtGXPConnectionInformationSDT_Authentication : GxUserType
 {
    /// <summary>
    /// Shared by all instances of this class. It is created on the first JsonMap call and this
    /// class never adds entries to it, so every lookup here returns null.
    /// </summary>
    private static Hashtable mapper;
       public SdtGXPConnectionInformationSDT_Authentication( )
       {
       }

       /// <summary>
       /// Nested parts that are created later receive this context. The parameterless constructor,
       /// which the XML and REST deserializers in this file use, skips both steps, so sTagName
       /// stays null until readxml sets it.
       /// </summary>
       public SdtGXPConnectionInformationSDT_Authentication( IGxContext context )
       {
          this.context = context;
          initialize();
       }
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value] ;
       }

		 /// <summary>
		 /// The output follows the XmlType/XmlElement attributes on this class. includeHeader
		 /// controls whether the XML declaration is written, and sNameSpace becomes the default
		 /// namespace with an empty prefix.
		 /// </summary>
		 public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		 {
			 string serString = "";
			 System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			 System.IO.MemoryStream stream = new System.IO.MemoryStream();
			 System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			 System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			 xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
			 ser.Serialize(writer, this, xmlSerializerNamespaces);
			 // The serializer leaves the stream position at the end, so without this rewind
			 // ReadToEnd would return an empty string.
			 stream.Seek(0, System.IO.SeekOrigin.Begin);
			 System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			 serString = streamReader.ReadToEnd();
			 stream.Close();
			 return serString;
		 }

		 /// <summary>
		 /// Empty or whitespace-only input returns early and leaves the current values as they are.
		 /// Otherwise the text is parsed into a fresh instance, always with the GXportal namespace,
		 /// and its values are copied onto this one.
		 /// </summary>
		 public override void FromXml(string s, string name)
		 {
			 if (s.Trim().Length == 0)
				 return;

			 SdtGXPConnectionInformationSDT_Authentication obj;
			 System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
			 System.IO.StringReader stringReader = new System.IO.StringReader(s);
			 obj = (SdtGXPConnectionInformationSDT_Authentication)ser.Deserialize(stringReader);
			 stringReader.Close();

			 SdtGXPConnectionInformationSDT_Authentication tmpObj = this;
				// The copies go through the gxTpr_ getters of the parsed object, and those getters
				// create empty parts for elements that were absent. So after FromXml all three
				// nested parts are non-null, and writexml and ToJSON will emit them.
				tmpObj.gxTpr_Type = obj.gxTpr_Type;
				tmpObj.gxTpr_Userkey = obj.gxTpr_Userkey;
				tmpObj.gxTpr_Cookie = obj.gxTpr_Cookie;
				tmpObj.gxTpr_Externallogin = obj.gxTpr_Externallogin;
		 }

		 /// <summary>
		 /// Reads the children of the element under the reader until the closing tag whose name
		 /// matches the opening one. It returns a positive state on success, a non-positive state
		 /// when a nested read fails, and minus the pass count when a pass matches no known child.
		 /// </summary>
		 public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		 {
			short GXReadState = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				// Moves past the opening tag to the first child. nOutParmCount restarts only on
				// this path.
				GXReadState = oReader.Read();
				nOutParmCount = 0;
				 // The loop continues while the reader is on a node with a different name, or on a
				 // start element (NodeType 1) that has the same name. It stops at the matching end
				 // tag or as soon as the state drops to zero or below.
				 while ((StringUtil.StrCmp(oReader.Name, sTagName)!=0 || oReader.NodeType == 1 ) && GXReadState > 0)
				{
					readOk = 0;
					// These tests are separate ifs, not else-ifs. After one branch reads past its
					// element, the next test sees the new node, so children that appear in the
					// order Type, UserKey, Cookie, ExternalLogin can all be consumed in a single
					// pass.
					if (StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						 // The text is parsed with "." as the decimal separator and then cast to
						 // short. For example, "2" stores 2.
						 gxTv_SdtGXPConnectionInformationSDT_Authentication_Type = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXReadState > 0 ) 
						{
							readOk = 1;
						}
						GXReadState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "UserKey") == 0 )
					{
						if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey == null )
						{
							gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey = new SdtGXPConnectionInformationSDT_Authentication_UserKey(context);
						}
						// When the reader reports the element as simple and it has no attributes,
						// the nested readxml is skipped and the part keeps its newly created
						// values.
						if ( ! ( ( oReader.IsSimple == 1 ) && ( oReader.AttributeCount == 0 ) ) )
						{
							// The nested result overwrites GXReadState, so a non-positive value
							// from the part ends the outer loop and is returned.
							GXReadState = gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey.readxml(oReader, "UserKey");
						}
						if ( GXReadState > 0 ) 
						{
							readOk = 1;
						}
						GXReadState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Cookie") == 0 )
					{
						if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie == null )
						{
							gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie = new SdtGXPConnectionInformationSDT_Authentication_Cookie(context);
						}
						if ( ! ( ( oReader.IsSimple == 1 ) && ( oReader.AttributeCount == 0 ) ) )
						{
							// The Cookie readxml below always returns 1 and does not move the
							// reader; the Read that follows advances past the Cookie element.
							GXReadState = gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie.readxml(oReader, "Cookie");
						}
						if ( GXReadState > 0 ) 
						{
							readOk = 1;
						}
						GXReadState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ExternalLogin") == 0 )
					{
						if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin == null )
						{
							gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin = new SdtGXPConnectionInformationSDT_Authentication_ExternalLogin(context);
						}
						if ( ! ( ( oReader.IsSimple == 1 ) && ( oReader.AttributeCount == 0 ) ) )
						{
							GXReadState = gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin.readxml(oReader, "ExternalLogin");
						}
						if ( GXReadState > 0 ) 
						{
							readOk = 1;
						}
						GXReadState = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// readOk stays 0 only when the current node matched none of the four names.
					// The message is added to the context's SOAP error text, and the state becomes
					// minus the pass count. For example, a failure on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXReadState = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXReadState ;
		 }

		 public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		 {
				writexml(oWriter, sName, sNameSpace, true);
		 }
		 /// <summary>
		 /// A sNameSpace that starts with the 10-character marker "[*:nosend]" means the namespace
		 /// is already declared higher up. In that case no xmlns attribute is written and the
		 /// marker is stripped: "[*:nosend]GXportal" becomes "GXportal".
		 /// </summary>
		 public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		 {
			string sNameSpace1;
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXPConnectionInformationSDT.Authentication";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// The value is formatted with width 4 and 0 decimals, then trimmed, so 3 is written as
			// "3".
			oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPConnectionInformationSDT_Authentication_Type), 4, 0)));
			// When the enclosing namespace is not GXportal, an xmlns of GXportal is written right
			// after the Type element.
			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// Only parts whose field is non-null are written. Reading a getter beforehand creates
			// an empty part, and that part then appears in the output.
			if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey != null)
			{
				// When this element is already in GXportal, the child receives the marked
				// namespace so that it does not declare it again. Otherwise the child declares
				// GXportal itself.
				if (StringUtil.StrCmp(sNameSpace, "GXportal") == 0)
				{
					sNameSpace1 = "[*:nosend]GXportal";
				}
				else
				{
					sNameSpace1 = "GXportal";
				}
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey.writexml(oWriter, "UserKey", sNameSpace1);
			}
			if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "GXportal") == 0)
				{
					sNameSpace1 = "[*:nosend]GXportal";
				}
				else
				{
					sNameSpace1 = "GXportal";
				}
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie.writexml(oWriter, "Cookie", sNameSpace1);
			}
			if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "GXportal") == 0)
				{
					sNameSpace1 = "[*:nosend]GXportal";
				}
				else
				{
					sNameSpace1 = "GXportal";
				}
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin.writexml(oWriter, "ExternalLogin", sNameSpace1);
			}
			oWriter.WriteEndElement();
		 }

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
		 }

		 /// <summary>
		 /// Type is always added, even when it is 0. Nested parts are added only when their field
		 /// is non-null, which matches the rule in writexml.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
				AddObjectProperty("Type", gxTv_SdtGXPConnectionInformationSDT_Authentication_Type, false);


				if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey != null)
				{
					AddObjectProperty("UserKey", gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey, false);
				}
				if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie != null)
				{
					AddObjectProperty("Cookie", gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie, false);
				}
				if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin != null)
				{
					AddObjectProperty("ExternalLogin", gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin, false);
				}
		 }


		#region Properties
		[XmlElement(ElementName="Type")]
		[SoapElement(ElementName="Type" )]
		public short gxTpr_Type
		{
			get { 
				return gxTv_SdtGXPConnectionInformationSDT_Authentication_Type; 
			}
			set { 
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Type = value;
				}
		}

		[  SoapElement( ElementName = "UserKey" )]
		[  XmlElement( ElementName = "UserKey"   )]
		public   SdtGXPConnectionInformationSDT_Authentication_UserKey gxTpr_Userkey
		{
			// Creates the part on first read, using this record's context, so callers never get
			// null from the getter. Assigning null in the setter has the same effect as calling
			// SetNull.
			get {
				if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey == null )
				{
					gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey = new SdtGXPConnectionInformationSDT_Authentication_UserKey(context);
				}
				return gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey ; 
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey = value;
			}
		}

		public void gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey_SetNull()
		{
			gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey = null;
		}

		/// <summary>
		/// Tests the field directly, so callers can check for a missing part without the getter
		/// creating one.
		/// </summary>
		public bool gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey_IsNull()
		{
			if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey == null)
			{
				return true ;
			}
			return false ;
		}

		[  XmlElement( ElementName = "Cookie"   )]
		[  SoapElement( ElementName = "Cookie" )]
		public   SdtGXPConnectionInformationSDT_Authentication_Cookie gxTpr_Cookie
		{
			get {
				if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie == null )
				{
					gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie = new SdtGXPConnectionInformationSDT_Authentication_Cookie(context);
				}
				return gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie ; 
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie = value;
			}
		}

		public void gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie_SetNull()
		{
			gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie = null;
		}

		public bool gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie_IsNull()
		{
			if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie == null)
			{
				return true ;
			}
			return false ;
		}

		[  SoapElement( ElementName = "ExternalLogin" )]
		[  XmlElement( ElementName = "ExternalLogin"   )]
		public   SdtGXPConnectionInformationSDT_Authentication_ExternalLogin gxTpr_Externallogin
		{
			get {
				if ( gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin == null )
				{
					gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin = new SdtGXPConnectionInformationSDT_Authentication_ExternalLogin(context);
				}
				return gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin ; 
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin = value;
			}
		}

		public void gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin_SetNull()
		{
			gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin = null;
		}

		public bool gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin_IsNull()
		{
			if (gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin == null)
			{
				return true ;
			}
			return false ;
		}


		#endregion
		#region Initialization

        /// <summary>
        /// Called only from the context constructor.
        /// </summary>
        public void initialize()
        {
			sTagName = "";
        }

        #endregion



		#region Declaration
		protected short gxTv_SdtGXPConnectionInformationSDT_Authentication_Type;
		protected SdtGXPConnectionInformationSDT_Authentication_UserKey gxTv_SdtGXPConnectionInformationSDT_Authentication_Userkey=null ;
		protected SdtGXPConnectionInformationSDT_Authentication_Cookie gxTv_SdtGXPConnectionInformationSDT_Authentication_Cookie=null ;
		protected SdtGXPConnectionInformationSDT_Authentication_ExternalLogin gxTv_SdtGXPConnectionInformationSDT_Authentication_Externallogin=null ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state for readxml and are kept on the
		/// instance between calls.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		#endregion
	}
    #region REST interface
   /// <summary>
   /// The base class holds the wrapped record. The DataMember Order values fix the member order as
   /// Type, UserKey, Cookie, ExternalLogin.
   /// </summary>
   [DataContract(Name = @"GXPConnectionInformationSDT.Authentication", Namespace = "GXportal")]
   public class SdtGXPConnectionInformationSDT_Authentication_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT_Authentication>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPConnectionInformationSDT_Authentication_RESTInterface( ) : base()
      {
      }

      public SdtGXPConnectionInformationSDT_Authentication_RESTInterface( SdtGXPConnectionInformationSDT_Authentication psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [DataMember(Name="Type", Order=0)]
        public Nullable<short> gxTpr_Type
        {
            get {
				return sdt.gxTpr_Type ; 
			}
			set {
				 // A null incoming Type is stored as 0.
				 sdt.gxTpr_Type = (short)(value.HasValue ? value.Value : 0);
			}
        }

      [DataMember(Name="UserKey", Order=1)]
        public SdtGXPConnectionInformationSDT_Authentication_UserKey_RESTInterface gxTpr_Userkey
        {
            get {
				// Each read builds a new wrapper around sdt.gxTpr_Userkey, and that getter creates
				// the part if it is missing. So serializing this wrapper fills in all three nested
				// parts on the wrapped record.
				return new SdtGXPConnectionInformationSDT_Authentication_UserKey_RESTInterface(sdt.gxTpr_Userkey) ; 
			}
			set {
				sdt.gxTpr_Userkey = value.sdt ;
			}
        }

      [DataMember(Name="Cookie", Order=2)]
        public SdtGXPConnectionInformationSDT_Authentication_Cookie_RESTInterface gxTpr_Cookie
        {
            get {
				return new SdtGXPConnectionInformationSDT_Authentication_Cookie_RESTInterface(sdt.gxTpr_Cookie) ; 
			}
			set {
				sdt.gxTpr_Cookie = value.sdt ;
			}
        }

      [DataMember(Name="ExternalLogin", Order=3)]
        public SdtGXPConnectionInformationSDT_Authentication_ExternalLogin_RESTInterface gxTpr_Externallogin
        {
            get {
				return new SdtGXPConnectionInformationSDT_Authentication_ExternalLogin_RESTInterface(sdt.gxTpr_Externallogin) ; 
			}
			set {
				sdt.gxTpr_Externallogin = value.sdt ;
			}
        }


      #endregion

      /// <summary>
      /// A typed view over the base Sdt slot; the property wrappers above read and write through
      /// it.
      /// </summary>
      public SdtGXPConnectionInformationSDT_Authentication sdt
      {
         get { 
            return (SdtGXPConnectionInformationSDT_Authentication)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are deserialized. It makes sure a record exists so the property
      /// setters do not dereference a null sdt. The record is built with the parameterless
      /// constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPConnectionInformationSDT_Authentication() ;
         }
      }
 
   }
   #endregion
}
namespace GXflow.Programs
{

using System.Xml.Serialization;
using System.ServiceModel;
/// <summary>
/// Has no data members. Every serialization path of this class produces an empty element or an
/// empty object.
/// </summary>
[XmlRoot(ElementName = "GXPConnectionInformationSDT.Authentication.Cookie")]
[XmlType(TypeName =  "GXPConnectionInformationSDT.Authentication.Cookie" , Namespace = "GXportal" )]
[XmlSerializerFormat]
[Serializable]
 public class SdtGXPConnectionInformationSDT_Authentication_Cookie : GxUserType
 {
    /// <summary>
    /// Separate from the Authentication class's mapper, because static fields belong to each class.
    /// </summary>
    private static Hashtable mapper;
       public SdtGXPConnectionInformationSDT_Authentication_Cookie( )
       {
       }

       public SdtGXPConnectionInformationSDT_Authentication_Cookie( IGxContext context )
       {
          this.context = context;
          initialize();
       }
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value] ;
       }

		 public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		 {
			 string serString = "";
			 System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			 System.IO.MemoryStream stream = new System.IO.MemoryStream();
			 System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			 System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			 xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
			 ser.Serialize(writer, this, xmlSerializerNamespaces);
			 stream.Seek(0, System.IO.SeekOrigin.Begin);
			 System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			 serString = streamReader.ReadToEnd();
			 stream.Close();
			 return serString;
		 }

		 /// <summary>
		 /// No members are copied. Parsing still runs, so the input must be valid XML for this
		 /// type.
		 /// </summary>
		 public override void FromXml(string s, string name)
		 {
			 if (s.Trim().Length == 0)
				 return;

			 SdtGXPConnectionInformationSDT_Authentication_Cookie obj;
			 System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
			 System.IO.StringReader stringReader = new System.IO.StringReader(s);
			 obj = (SdtGXPConnectionInformationSDT_Authentication_Cookie)ser.Deserialize(stringReader);
			 stringReader.Close();

			 SdtGXPConnectionInformationSDT_Authentication_Cookie tmpObj = this;
		 }

		 /// <summary>
		 /// Returns success without reading anything and leaves the reader where it was. The caller
		 /// does the advancing.
		 /// </summary>
		 public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		 {
			short GXReadState = 1;

			return GXReadState ;
		 }

		 public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		 {
				writexml(oWriter, sName, sNameSpace, true);
		 }
		 /// <summary>
		 /// Writes an empty element with an xmlns attribute, unless the namespace carries the
		 /// "[*:nosend]" marker. When Authentication passes "[*:nosend]GXportal", no attribute is
		 /// written.
		 /// </summary>
		 public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		 {
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXPConnectionInformationSDT.Authentication.Cookie";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			oWriter.WriteEndElement();
		 }

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
		 }

		 /// <summary>
		 /// Adds no properties, so the JSON form is an empty object.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
		 }


		#region Initialization

        public void initialize()
        {
        }

        #endregion



		#region Declaration
		#endregion
	}
    #region REST interface
   /// <summary>
   /// Declares no data members, so this wrapper serializes to an empty object.
   /// </summary>
   [DataContract(Name = @"GXPConnectionInformationSDT.Authentication.Cookie", Namespace = "GXportal")]
   public class SdtGXPConnectionInformationSDT_Authentication_Cookie_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT_Authentication_Cookie>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPConnectionInformationSDT_Authentication_Cookie_RESTInterface( ) : base()
      {
      }

      public SdtGXPConnectionInformationSDT_Authentication_Cookie_RESTInterface( SdtGXPConnectionInformationSDT_Authentication_Cookie psdt ) : base(psdt)
      {
      }
       

      #region Rest Properties
      #endregion

      public SdtGXPConnectionInformationSDT_Authentication_Cookie sdt
      {
         get { 
            return (SdtGXPConnectionInformationSDT_Authentication_Cookie)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures that a record exists before deserialization, in the same way as the Authentication
      /// wrapper.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPConnectionInformationSDT_Authentication_Cookie() ;
         }
      }
   }
   #endregion
}
