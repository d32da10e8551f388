/*
 * Carries one boolean, isOK, between objects and several text forms: SOAP-style XML through
 * readxml and writexml, XmlSerializer text through ToXml and FromXml, JSON properties through
 * ToJSON, and a data-contract REST wrapper that forwards to a wrapped instance. readxml keeps
 * per-read state in sTagName, readOk and nOutParmCount. It appends any failure to the shared
 * context's sSOAPErrMsg, which the context constructor stores. The element name "isOK" and the
 * "jalnora.security" namespace are what all of these paths agree on.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Xml;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Result record of the role-cache check: a single isOK flag in the "jalnora.security"
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="CacheRolePrm")]
   [XmlType(TypeName="CacheRolePrm" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCacheRolePrm : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; no code in this class adds
      /// entries, so each lookup returns null.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Set to 1 only when the current readxml pass matched the isOK element; still 0 at the end
      /// of a pass means a read error.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes; its negation becomes the error code, so the caller learns
      /// which pass failed.
      /// </summary>
      protected short nOutParmCount;
      public SdtCacheRolePrm( )
      {
         /* Constructor for serialization */
      }

      public SdtCacheRolePrm(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override String ToXml(bool includeHeader, bool includeState,
                                   String name, String sNameSpace)
      {
         String sXMLKey;
         // The serializer's default namespace is the caller's sNameSpace, and the empty-prefix
         // mapping below writes elements without a prefix; includeHeader false drops the XML
         // declaration.
         XmlSerializer serializer = new XmlSerializer(this.GetType(),
            sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings()
         {
            OmitXmlDeclaration = !includeHeader
         });
         var ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Rewind before reading, otherwise ReadToEnd would start after the written data and
         // return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLKey = streamReader.ReadToEnd();
         stream.Close();
         return sXMLKey;
      }

      public override void FromXml(String s, String name)
      {
         // Blank or whitespace-only input leaves isOK unchanged instead of reaching the
         // serializer.
         if ( s.Trim().Length == 0 )
            return;
         SdtCacheRolePrm obj;
         XmlSerializer serializer = new XmlSerializer(this.GetType(),
            "jalnora.security");        
         StringReader stream = new StringReader(s);
         // Deserializes into a fresh object and copies isOK across, so this instance keeps its own
         // context.
         obj = (SdtCacheRolePrm)(serializer.Deserialize(stream));
         stream.Close();
         this.gxTpr_Isok = obj.gxTpr_Isok;
      }

      public override short readxml(  GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short GXSoapError = 1;
         // Remembers the outer element name so the loop can stop at its matching end node.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader reaches a node named like the outer element whose type is not
            // 1, or until the error code drops to zero or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "isOK") )
               {
                  // The texts "true" and "1" give true; any other value, such as "0" or "false",
                  // gives false.
                  gxTv_SdtCacheRolePrm_Isok = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass that matched nothing ends the read: the message and raw XML are appended
               // to context.sSOAPErrMsg and the result becomes minus the pass count, e.g. -2 when
               // the second pass fails.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace , bool sIncludeState)
      {
         // Empty or blank name and namespace fall back to the type's own element name and
         // namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CacheRolePrm";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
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
         oWriter.WriteElement("isOK", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRolePrm_Isok)));

         // When the caller's namespace differs, isOK is given the "jalnora.security" namespace
         // explicitly.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("isOK", gxTv_SdtCacheRolePrm_Isok, false);
         return;
      }



      [SoapElement(ElementName="isOK" )]
      [XmlElement(ElementName="isOK"   )]
      public bool gxTpr_Isok
      {
         get {
            return gxTv_SdtCacheRolePrm_Isok ;
         }

         set {
            gxTv_SdtCacheRolePrm_Isok = value;
         }

      }

      /// <summary>
      /// Called by the context constructor; clears the tag name that readxml later overwrites.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }


      protected string sTagName;



      protected bool gxTv_SdtCacheRolePrm_Isok ;

   }
   /// <summary>
   /// Data-contract view for REST: each member reads or writes the wrapped SdtCacheRolePrm held by
   /// the base class, so changes land in that instance.
   /// </summary>
   [DataContractAttribute(Name="CacheRolePrm", Namespace="jalnora.security")]
   public class SdtCacheRolePrm_RESTInterface : GxGenericCollectionItem<SdtCacheRolePrm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCacheRolePrm_RESTInterface( ) : base()
      {

      }

      public SdtCacheRolePrm_RESTInterface( SdtCacheRolePrm psdt ) : base(psdt)
      {

      }

      [DataMember(Name="isOK" , Order=0 )]
      public  bool gxTpr_Isok
      {
         get {
            return sdt.gxTpr_Isok ;
         }

         set {
            sdt.gxTpr_Isok = value;
         }

      }

      public SdtCacheRolePrm sdt
      {
         get {
            return (SdtCacheRolePrm)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this runs before any member is
      /// set and supplies an instance for the setters to write into instead of a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCacheRolePrm() ;
         }
      }

   }
}
