/*
 * Carries one role mapping, an old 64-bit id and a new one, and moves it between objects, XML and
 * JSON. ToXml and FromXml go through XmlSerializer, which follows the XmlRoot, XmlType and
 * XmlElement attributes. readxml and writexml read and write the same RoleOldId and RoleNewId
 * elements by hand through the GeneXus XML reader and writer, defaulting to the GAM namespace. The
 * REST wrapper holds an instance and presents both ids as strings for data-contract serialization.
 * All paths meet in the same two long fields.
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
   /// The XML attributes give the root name SDTRoleMigration and the GAM namespace; FromXml's
   /// serializer depends on them to recognise its input.
   /// </summary>
   [XmlRoot(ElementName="SDTRoleMigration")]
   [XmlType(TypeName="SDTRoleMigration" , Namespace="GAM" )]
   [Serializable]
   [XmlSerializerFormatAttribute()]
   public class SdtSDTRoleMigration : GxUserType
   {
      public SdtSDTRoleMigration( )
      {
         // Stores the assembly of the code that invoked this constructor. XmlSerializer calls this
         // parameterless form when deserializing in FromXml.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtSDTRoleMigration(  IGxContext context )
      {
         // readxml reports read errors through this context's sSOAPErrMsg.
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
         // The caller's sNameSpace becomes the serializer's default namespace and is mapped below
         // to the empty prefix, so it is written without a generated prefix.
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
                  MemoryStream ms = new MemoryStream();
                  XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                  // includeHeader decides whether the XML declaration is emitted.
                  xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
                  XmlWriter writer = XmlWriter.Create(ms, xmlWriterSettings);
                  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                  ns.Add(string.Empty, sNameSpace);
                  xmlSerializer.Serialize( writer, this, ns );
         // The stream is at its end after serializing; without the rewind, ReadToEnd would return
         // an empty string.
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
                  sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      public override void FromXml( String s ,
                                    String name )
      {
         // Whitespace-only or empty input is ignored and the ids stay as they were; a null string
         // throws on Trim.
         if ( s.Trim().Length == 0 )
                  return ;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GAM");
                  StringReader sr = new StringReader(s);
                  // A separate instance receives the parsed values; invalid XML or a different
                  // root makes Deserialize throw, leaving this object untouched.
                  SdtSDTRoleMigration deserialized = (SdtSDTRoleMigration)  xmlSerializer.Deserialize(sr);
                  sr.Close();
                  SdtSDTRoleMigration obj;
                  obj = this;
                  // Values are copied into this object rather than replacing it, so existing
                  // references and the context stay the same.
                  obj.gxTpr_Roleoldid = deserialized.gxTpr_Roleoldid ;
                  obj.gxTpr_Rolenewid = deserialized.gxTpr_Rolenewid ;
      }

      public override short readxml( GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         // The opening element's name is kept so that its closing tag can end the loop.
         sTagName = oReader.Name;
         // A simple element skips reading altogether and the method returns 1.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Continues while the current node is not the closing tag (same name, NodeType other
            // than 1) and the last read returned a positive value.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleOldId") )
               {
                  // Text is parsed with "." as the decimal separator, then truncated by the cast
                  // to long: "30.7" stores 30.
                  gxTv_SdtSDTRoleMigration_Roleoldid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // At this point GXSoapError holds the result of the read that reached RoleOldId,
                  // so readOk reflects whether that read worked.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Because the reader has already advanced, RoleNewId right after RoleOldId is
               // handled in the same pass; either order works.
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleNewId") )
               {
                  gxTv_SdtSDTRoleMigration_Rolenewid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // An element matching neither name aborts the loop with the negated pass number: -1
               // if it is the first child, -2 on the second pass.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Ids missing from the XML are not reset and keep their former values.
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // Same as the four-argument overload with sIncludeState true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // Blank, empty or null arguments fall back to the element name SDTRoleMigration and the
         // namespace GAM.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "SDTRoleMigration";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // If the namespace begins with the 10-character marker [*:nosend], no outer xmlns
         // attribute is written and the marker is removed; "[*:nosend]GAM" leaves "GAM" for the
         // checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str renders the id at width 12 with zero decimals and Trim strips the padding, so 1005
         // becomes "1005".
         oWriter.WriteElement("RoleOldId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTRoleMigration_Roleoldid), 12, 0)));
         // Under any namespace other than GAM, an xmlns="GAM" attribute follows each child
         // element.
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("RoleNewId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSDTRoleMigration_Rolenewid), 12, 0)));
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
         // Adds both ids to the JSON object using the XML element names as keys.
         AddObjectProperty("RoleOldId", gxTv_SdtSDTRoleMigration_Roleoldid, false);
         AddObjectProperty("RoleNewId", gxTv_SdtSDTRoleMigration_Rolenewid, false);
         return  ;
      }

      [  SoapElement( ElementName = "RoleOldId" )]
      [  XmlElement( ElementName = "RoleOldId"   )]
      public long gxTpr_Roleoldid
      {
         get {
            return gxTv_SdtSDTRoleMigration_Roleoldid ;
         }

         set {
            gxTv_SdtSDTRoleMigration_Roleoldid = value;
         }
      }

      public void gxTv_SdtSDTRoleMigration_Roleoldid_SetNull( )
      {
         gxTv_SdtSDTRoleMigration_Roleoldid = (long)(0) ;
         return  ;
      }

      /// <summary>
      /// The backing field is a long and cannot be null, so this reports false in every case;
      /// SetNull just stores 0.
      /// </summary>
      public bool gxTv_SdtSDTRoleMigration_Roleoldid_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleNewId" )]
      [  XmlElement( ElementName = "RoleNewId"   )]
      public long gxTpr_Rolenewid
      {
         get {
            return gxTv_SdtSDTRoleMigration_Rolenewid ;
         }

         set {
            gxTv_SdtSDTRoleMigration_Rolenewid = value;
         }
      }

      public void gxTv_SdtSDTRoleMigration_Rolenewid_SetNull( )
      {
         gxTv_SdtSDTRoleMigration_Rolenewid = (long)(0) ;
         return  ;
      }

      public bool gxTv_SdtSDTRoleMigration_Rolenewid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Only the tag name needs an initial value; the long ids already default to 0.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are readxml's per-call working values; the two longs hold the ids
      /// behind the gxTpr_ properties.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtSDTRoleMigration_Roleoldid;
      protected long gxTv_SdtSDTRoleMigration_Rolenewid;
      protected String sTagName;
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Data-contract form of one role mapping, keeping the instance in the base item's Sdt;
   /// IRequiresSessionState requests ASP.NET session state.
   /// </summary>
   [DataContract(Name=@"SDTRoleMigration", Namespace="GAM")]
   public class SdtSDTRoleMigration_RESTInterface : GxGenericCollectionItem<GAM.API.SdtSDTRoleMigration>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRoleMigration_RESTInterface( ) : base()
      {
      }

      public SdtSDTRoleMigration_RESTInterface( GAM.API.SdtSDTRoleMigration psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order 0 and 1 fix RoleOldId ahead of RoleNewId in the contract.
      /// </summary>
      [DataMember( Name="RoleOldId" , Order=0 )]
      public String gxTpr_Roleoldid
      {
         get {
            // Str pads to width 12 with no decimals and LTrim removes the leading spaces, so 1005
            // is returned as "1005".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleoldid), 12, 0));
         }

         set {
            // The string is parsed with a dot separator and truncated to long: "8.2" sets 8.
            sdt.gxTpr_Roleoldid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="RoleNewId" , Order=1 )]
      public String gxTpr_Rolenewid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolenewid), 12, 0));
         }

         set {
            sdt.gxTpr_Rolenewid = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtSDTRoleMigration sdt
      {
         get {
            // Exposes the base class's untyped Sdt as the role type.
            return (SdtSDTRoleMigration)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Constructors are skipped during data-contract deserialization, so sdt would be null
         // when the setters run; this creates an empty instance first.
         if ( sdt == null )
         {
            sdt = new SdtSDTRoleMigration() ;
         }
      }

   }

}
