/*
 * Handles a data type with no fields of its own, with the same XML, JSON and REST plumbing as the
 * other item types. ToXml emits only the root element, writexml writes an empty element, readxml
 * returns 1 without moving the reader, and ToJSON adds nothing. FromXml runs XmlSerializer over
 * non-blank input, but no member values are taken from it. The REST wrapper exposes no members and
 * only makes sure an item exists before deserializing.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace Jalnora.GXquery.SD
{
   [XmlRoot(ElementName="GXquerySDSelectMetadata_Level_DetailSdt")]
   [XmlType(TypeName="GXquerySDSelectMetadata_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquerySDSelectMetadata_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// Never filled by any member of this class, so JsonMap lookups return null.
      /// </summary>
      private static Hashtable mapper;
      protected System.Reflection.Assembly constructorCallingAssembly ;
      public SdtGXquerySDSelectMetadata_Level_DetailSdt( )
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquerySDSelectMetadata_Level_DetailSdt( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Lazily creates the map and looks the key up. Missing keys give null, and a null key
      /// throws.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Produces only the XmlRoot element, with sNameSpace as the default namespace and a
      /// declaration only when includeHeader is true.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string sXMLStr = "";
         XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace ) ;
         System.IO.MemoryStream memoryStream = new MemoryStream();
         System.IO.MemoryStream intoStream = memoryStream ;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(intoStream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( "" , sNameSpace ) ;
         xmlSerializer.Serialize( writer ,  this, ns );
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader( memoryStream );
         sXMLStr = streamReader.ReadToEnd() ;
         memoryStream.Close() ;
         return sXMLStr ;
      }

      /// <summary>
      /// Blank input returns at once and null input throws on Trim. Malformed XML, or a root other
      /// than the XmlRoot name in tempuri, makes Deserialize throw.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 ) return;
         SdtGXquerySDSelectMetadata_Level_DetailSdt sDt;
         XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "http://tempuri.org/");
         System.IO.StringReader memoryStream = new System.IO.StringReader( s );
         sDt = (SdtGXquerySDSelectMetadata_Level_DetailSdt)( xmlSerializer.Deserialize(memoryStream) );
         memoryStream.Close() ;
         SdtGXquerySDSelectMetadata_Level_DetailSdt obj ;
         obj = this ;
      }

      /// <summary>
      /// Returns the success value 1 without reading, so the caller's reader is left where it was.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short Count;
         Count = 1;
         return Count ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Falls back to the type name and tempuri when sName or sNameSpace is blank, and omits the
      /// xmlns attribute when the namespace starts with "[*:nosend]". The element is closed with no
      /// children.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace, bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquerySDSelectMetadata_Level_DetailSdt";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// There are no members, so the JSON object stays empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         return  ;
      }

      public void initialize( )
      {
         return  ;
      }

   }

   /// <summary>
   /// REST data contract with no data members of its own. It only carries the wrapped item in the
   /// base Sdt property.
   /// </summary>
   [DataContract(Name = @"GXquerySDSelectMetadata_Level_DetailSdt", Namespace = "http://tempuri.org/")]
   public class SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDSelectMetadata_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface( ) : base()
      {
      }

      public SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface( SdtGXquerySDSelectMetadata_Level_DetailSdt psdt ) : base(psdt)
      {
      }

      public SdtGXquerySDSelectMetadata_Level_DetailSdt sdt
      {
         get {
            return (SdtGXquerySDSelectMetadata_Level_DetailSdt)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty item before DataContractSerializer fills the object, since that
      /// serializer skips constructors and sdt would otherwise be null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt() ;
         }
      }

   }

}
