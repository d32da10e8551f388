/*
 * Carries six fields: an authentication type name, a numeric application id, a per-user uniqueness
 * flag, a user GUID, an external token and shared data. ToXml and FromXml go through XmlSerializer
 * using the property attributes. readxml and writexml read and write the element by hand with the
 * GeneXus XML reader and writer, and ToJSON hands the fields to the base class's property list.
 * The number and the flag are turned into text on the way out and parsed back on the way in. A
 * wrapper class exposes the record to data-contract REST transport and gives the application id as
 * text.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// Data record holding the inputs for validating creation of an access grant, written under the
   /// "jalnora.security" XML namespace by default.
   /// </summary>
   [XmlRoot(ElementName="ValidCreateGrantAccessParSDT")]
	[XmlType(TypeName="ValidCreateGrantAccessParSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
   public class SdtValidCreateGrantAccessParSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer and checkSdt use this form. It empties the four strings, while the
      /// application id and flag keep their defaults, 0 and false, and no context is assigned.
      /// </summary>
      public SdtValidCreateGrantAccessParSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Userguid = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Shareddata = "";
      }

      /// <summary>
      /// Stores the context that readxml writes error text into, then resets the fields through
      /// initialize.
      /// </summary>
      public SdtValidCreateGrantAccessParSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
		/// <summary>
		/// Creates an empty shared name map on first use. This class puts nothing in it, so each
		/// lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

      /// <summary>
      /// Serializes with XmlSerializer and registers sNameSpace under an empty prefix, so no prefix
      /// appears on elements. The XML declaration is left out unless includeHeader is true. The
      /// stream is then rewound and read back as text.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings setting = new XmlWriterSettings();
         setting.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, setting);
         XmlSerializerNamespaces nsp = new XmlSerializerNamespaces();
         nsp.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, nsp);

         stream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(stream);
         sXMLSerialized = reader.ReadToEnd();
         stream.Close();
         return sXMLSerialized;
      }

		/// <summary>
		/// Blank input leaves the record unchanged. Other input is deserialized into a new instance
		/// under the fixed "jalnora.security" namespace, and all six values, including the number
		/// and the flag, are copied over this one's.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if(s.Trim().Length == 0)
			return;
			SdtValidCreateGrantAccessParSDT obj ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security" );
			StringReader stringReader = new StringReader(s);
			obj = ((SdtValidCreateGrantAccessParSDT)(ser.Deserialize(stringReader))) ;
			stringReader.Close();
			this.gxTpr_Authenticationtypename = obj.gxTpr_Authenticationtypename ;
			
			this.gxTpr_Applicationid = obj.gxTpr_Applicationid ;
			
			this.gxTpr_Appcliaccessuniquebyuser = obj.gxTpr_Appcliaccessuniquebyuser ;
			
			this.gxTpr_Userguid = obj.gxTpr_Userguid ;
			
			this.gxTpr_Externaltoken = obj.gxTpr_Externaltoken ;
			
			this.gxTpr_Shareddata = obj.gxTpr_Shareddata ;
		}

      /// <summary>
      /// Returns 1 for an element with no content (IsSimple not 0) or a complete read. If a Read
      /// fails, the reader's own value, which is not positive, is returned. An unrecognised child
      /// name gives minus the number of loop passes.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    String sName
                                    )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Stops on a node named like the opening tag whose NodeType is not 1, or on a failed
            // read.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Each name is tested in its own if. Several fields may therefore be consumed in
               // one pass when a Read lands the reader on the next known element.
               if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationTypeName") )
               {
                  gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
               {
                  // Parsed with "." as the decimal separator and cast to long, so any fractional
                  // part is cut off. For example, the text "42" yields 42.
                  gxTv_SdtValidCreateGrantAccessParSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppCliAccessUniqueByUser") )
               {
                  // Only "true" and "1" give true. Any other value, such as "yes", gives false.
                  gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserGUID") )
               {
                  gxTv_SdtValidCreateGrantAccessParSDT_Userguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalToken") )
               {
                  gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "SharedData") )
               {
                  gxTv_SdtValidCreateGrantAccessParSDT_Shareddata = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counted once per pass. For example, if the fourth pass meets an unknown element,
               // readOk stays 0 and the method returns -4, which also ends the loop.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  // Appends the enclosing tag and the raw XML at the reader position to the shared
                  // context message, so the caller can report it.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included by passing true to the four-argument overload, which does the
      /// work.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace
                                     )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Empty name or namespace falls back to "ValidCreateGrantAccessParSDT" and
      /// "jalnora.security".
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState
                                     )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "ValidCreateGrantAccessParSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character "[*:nosend]" marker writes no xmlns on the
         // outer element, and the marker is cut off. For example, "[*:nosend]other" becomes
         // "other", and each field element below then receives the "jalnora.security" xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Text fields are right-trimmed when written, so trailing spaces do not survive a round
         // trip through readxml.
         oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename));
         // When the parent namespace differs, each field element is given
         // xmlns="jalnora.security" right after it is written, so the fields stay in that
         // namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The id is written with Str at width 12 and no decimals, then trimmed. For example, 42
         // is padded to twelve characters and trimmed back to "42".
         oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtValidCreateGrantAccessParSDT_Applicationid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppCliAccessUniqueByUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtValidCreateGrantAccessParSDT_Userguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ExternalToken", StringUtil.RTrim( gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("SharedData", StringUtil.RTrim( gxTv_SdtValidCreateGrantAccessParSDT_Shareddata));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the six fields under the XML element names. The number and the flag go in as typed
      /// values rather than the text writexml produces, and the strings are not right-trimmed.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AuthenticationTypeName", gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename, false);
         AddObjectProperty("ApplicationId", gxTv_SdtValidCreateGrantAccessParSDT_Applicationid, false);
         AddObjectProperty("AppCliAccessUniqueByUser", gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser, false);
         AddObjectProperty("UserGUID", gxTv_SdtValidCreateGrantAccessParSDT_Userguid, false);
         AddObjectProperty("ExternalToken", gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken, false);
         AddObjectProperty("SharedData", gxTv_SdtValidCreateGrantAccessParSDT_Shareddata, false);
      }

      [  XmlElement(ElementName="AuthenticationTypeName")]
		[  SoapElement(ElementName="AuthenticationTypeName")]
		public  string gxTpr_Authenticationtypename
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename = (string)(value);
         }
      }

      /// <summary>
      /// The XmlElement names here drive ToXml and FromXml, and they match the names readxml and
      /// writexml use by hand.
      /// </summary>
      [  XmlElement(ElementName="ApplicationId")]
		[  SoapElement(ElementName="ApplicationId")]
		public  long gxTpr_Applicationid
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Applicationid ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Applicationid = (long)(value);
         }
      }

      /// <summary>
      /// Read back in readxml from "true" or "1". In ToXml and FromXml the XmlSerializer handles
      /// the conversion for this bool property.
      /// </summary>
      [  XmlElement(ElementName="AppCliAccessUniqueByUser")]
		[  SoapElement(ElementName="AppCliAccessUniqueByUser")]
		public  bool gxTpr_Appcliaccessuniquebyuser
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser = (bool)(value);
         }
      }

      [  XmlElement(ElementName="UserGUID")]
		[  SoapElement(ElementName="UserGUID")]
		public  string gxTpr_Userguid
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Userguid ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Userguid = (string)(value);
         }
      }

      [  XmlElement(ElementName="ExternalToken")]
		[  SoapElement(ElementName="ExternalToken")]
		public  string gxTpr_Externaltoken
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken = (string)(value);
         }
      }

      [  XmlElement(ElementName="SharedData")]
		[  SoapElement(ElementName="SharedData")]
		public  string gxTpr_Shareddata
      {
         get {
            return gxTv_SdtValidCreateGrantAccessParSDT_Shareddata ;
         }
         set {
            gxTv_SdtValidCreateGrantAccessParSDT_Shareddata = (string)(value);
         }
      }

      /// <summary>
      /// Resets the strings, the flag and readxml's tag name. The application id is not touched
      /// here and keeps its value, which is 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Userguid = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Shareddata = "";
         gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser = false;
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Per-call scratch state for readxml kept as instance fields: readOk marks whether a pass
      /// matched a field, nOutParmCount counts passes and sTagName holds the enclosing element
      /// name.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtValidCreateGrantAccessParSDT_Applicationid ;
      protected string gxTv_SdtValidCreateGrantAccessParSDT_Authenticationtypename ;
      protected string gxTv_SdtValidCreateGrantAccessParSDT_Userguid ;
      protected string sTagName;
      protected bool gxTv_SdtValidCreateGrantAccessParSDT_Appcliaccessuniquebyuser ;
      protected string gxTv_SdtValidCreateGrantAccessParSDT_Shareddata ;
      protected string gxTv_SdtValidCreateGrantAccessParSDT_Externaltoken ;
   }

	/// <summary>
	/// REST view of the record under the "jalnora.security" data contract. Every property reads or
	/// writes the wrapped instance held by the base class.
	/// </summary>
	[DataContract(Name="ValidCreateGrantAccessParSDT", Namespace="jalnora.security")]
	public class SdtValidCreateGrantAccessParSDT_RESTInterface : GxGenericCollectionItem<SdtValidCreateGrantAccessParSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtValidCreateGrantAccessParSDT_RESTInterface() : base()
		{
		}

		public SdtValidCreateGrantAccessParSDT_RESTInterface( SdtValidCreateGrantAccessParSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// AuthenticationTypeName and UserGUID are returned right-trimmed, while ExternalToken and
		/// SharedData are returned as stored.
		/// </summary>
		[DataMember(Name="AuthenticationTypeName", Order=0)]
		public  string gxTpr_Authenticationtypename
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Authenticationtypename);
			}
			set { 
				 sdt.gxTpr_Authenticationtypename = (string)(value);
			}
		}

		/// <summary>
		/// The long id is exposed as a string, so it travels as text in REST payloads, while the
		/// wrapped record keeps it as a number.
		/// </summary>
		[DataMember(Name="ApplicationId", Order=1)]
		public  string gxTpr_Applicationid
		{
			get { 
				// Str pads the value to width 12 and LTrim strips the padding. For example, 7
				// becomes "7".
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}
			set { 
				 // Parsed with "." as the decimal separator and cast to long, the same way readxml
				 // parses it, so a fraction such as "7.9" is cut to 7.
				 sdt.gxTpr_Applicationid = (long)(NumberUtil.Val(value, "."));
			}
		}

		/// <summary>
		/// The flag stays a bool in the REST contract, unlike the id, so no text parsing happens on
		/// this path.
		/// </summary>
		[DataMember(Name="AppCliAccessUniqueByUser", Order=2)]
		public bool gxTpr_Appcliaccessuniquebyuser
		{
			get { 
				return sdt.gxTpr_Appcliaccessuniquebyuser;
			}
			set { 
				 sdt.gxTpr_Appcliaccessuniquebyuser = (bool)(value);
			}
		}

		[DataMember(Name="UserGUID", Order=3)]
		public  string gxTpr_Userguid
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Userguid);
			}
			set { 
				 sdt.gxTpr_Userguid = (string)(value);
			}
		}

		[DataMember(Name="ExternalToken", Order=4)]
		public  string gxTpr_Externaltoken
		{
			get { 
				return sdt.gxTpr_Externaltoken;
			}
			set { 
				 sdt.gxTpr_Externaltoken = (string)(value);
			}
		}

		[DataMember(Name="SharedData", Order=5)]
		public  string gxTpr_Shareddata
		{
			get { 
				return sdt.gxTpr_Shareddata;
			}
			set { 
				 sdt.gxTpr_Shareddata = (string)(value);
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt. The cast expects the base to hold this record
		/// type.
		/// </summary>
		public SdtValidCreateGrantAccessParSDT sdt
		{
			get { 
				return (SdtValidCreateGrantAccessParSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this runs first. It creates a
		/// record when none exists, before the property setters write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtValidCreateGrantAccessParSDT() ;
			}
		}
	}
}
