/*
 * Represents one user mapping, an old 64-bit id paired with a new one, and serializes it to and
 * from XML and JSON. ToXml and FromXml hand the work to XmlSerializer, guided by the attributes on
 * the class and its gxTpr_ properties. readxml and writexml process the UserOldId and UserNewId
 * elements by hand through the GeneXus XML reader and writer, with GAM as the fallback namespace.
 * A REST wrapper exposes both ids as strings for data-contract serialization. Every route reads or
 * writes the same two long fields.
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
   /// The root name SDTUserMigration and the GAM namespace come from these attributes, and
   /// FromXml's serializer expects input that matches them.
   /// </summary>
   [XmlRoot(ElementName="SDTUserMigration")]
   [XmlType(TypeName="SDTUserMigration" , Namespace="GAM" )]
   [Serializable]
   [XmlSerializerFormatAttribute()]
   public class SdtSDTUserMigration : GxUserType
   {
      public SdtSDTUserMigration( )
      {
         // Keeps the assembly that made the constructor call. XmlSerializer uses this
         // parameterless constructor when FromXml deserializes.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtSDTUserMigration(  IGxContext context )
      {
         // readxml appends failure messages to this context's sSOAPErrMsg.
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
         // sNameSpace becomes the serializer's default namespace, and the mapping below binds it
         // to the empty prefix, so it appears as a plain xmlns.
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
                  MemoryStream ms = new MemoryStream();
                  XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                  // The XML declaration is included only when includeHeader is true.
                  xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
                  XmlWriter writer = XmlWriter.Create(ms, xmlWriterSettings);
                  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                  ns.Add(string.Empty, sNameSpace);
                  xmlSerializer.Serialize( writer, this, ns );
         // Serialize leaves the position at the end of the stream; seeking back to the start is
         // what gives ReadToEnd the text.
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
                  sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      public override void FromXml( String s ,
                                    String name )
      {
         // An empty or blank string changes nothing; a null one throws on Trim.
         if ( s.Trim().Length == 0 )
                  return ;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GAM");
                  StringReader sr = new StringReader(s);
                  // The XML is parsed into a temporary instance; an invalid document or a wrong
                  // root throws here, before either id is overwritten.
                  SdtSDTUserMigration deserialized = (SdtSDTUserMigration)  xmlSerializer.Deserialize(sr);
                  sr.Close();
                  SdtSDTUserMigration obj;
                  obj = this;
                  // Only the two ids are taken from the temporary instance, so this object keeps
                  // its identity and context.
                  obj.gxTpr_Useroldid = deserialized.gxTpr_Useroldid ;
                  obj.gxTpr_Usernewid = deserialized.gxTpr_Usernewid ;
      }

      public override short readxml( GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         // The name of the element being read is saved to detect its closing tag.
         sTagName = oReader.Name;
         // For a simple element nothing is read and 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader reaches the node named like the opening tag with a NodeType
            // other than 1, which is the closing tag, or until a read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserOldId") )
               {
                  // Parsing uses "." as the decimal separator, and the cast to long drops any
                  // fraction: "99.99" stores 99.
                  gxTv_SdtSDTUserMigration_Useroldid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // GXSoapError is still the result of the read that led here, so readOk is set
                  // only if that read succeeded.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Checked after the reader has advanced, so UserOldId followed by UserNewId is
               // consumed in one pass, and the opposite order also works.
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserNewId") )
               {
                  gxTv_SdtSDTUserMigration_Usernewid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // An unrecognised child ends reading with the negated pass count, -1 on the first
               // pass and -2 on the second, after appending the error text.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Because readxml never resets the ids, an element missing from the XML keeps its earlier
         // value.
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // Forwards to the four-argument overload with sIncludeState true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // Null, empty or blank arguments are replaced by SDTUserMigration for the name and GAM
         // for the namespace.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "SDTUserMigration";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker [*:nosend] gets no outer xmlns
         // attribute, and the marker is cut off; "[*:nosend]GAM" becomes "GAM".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Each id is written through Str at width 12 with no decimals and then trimmed: 350
         // becomes "350".
         oWriter.WriteElement("UserOldId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTUserMigration_Useroldid), 12, 0)));
         // When the effective namespace is not GAM, an xmlns="GAM" attribute is written right
         // after each child.
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("UserNewId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTUserMigration_Usernewid), 12, 0)));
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
         // Both ids go into the JSON object under their XML element names.
         AddObjectProperty("UserOldId", gxTv_SdtSDTUserMigration_Useroldid, false);
         AddObjectProperty("UserNewId", gxTv_SdtSDTUserMigration_Usernewid, false);
         return  ;
      }

      [  SoapElement( ElementName = "UserOldId" )]
      [  XmlElement( ElementName = "UserOldId"   )]
      public long gxTpr_Useroldid
      {
         get {
            return gxTv_SdtSDTUserMigration_Useroldid ;
         }

         set {
            gxTv_SdtSDTUserMigration_Useroldid = value;
         }
      }

      public void gxTv_SdtSDTUserMigration_Useroldid_SetNull( )
      {
         gxTv_SdtSDTUserMigration_Useroldid = (long)(0) ;
         return  ;
      }

      /// <summary>
      /// A long cannot be null, so this reports false in every case; SetNull leaves the id as 0.
      /// </summary>
      public bool gxTv_SdtSDTUserMigration_Useroldid_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "UserNewId" )]
      [  XmlElement( ElementName = "UserNewId"   )]
      public long gxTpr_Usernewid
      {
         get {
            return gxTv_SdtSDTUserMigration_Usernewid ;
         }

         set {
            gxTv_SdtSDTUserMigration_Usernewid = value;
         }
      }

      public void gxTv_SdtSDTUserMigration_Usernewid_SetNull( )
      {
         gxTv_SdtSDTUserMigration_Usernewid = (long)(0) ;
         return  ;
      }

      public bool gxTv_SdtSDTUserMigration_Usernewid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Unlike a plain default, both ids are set to 0 here explicitly, together with the empty tag
      /// name.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTUserMigration_Useroldid = (long)(0) ;
         gxTv_SdtSDTUserMigration_Usernewid = (long)(0) ;
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount serve only readxml and are set within each call; the longs back
      /// the two gxTpr_ properties.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtSDTUserMigration_Useroldid;
      protected long gxTv_SdtSDTUserMigration_Usernewid;
      protected String sTagName;
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Data-contract wrapper for one user mapping, stored in the base item's Sdt;
   /// IRequiresSessionState asks ASP.NET for session state.
   /// </summary>
   [DataContract(Name=@"SDTUserMigration", Namespace="GAM")]
   public class SdtSDTUserMigration_RESTInterface : GxGenericCollectionItem<GAM.API.SdtSDTUserMigration>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTUserMigration_RESTInterface( ) : base()
      {
      }

      public SdtSDTUserMigration_RESTInterface( GAM.API.SdtSDTUserMigration psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order places UserOldId first and UserNewId second in the contract.
      /// </summary>
      [DataMember( Name="UserOldId" , Order=0 )]
      public String gxTpr_Useroldid
      {
         get {
            // Str pads to width 12 with no decimals and LTrim drops the leading spaces, so 350
            // reads back as "350".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Useroldid), 12, 0));
         }

         set {
            // Parsed with a dot separator and truncated to long: "12.6" stores 12.
            sdt.gxTpr_Useroldid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="UserNewId" , Order=1 )]
      public String gxTpr_Usernewid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usernewid), 12, 0));
         }

         set {
            sdt.gxTpr_Usernewid = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtSDTUserMigration sdt
      {
         get {
            // Returns the base class's Sdt typed as the user mapping.
            return (SdtSDTUserMigration)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization bypasses constructors, so sdt starts out null; creating
         // one here lets the property setters store the incoming ids.
         if ( sdt == null )
         {
            sdt = new SdtSDTUserMigration() ;
         }
      }

   }

}
