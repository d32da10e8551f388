/*
 * Holds one role entry, a numeric RolId and a text RolExtId in the GXportal namespace, and
 * converts it between object, XML and JSON. ToXml and FromXml rely on the .NET XmlSerializer and
 * the XmlElement attributes on the two properties. readxml and writexml handle the element by hand
 * through GXXMLReader and GXXMLWriter, and ToJSON adds both fields to the base object's JSON
 * properties. readxml appends errors to the context's sSOAPErrMsg, and only the IGxContext
 * constructor sets that context.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
namespace GXflow.Programs {
[XmlRoot(ElementName = "GXPWS001OutSDT.RoleItem")]
[XmlType(TypeName = "GXPWS001OutSDT.RoleItem", Namespace = "GXportal")]
[XmlSerializerFormat]
[Serializable()]
public class SdtGXPWS001OutSDT_RoleItem : GxUserType
{
   /// <summary>
   /// Static, so one table serves every role item; it is created on the first JsonMap call.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Per-call readxml state: readOk marks that the current iteration matched a child, and
   /// nOutParmCount counts iterations and, negated, becomes the error code.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected long gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid;
   protected string gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid;
   /// <summary>
   /// Name of the element readxml started on; reaching the non-element node with this name ends the
   /// read loop.
   /// </summary>
   protected String sTagName;
   /// <summary>
   /// RolId keeps the default 0 and context stays unset; XmlSerializer and FromXml's temporary
   /// instance are built through this constructor.
   /// </summary>
   public SdtGXPWS001OutSDT_RoleItem( )
      : base()
   {
      gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid = "";
   }

   public SdtGXPWS001OutSDT_RoleItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Returns null for any name not held in the shared table, since a Hashtable indexer yields null
   /// for a missing key.
   /// </summary>
   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)(mapper[value]) ;
   }

   /// <summary>
   /// Serializes into memory with sNameSpace as both default namespace and empty-prefix mapping;
   /// includeHeader false omits the XML declaration.
   /// </summary>
   public override string ToXml( bool includeHeader ,
                                 bool includeState ,
                                 string name ,
                                 string sNameSpace )
   {
      String sXml ;
      System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
      System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

      System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
      xmlWriterSettings.OmitXmlDeclaration = (!includeHeader)  ;
      System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
      System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
      ns.Add("" ,  sNameSpace);
      xmlSerializer.Serialize(xmlWriter, this, ns);
      // Without this rewind, ReadToEnd would start at the end of the stream and return an empty
      // string.
      memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
      System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
      sXml = streamReader.ReadToEnd();
      memoryStream.Close();
      return sXml ;
   }

   /// <summary>
   /// Blank input leaves the object unchanged; otherwise both fields are copied from a freshly
   /// deserialized GXportal instance, so this object keeps its context.
   /// </summary>
   public override void FromXml( string s ,
                                 string name )
   {
      if ( s.Trim().Length == 0 )
      {
         return  ;
      }
      SdtGXPWS001OutSDT_RoleItem deserialized ;
      System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(),  "GXportal") ;
      System.IO.StringReader sr = new System.IO.StringReader(s);
      deserialized = (SdtGXPWS001OutSDT_RoleItem) xmlSerializer.Deserialize(sr);
      sr.Close();
      SdtGXPWS001OutSDT_RoleItem sdt = this;
      sdt.gxTpr_Rolid = deserialized.gxTpr_Rolid;
      sdt.gxTpr_Rolextid = deserialized.gxTpr_Rolextid;
   }

   /// <summary>
   /// The two checks run in sequence, so one iteration can consume RolId and then RolExtId when
   /// they arrive in that order; RolExtId arriving first is consumed by the second check alone. An
   /// iteration that matches neither child adds the raw XML to the error text and returns the
   /// negated count; for example, an unknown first child returns -1. Otherwise the result is the
   /// last Read value.
   /// </summary>
   public override short readxml( GXXMLReader oReader ,
                                  string sName )
   {
      short GXSoapError = 1;
      sTagName = oReader.Name ;
      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2( oReader.LocalName, "RolId") )
            {
               // NumberUtil.Val parses the text with a period as decimal separator, and the result
               // is cast to long.
               gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "RolExtId") )
            {
               gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override  void writexml( GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace )
   {
      writexml( oWriter, sName, sNameSpace, true);
   }

   public override void writexml( GXXMLWriter oWriter ,
                                  String sName ,
                                  String sNameSpace ,
                                  bool sIncludeState )
   {
      // Only the element name has a default here; a blank sNameSpace is used as given, and because
      // it differs from GXportal, an xmlns GXportal attribute follows each child. A leading
      // [*:nosend] marker suppresses the outer xmlns and is stripped before those comparisons.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "GXPWS001OutSDT.RoleItem";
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
      // Str formats at length 12 with no decimals and Trim removes the padding on both sides, so 7
      // is written as 7.
      oWriter.WriteElement("RolId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid), 12, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXportal");
      }
      oWriter.WriteElement("RolExtId", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid));
      if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXportal");
      }
      oWriter.WriteEndElement();
   }

   public override void  ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   public override void  ToJSON( bool includeState )
   {
      // Both values go out as stored: RolId as a number and RolExtId without trimming, unlike
      // writexml.
      AddObjectProperty("RolId", gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid, false);
      AddObjectProperty("RolExtId", gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid, false);
      return  ;
   }

   /// <summary>
   /// XmlSerializer takes the element names RolId and RolExtId from these attributes in ToXml and
   /// FromXml.
   /// </summary>
   [SoapElement(ElementName="RolId" )]
   [XmlElement(ElementName="RolId"   )]
   public long gxTpr_Rolid
   {
      get {
         return gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid ;
      }

      set {
         gxTv_SdtGXPWS001OutSDT_RoleItem_Rolid = (long)(value);
      }

   }

   [SoapElement(ElementName="RolExtId" )]
   [XmlElement(ElementName="RolExtId"   )]
   public string gxTpr_Rolextid
   {
      get {
         return gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid ;
      }

      set {
         gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid = value;
      }

   }

   /// <summary>
   /// Resets the text fields to empty; RolId keeps its current value.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtGXPWS001OutSDT_RoleItem_Rolextid = "";
      sTagName = "";
      return  ;
   }

}
}
