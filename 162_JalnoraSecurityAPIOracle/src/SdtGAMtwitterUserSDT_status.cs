/*
 * Holds a single id string and converts it to and from XML, JSON and a REST data contract, on the
 * same pattern as the sign-in settings record. ToXml and FromXml use XmlSerializer, while writexml
 * and readxml write and read the element by hand. readxml reports failures through the context
 * given to the IGxContext constructor. The _RESTInterface class wraps one record and exposes the
 * id with trailing spaces trimmed.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Data record for a user's status id, mapped to the XML element "GAMtwitterUserSDT.status" in
   /// namespace "jalnora.security" and to JSON and REST payloads.
   /// </summary>
   [XmlRoot(ElementName="GAMtwitterUserSDT.status" )]
   [XmlType(TypeName="GAMtwitterUserSDT.status" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMtwitterUserSDT_status : GxUserType
   {
      /// <summary>
      /// Created on the first JsonMap call and shared by all instances; nothing here adds entries,
      /// so every lookup yields null.
      /// </summary>
      private static Hashtable mapper;
      public SdtGAMtwitterUserSDT_status( )
      {
         // Sets the id to an empty string but leaves the context unset.
         gxTv_SdtGAMtwitterUserSDT_status_Id = "" ;
      }

      public SdtGAMtwitterUserSDT_status( IGxContext context )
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
         return (string)mapper[value];
      }

      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string outStr;
         // The caller's namespace is the serializer default and is bound to the empty prefix. The
         // declaration appears only when includeHeader is true, and the stream is rewound before
         // it is read back.
         XmlSerializer ser = new XmlSerializer( this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("",sNameSpace);
         ser.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         outStr = sr.ReadToEnd();
         stream.Close();
         return outStr ;
      }

      public override void FromXml( string s ,  string name )
      {
         // Whitespace-only input keeps the current id.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGAMtwitterUserSDT_status deserialized = new SdtGAMtwitterUserSDT_status();
         XmlSerializer ser = new XmlSerializer( this.GetType(), "jalnora.security");
         StringReader sr = new StringReader( s );
         deserialized  = (SdtGAMtwitterUserSDT_status)ser.Deserialize(sr);
         sr.Close();
         // The deserialized record starts from the parameterless constructor, so input without an
         // id element sets the id to an empty string.
         this.gxTpr_Id = deserialized.gxTpr_Id;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name ;
         // When IsSimple is nonzero, nothing is read and 1 is returned.
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            // Loops until the reader returns to a node named like the start tag that is not of
            // node type 1, or until a read status is not positive.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0 ;
               // Only "id" is recognised, matched on LocalName.
               if ( StringUtil.StrCmp2( oReader.LocalName , "id" ) )
               {
                  gxTv_SdtGAMtwitterUserSDT_status_Id = oReader.Value ;
                  if ( (GXSoapError > 0) )
                  {
                     readOk = 1 ;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // Any other element ends the loop with minus the pass count, for example -1 when
               // the first child is unknown, after its raw XML is appended to context.sSOAPErrMsg.
               if ( ( readOk == 0 ) )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }


      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // Only the element name gets a default here; sNameSpace is used as given, with no
         // fallback for an empty value.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMtwitterUserSDT.status";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]" suppresses the xmlns attribute. The 10-character
         // prefix is removed before the comparison further down. For example,
         // "[*:nosend]jalnora.security" becomes "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The id is trimmed of trailing spaces. For example, with "urn:x" as the namespace the id
         // element gets its own xmlns="jalnora.security".
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtGAMtwitterUserSDT_status_Id));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Unlike writexml, the id goes into JSON untrimmed.
         AddObjectProperty("id", gxTv_SdtGAMtwitterUserSDT_status_Id, false);
      }

      [  SoapElement( ElementName = "id" )]
      [  XmlElement( ElementName = "id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtGAMtwitterUserSDT_status_Id ;
         }

         set {
            gxTv_SdtGAMtwitterUserSDT_status_Id = (string)(value);
         }

      }

      /// <summary>
      /// Clears the id and the readxml tag name; called from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMtwitterUserSDT_status_Id = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml, overwritten on each
      /// call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGAMtwitterUserSDT_status_Id ;
      protected string sTagName;
   }

   /// <summary>
   /// REST data contract that forwards the id to the record kept by the base class.
   /// </summary>
   [DataContract(Name = @"GAMtwitterUserSDT.status", Namespace = "jalnora.security")]
   public class SdtGAMtwitterUserSDT_status_RESTInterface : GxGenericCollectionItem<SdtGAMtwitterUserSDT_status>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMtwitterUserSDT_status_RESTInterface( ) : base()
      {
      }

      public SdtGAMtwitterUserSDT_status_RESTInterface( SdtGAMtwitterUserSDT_status psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get {
            // Trailing spaces are removed on read, so "42  " becomes "42"; the setter stores its
            // input unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = (string)(value);
         }

      }

      public SdtGAMtwitterUserSDT_status sdt
      {
         get {
            return (SdtGAMtwitterUserSDT_status)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization skips constructors, so this ensures a record exists before
      /// the id setter runs.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMtwitterUserSDT_status() ;
         }
      }

   }

}
