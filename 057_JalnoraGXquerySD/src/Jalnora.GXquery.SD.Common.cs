/*
 * Holds one item with two string fields, an id and a name, and moves it through several formats.
 * It can be written with XmlSerializer (ToXml/FromXml), read and written by hand with the GeneXus
 * XML reader and writer (readxml/writexml), and emitted as JSON through AddObjectProperty. Both
 * constructors call initialize, so the fields start as empty strings rather than null. A second
 * class wraps an item for DataContract/REST use; it exposes the same two fields right-trimmed and
 * stores every value in the wrapped instance. Its OnDeserializing hook makes sure that wrapped
 * instance exists before any member setter runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Web.Security;
using System.ServiceModel;
#pragma warning disable CS0612, CS0618
namespace Jalnora.GXquery.SD
{
   [XmlSerializerFormat]
   [XmlType(TypeName = "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item" , Namespace = "http://tempuri.org/" )]
   [XmlRoot(ElementName = "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item")]
   [Serializable]
   public class SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item : GxUserType
   {
      /// <summary>
      /// Static and shared by all instances; created on the first JsonMap call. Nothing here adds
      /// entries, and the Hashtable indexer returns null for an absent key, so JsonMap yields null
      /// for any value.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Per-iteration flag in readxml: set to 1 when the current node matched a known child name.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts loop iterations in readxml; its negation becomes the error code when a node is not
      /// recognised.
      /// </summary>
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid;
      protected string gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      public SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item( )
      {
         // Records the assembly whose code invoked this constructor, as opposed to this class's
         // own assembly.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         String xml;
         // The root element name comes from the XmlRoot attribute, and sNameSpace is the default
         // namespace.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !(includeHeader);
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Writing leaves the stream position at the end, so it is rewound before the text is read
         // back.
         stream.Seek(0, SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         xml = sr.ReadToEnd();
         stream.Close();
         return xml ;
      }

      public override void FromXml( string s ,  string name )
      {
         // Blank or whitespace-only input returns early and leaves the current field values
         // untouched.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item deserialized ;
         // The namespace is fixed to the same tempuri namespace declared in XmlType, whatever
         // namespace ToXml was given.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "http://tempuri.org/");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item)(serializer.Deserialize(sr));
         sr.Close();
         // Values are copied from a fresh instance into this one, so references already held to
         // this object see the new data.
         this.gxTpr_Metadataid = deserialized.gxTpr_Metadataid;
         this.gxTpr_Metadataname = deserialized.gxTpr_Metadataname;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starts at 1; a positive result means success, and a negative one is minus the iteration
         // count at which an unknown node appeared.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is nonzero nothing is read and 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader is back on a node named like the opening tag whose NodeType
            // is not 1, or until a read or match fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Metadataid") )
               {
                  gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // This is a separate if rather than an else, so a Metadataname node that directly
               // follows Metadataid is consumed in the same iteration.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Metadataname") )
               {
                  gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // Example: an unrecognised element on the third iteration gives nOutParmCount 3, so
               // GXSoapError becomes -3, the error text is appended and the loop ends.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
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
         // Blank names and namespaces fall back to the type's own element name and the tempuri
         // namespace.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is then stripped; for example "[*:nosend]urn:a" writes no
         // xmlns and leaves "urn:a".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Trailing spaces are trimmed on output only; the stored field keeps them.
         oWriter.WriteElement("Metadataid", StringUtil.RTrim( gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid));
         // When the effective namespace is not tempuri, an xmlns of tempuri is written right after
         // each child element.
         if ( ! ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") == 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Metadataname", StringUtil.RTrim( gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname));
         if ( ! ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") == 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Metadataid", gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid, false);

         AddObjectProperty("Metadataname", gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname, false);
         return  ;
      }

      [  SoapElement( ElementName = "Metadataid" )]
      [  XmlElement( ElementName = "Metadataid"   )]
      public string gxTpr_Metadataid
      {
         get {
            return gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid ;
         }

         set {
            gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid = value;
         }

      }

      /// <summary>
      /// An empty string stands in for null, which is why the IsNull check below can always return
      /// false.
      /// </summary>
      public void gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid_SetNull( )
      {
         gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "Metadataname" )]
      [  XmlElement( ElementName = "Metadataname"   )]
      public string gxTpr_Metadataname
      {
         get {
            return gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname ;
         }

         set {
            gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname = value;
         }

      }

      public void gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname_SetNull( )
      {
         gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Run by both constructors so the fields start empty and readxml's sTagName is not null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataid = "";
         gxTv_SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_Metadataname = "";
         sTagName = "";
         return  ;
      }

   }

   [DataContract(Name = @"GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item", Namespace = "http://tempuri.org/")]
   public class SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface() : base()
      {
      }

      public SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface( SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item psdt ) : base(psdt)
      {
      }

      #region Json

      /// <summary>
      /// Order fixes the member sequence in DataContract output: Metadataid first, then
      /// Metadataname.
      /// </summary>
      [DataMember(Name="Metadataid", Order=0)]
      public string gxTpr_Metadataid
      {
         get {
            // The getter trims trailing spaces but the setter stores values as given, so setting
            // "ab  " and reading it back yields "ab".
            return StringUtil.RTrim(sdt.gxTpr_Metadataid) ;
         }

         set {
            sdt.gxTpr_Metadataid = value;
         }

      }

      [DataMember(Name="Metadataname", Order=1)]
      public string gxTpr_Metadataname
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Metadataname) ;
         }

         set {
            sdt.gxTpr_Metadataname = value;
         }

      }

   #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; both wrapper properties read and write through it.
      /// </summary>
      public SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item sdt
      {
         get {
            return (SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook sdt would be
      /// null and the member setters would throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item() ;
         }
      }

   }

}
