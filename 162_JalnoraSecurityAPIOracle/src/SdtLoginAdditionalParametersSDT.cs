/*
 * Holds extra login settings (an authentication type name, a short remember-user value, a batch
 * flag and a collection of property items) and converts them to and from XML and JSON. XML goes
 * two ways: ToXml and FromXml use the .NET XmlSerializer over the attributed gxTpr_ properties,
 * while readxml and writexml walk a GeneXus reader or writer by hand. readxml reports failures
 * through context.sSOAPErrMsg and a negative return. The Properties collection is created lazily
 * whenever a property getter or readxml finds it null. The REST class wraps an instance and
 * forwards each data contract member to it, creating the instance before deserialization fills it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="LoginAdditionalParametersSDT")]
   [XmlType(TypeName="LoginAdditionalParametersSDT" , Namespace="jalnora.security" )]
   [XmlInclude( typeof(SdtPropertySDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLoginAdditionalParametersSDT : GxUserType
   {
      /// <summary>
      /// Here context stays null, so a Properties collection created later for this instance is
      /// built with a null context.
      /// </summary>
      public SdtLoginAdditionalParametersSDT(  )
      {
         /* Constructor for serialization */
         gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename = "";

      }

      /// <summary>
      /// The stored context is passed to each lazily created Properties collection and receives
      /// readxml error text.
      /// </summary>
      public SdtLoginAdditionalParametersSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is static and shared by all instances, and nothing here adds entries, so JsonMap
      /// returns null for any name.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      #endregion

      /// <summary>
      /// Serializes this object with sNameSpace as the default namespace into a memory stream, then
      /// reads the stream back as text. includeHeader false drops the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLStr;
         XmlSerializer xmlSer = new XmlSerializer(GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.StreamReader sr = null;
         XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader };
          // Disposing the writer at the end of this block flushes its buffered output into the
          // stream; reading before that could give truncated text.
          using (XmlWriter xmlWriter = XmlWriter.Create(stream, settings))
         {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to sNameSpace makes it the default namespace of the written
            // elements.
            ns.Add(string.Empty, sNameSpace);
            xmlSer.Serialize(xmlWriter, this, ns);
         }
         // Writing left the position at the end, so the stream must be rewound before it is read.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new System.IO.StreamReader(stream);
         sXMLStr = sr.ReadToEnd();
         sr.Close();
         stream.Close();
         return sXMLStr;
      }

      public override void FromXml(string s, string name)
      {
         // Whitespace-only input leaves every current value unchanged.
         if (s.Trim().Length == 0) return;
         SdtLoginAdditionalParametersSDT obj;
         // Deserialization always uses the "jalnora.security" namespace and ignores the name
         // argument. A document in any other namespace will not match the root.
         XmlSerializer xmlSer = new XmlSerializer(GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         obj = (SdtLoginAdditionalParametersSDT) xmlSer.Deserialize(sr);
         sr.Close();
         // Fields are copied from the temporary object. Properties is taken by reference, and
         // reading obj.gxTpr_Properties creates an empty collection if the document had none, so
         // Properties is not null afterwards.
         gxTpr_Authenticationtypename = obj.gxTpr_Authenticationtypename;
         gxTpr_Rememberusertype = obj.gxTpr_Rememberusertype;
         gxTpr_Isbatch = obj.gxTpr_Isbatch;
         gxTpr_Properties = obj.gxTpr_Properties;
      }

      /// <summary>
      /// Reads the child elements of the current element into the fields. Returns a positive value
      /// on success, or minus the number of loop passes when a pass matches no known child.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         // Starting at 1 means an empty element (IsSimple nonzero) returns success and leaves the
         // fields as they were.
         short GXSoapError = 1;

         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Continues until the reader is back on a node named like the opening tag whose
            // NodeType is not 1, or until a read or error makes GXSoapError non-positive.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk is reset on each pass. The four tests are separate ifs checked in order
               // against the reader's current node, and each match advances the reader.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "AuthenticationTypeName") )
               {
                  gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RememberUserType") )
               {
                  // The text is parsed with "." as the decimal separator and cast to short, which
                  // truncates, so "2.7" gives 2.
                  gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "isBatch") )
               {
                  // Only the exact texts "true" and "1" give true. Any other value, including an
                  // empty one, gives false.
                  gxTv_SdtLoginAdditionalParametersSDT_Isbatch = (StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0) ? true : false;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Properties") )
               {
                  // The collection is created even when the Properties element turns out to be
                  // empty, so after this branch the field is not null.
                  if ( gxTv_SdtLoginAdditionalParametersSDT_Properties == null )
                  {
                     gxTv_SdtLoginAdditionalParametersSDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
                  }
                  // An empty Properties element skips item parsing and leaves the collection as it
                  // was.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtLoginAdditionalParametersSDT_Properties.readxmlcollection(oReader, "Properties", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes so a failure can report its position.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // A failure on the third pass returns -3. Because the value is negative, the
                  // loop ends at once.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // Delegates with sIncludeState set to true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // Blank names fall back to this type's element name and namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "LoginAdditionalParametersSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // The ten-character "[*:nosend]" prefix suppresses the xmlns attribute. The prefix is
         // then stripped so later comparisons see the bare namespace: "[*:nosend]jalnora.security"
         // becomes "jalnora.security" with no attribute written.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename));
         // When the outer namespace differs, each child element declares "jalnora.security"
         // itself, so readers still find the fields in that namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The value is formatted at length 2 with no decimals and trimmed, so 1 is written as
         // "1".
         oWriter.WriteElement("RememberUserType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("isBatch", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtLoginAdditionalParametersSDT_Isbatch)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // A null collection writes no Properties element at all.
         if ( gxTv_SdtLoginAdditionalParametersSDT_Properties != null )
         {
            string sNameSpace1;
            // When the outer namespace already is jalnora.security, the nosend prefix keeps the
            // collection from declaring it again. Otherwise the plain namespace is passed so it is
            // declared.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtLoginAdditionalParametersSDT_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // Delegates with includeState set to true.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AuthenticationTypeName", gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename, false);
         AddObjectProperty("RememberUserType", gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype, false);
         AddObjectProperty("isBatch", gxTv_SdtLoginAdditionalParametersSDT_Isbatch, false);
         // Properties appears in the JSON only when the field is not null, for example after
         // SetNull and before any getter recreates it.
         if (gxTv_SdtLoginAdditionalParametersSDT_Properties != null)
         {
            AddObjectProperty("Properties", gxTv_SdtLoginAdditionalParametersSDT_Properties, false);
         }
         return;
      }
      /// <summary>
      /// The XmlElement names here govern ToXml and FromXml. They match the names readxml and
      /// writexml use by hand.
      /// </summary>
      [SoapElement(ElementName="AuthenticationTypeName" )]
      [XmlElement(ElementName="AuthenticationTypeName"   )]
      public string gxTpr_Authenticationtypename
      {
         get {
            return gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename ;
         }

         set {
            gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename = value;
         }

      }

      [SoapElement(ElementName="RememberUserType" )]
      [XmlElement(ElementName="RememberUserType"   )]
      public short gxTpr_Rememberusertype
      {
         get {
            return gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype ;
         }

         set {
            gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype = value;
         }

      }

      [SoapElement(ElementName="isBatch" )]
      [XmlElement(ElementName="isBatch"   )]
      public bool gxTpr_Isbatch
      {
         get {
            return gxTv_SdtLoginAdditionalParametersSDT_Isbatch ;
         }

         set {
            gxTv_SdtLoginAdditionalParametersSDT_Isbatch = value;
         }

      }

      /// <summary>
      /// This is the only Properties view the XmlSerializer sees. The two item mappings accept
      /// elements named either Item or PropertySDT, the latter through the compatibility subclass.
      /// The getter creates the collection so the serializer always has one to fill.
      /// </summary>
      [SoapElement(ElementName="Properties" )]
      [XmlArray(ElementName="Properties"   )]
      [XmlArrayItemAttribute(ElementName="Item" , Type= typeof( SdtPropertySDT), Namespace="jalnora.security" , IsNullable=false )]
      [XmlArrayItemAttribute(ElementName="PropertySDT" , Type= typeof( gxTv_SdtLoginAdditionalParametersSDT_Properties_SdtPropertySDT_80compatibility), Namespace="jalnora.security" , IsNullable=false )]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         get {
            if ( gxTv_SdtLoginAdditionalParametersSDT_Properties == null )
            {
               gxTv_SdtLoginAdditionalParametersSDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtLoginAdditionalParametersSDT_Properties ;
         }

         set {
            if ( gxTv_SdtLoginAdditionalParametersSDT_Properties == null )
            {
               gxTv_SdtLoginAdditionalParametersSDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtLoginAdditionalParametersSDT_Properties = value;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer. A null set here is replaced by a new empty collection on the
      /// next get.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Properties
      {
         get {
            if ( gxTv_SdtLoginAdditionalParametersSDT_Properties == null )
            {
               gxTv_SdtLoginAdditionalParametersSDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtLoginAdditionalParametersSDT_Properties ;
         }

         set {
            gxTv_SdtLoginAdditionalParametersSDT_Properties = value;
         }

      }

      /// <summary>
      /// The next read of gxTpr_Properties or gxTpr_Properties_GxObjectCollection creates a fresh
      /// empty collection, so IsNull reports true only until then.
      /// </summary>
      public void gxTv_SdtLoginAdditionalParametersSDT_Properties_SetNull()
      {
         gxTv_SdtLoginAdditionalParametersSDT_Properties = null;
         return  ;
      }

      public bool gxTv_SdtLoginAdditionalParametersSDT_Properties_IsNull()
      {
         if (gxTv_SdtLoginAdditionalParametersSDT_Properties == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Called by the context constructor only.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Adds no members. As a separate type it lets the PropertySDT item mapping resolve to items
      /// of SdtPropertySDT shape.
      /// </summary>
      public class gxTv_SdtLoginAdditionalParametersSDT_Properties_SdtPropertySDT_80compatibility : SdtPropertySDT
      {
      }

      protected short gxTv_SdtLoginAdditionalParametersSDT_Rememberusertype;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml, kept as instance fields,
      /// and their values remain after the call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtLoginAdditionalParametersSDT_Authenticationtypename ;
      protected string sTagName;
      protected bool gxTv_SdtLoginAdditionalParametersSDT_Isbatch;
      [ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
      protected IGxCollection gxTv_SdtLoginAdditionalParametersSDT_Properties=null ;
   }

   /// <summary>
   /// Exposes the wrapped object through data contract members whose Order fixes the serialized
   /// member order.
   /// </summary>
   [DataContract(Name = @"LoginAdditionalParametersSDT", Namespace = "jalnora.security")]
   public class SdtLoginAdditionalParametersSDT_RESTInterface : GxGenericCollectionItem<SdtLoginAdditionalParametersSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLoginAdditionalParametersSDT_RESTInterface()
         : base()
      {
      }

      public SdtLoginAdditionalParametersSDT_RESTInterface(  SdtLoginAdditionalParametersSDT psdt )
         : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="AuthenticationTypeName", Order=0)]
      public  string gxTpr_Authenticationtypename
      {
         get {
            // Trailing spaces are removed on output only.
            return StringUtil.RTrim( sdt.gxTpr_Authenticationtypename) ;
         }

         set {
            sdt.gxTpr_Authenticationtypename = value;
         }

      }
      [DataMember(Name="RememberUserType", Order=1)]
      public  Nullable<short> gxTpr_Rememberusertype
      {
         get {
            return sdt.gxTpr_Rememberusertype ;
         }

         set {
            // A null input is stored as 0, so the getter never returns null.
            sdt.gxTpr_Rememberusertype = (short)(value.HasValue ? value.Value : 0);
         }

      }
      [DataMember(Name="isBatch", Order=2)]
      public bool gxTpr_Isbatch
      {
         get {
            return sdt.gxTpr_Isbatch ;
         }

         set {
            sdt.gxTpr_Isbatch = value;
         }

      }
      [DataMember(Name="Properties", Order=3)]
      public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
      {
         get {
            // Each get wraps the current collection anew, creating an empty one through the sdt
            // getter if needed.
            return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
         }

         set {
            // Items from the incoming collection are loaded into the wrapped object's existing
            // collection.
            value.LoadCollection(sdt.gxTpr_Properties);
         }

      }

      #endregion

      public SdtLoginAdditionalParametersSDT sdt
      {
         get {
            // Casts the base class's Sdt, which holds the wrapped object.
            return (SdtLoginAdditionalParametersSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so without this step sdt would be
      /// null when the property setters run. The instance created here has a null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLoginAdditionalParametersSDT() ;
         }
      }
   }
}
