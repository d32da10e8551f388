/*
 * Holds one pair of 64-bit application ids, an old one and a new one, and converts the pair to and
 * from XML and JSON. ToXml and FromXml use the .NET XmlSerializer, driven by the attributes on the
 * public gxTpr_ properties. readxml and writexml walk the GeneXus XML reader and writer by hand,
 * using the same element names and GAM as the default namespace. The REST class wraps one instance
 * and exposes both ids as strings for data-contract serialization. Every path reads or writes the
 * same two long fields, either directly or through the properties.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Resources;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.IO;
using GAM.API;
namespace GAM.API
{
   /// <summary>
   /// XmlRoot and XmlType fix the root name SDTApplicationMigration and the GAM type namespace that
   /// ToXml and FromXml rely on; XmlElement on each property names the children.
   /// </summary>
   [XmlRoot(ElementName="SDTApplicationMigration")]
   [XmlType(TypeName="SDTApplicationMigration" , Namespace="GAM" )]
   [Serializable]
   [XmlSerializerFormatAttribute()]
   public class SdtSDTApplicationMigration : GxUserType
   {
      public SdtSDTApplicationMigration( )
      {
         // Records the assembly of the code that called this constructor. XmlSerializer also needs
         // this public parameterless form when FromXml builds its temporary instance.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtSDTApplicationMigration(  IGxContext context )
      {
         // readxml appends its error text to this context's sSOAPErrMsg.
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String sXml;
         // The serializer's default namespace is the caller's sNameSpace, and the namespace list
         // below maps it to the empty prefix, so it is written as a plain xmlns and not under a
         // generated prefix.
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
                  MemoryStream ms = new MemoryStream();
                  XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                  // An XML declaration is emitted only when includeHeader is true.
                  xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
                  XmlWriter writer = XmlWriter.Create(ms, xmlWriterSettings);
                  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                  ns.Add(string.Empty, sNameSpace);
                  xmlSerializer.Serialize( writer, this, ns );
         // Serializing leaves the stream positioned at its end; rewinding lets ReadToEnd return
         // the serialized text instead of an empty string.
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
                  sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      public override void FromXml( String s ,
                                    String name )
      {
         // Blank or whitespace-only input leaves both ids unchanged; a null string throws on Trim.
         if ( s.Trim().Length == 0 )
                  return ;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GAM");
                  StringReader sr = new StringReader(s);
                  // Deserializes into a separate instance that XmlSerializer creates, expecting
                  // the SDTApplicationMigration root; malformed XML makes Deserialize throw before
                  // anything is copied.
                  SdtSDTApplicationMigration deserialized = (SdtSDTApplicationMigration)  xmlSerializer.Deserialize(sr);
                  sr.Close();
                  SdtSDTApplicationMigration obj;
                  obj = this;
                  // Copies the two ids into this object, so callers holding this reference, along
                  // with its context, see the new values.
                  obj.gxTpr_Appoldid = deserialized.gxTpr_Appoldid ;
                  obj.gxTpr_Appnewid = deserialized.gxTpr_Appnewid ;
      }

      public override short readxml( GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         // Remembers the opening element's name so the loop can recognise the matching end tag.
         sTagName = oReader.Name;
         // For a simple element the method returns 1 without reading, and the ids keep their
         // previous values.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader sits on a node that has the opening tag's name and a
            // NodeType other than 1, which is the closing tag, or until a read returns zero or
            // less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppOldId") )
               {
                  // The element text is parsed with a dot as the decimal separator and cast to
                  // long, which truncates, so "12.9" stores 12.
                  gxTv_SdtSDTApplicationMigration_Appoldid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // GXSoapError still holds the result of the read that reached this element, so
                  // readOk is set only if that read succeeded.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Tested in the same pass after the reader has moved on, so AppOldId followed by
               // AppNewId is consumed in one iteration; the reverse order is also accepted across
               // two passes.
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppNewId") )
               {
                  gxTv_SdtSDTApplicationMigration_Appnewid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A child matching neither name stops the read. For example, an unknown first child
               // makes this return -1, and one met on the second pass makes it return -2.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // On a positive result, any id that was absent from the XML keeps its earlier value,
         // because nothing resets it.
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // Delegates to the four-argument overload with sIncludeState set to true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A null, empty or all-blank name falls back to SDTApplicationMigration, and a blank
         // namespace falls back to GAM.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "SDTApplicationMigration";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] suppresses the outer xmlns
         // attribute. The marker is stripped so that later comparisons see the real namespace; for
         // example "[*:nosend]GAM" becomes "GAM".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats the id at width 12 with no decimals and Trim removes the padding, so 42 is
         // written as "42".
         oWriter.WriteElement("AppOldId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTApplicationMigration_Appoldid), 12, 0)));
         // When the effective namespace is not GAM, an xmlns="GAM" attribute is written right
         // after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("AppNewId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTApplicationMigration_Appnewid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Adds both ids to the JSON object under the same names the XML elements use.
         AddObjectProperty("AppOldId", gxTv_SdtSDTApplicationMigration_Appoldid, false);
         AddObjectProperty("AppNewId", gxTv_SdtSDTApplicationMigration_Appnewid, false);
         return  ;
      }

      [  SoapElement( ElementName = "AppOldId" )]
      [  XmlElement( ElementName = "AppOldId"   )]
      public long gxTpr_Appoldid
      {
         get {
            return gxTv_SdtSDTApplicationMigration_Appoldid ;
         }

         set {
            gxTv_SdtSDTApplicationMigration_Appoldid = value;
         }
      }

      public void gxTv_SdtSDTApplicationMigration_Appoldid_SetNull( )
      {
         gxTv_SdtSDTApplicationMigration_Appoldid = (long)(0) ;
         return  ;
      }

      /// <summary>
      /// A long cannot hold null, so this reports false in every case; after SetNull the id simply
      /// reads as 0.
      /// </summary>
      public bool gxTv_SdtSDTApplicationMigration_Appoldid_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppNewId" )]
      [  XmlElement( ElementName = "AppNewId"   )]
      public long gxTpr_Appnewid
      {
         get {
            return gxTv_SdtSDTApplicationMigration_Appnewid ;
         }

         set {
            gxTv_SdtSDTApplicationMigration_Appnewid = value;
         }
      }

      public void gxTv_SdtSDTApplicationMigration_Appnewid_SetNull( )
      {
         gxTv_SdtSDTApplicationMigration_Appnewid = (long)(0) ;
         return  ;
      }

      public bool gxTv_SdtSDTApplicationMigration_Appnewid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Only the tag name needs setting here; both ids already start at 0, the CLR default for
      /// long fields.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are readxml's working values, set afresh inside its loop; the two
      /// longs back the gxTpr_ properties.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtSDTApplicationMigration_Appoldid;
      protected long gxTv_SdtSDTApplicationMigration_Appnewid;
      protected String sTagName;
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Data-contract view of one instance, kept in the base item's Sdt. IRequiresSessionState marks
   /// it as needing ASP.NET session state.
   /// </summary>
   [DataContract(Name=@"SDTApplicationMigration", Namespace="GAM")]
   public class SdtSDTApplicationMigration_RESTInterface : GxGenericCollectionItem<GAM.API.SdtSDTApplicationMigration>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTApplicationMigration_RESTInterface( ) : base()
      {
      }

      public SdtSDTApplicationMigration_RESTInterface( GAM.API.SdtSDTApplicationMigration psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order places AppOldId before AppNewId in the serialized contract.
      /// </summary>
      [DataMember( Name="AppOldId" , Order=0 )]
      public String gxTpr_Appoldid
      {
         get {
            // Str pads the value to width 12 with no decimals, and LTrim strips the left padding,
            // so 42 comes back as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appoldid), 12, 0));
         }

         set {
            // Parses with a dot separator and truncates to long, so "7.5" stores 7.
            sdt.gxTpr_Appoldid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="AppNewId" , Order=1 )]
      public String gxTpr_Appnewid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appnewid), 12, 0));
         }

         set {
            sdt.gxTpr_Appnewid = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtSDTApplicationMigration sdt
      {
         get {
            // Casts the untyped Sdt held by the base class back to this wrapper's type.
            return (SdtSDTApplicationMigration)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization does not run constructors, so without this the property
         // setters would reach a null sdt. A fresh instance gives them a target.
         if ( sdt == null )
         {
            sdt = new SdtSDTApplicationMigration() ;
         }
      }

   }

}
