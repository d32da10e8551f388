/*
 * Holds a single user-right string in the GXflow namespace and converts it between object, XML and
 * JSON forms. ToXml and FromXml use the .NET XmlSerializer, which takes its element name from the
 * XmlElement attribute on gxTpr_Gxpuserright. readxml and writexml instead walk a GXXMLReader or
 * GXXMLWriter node by node, and ToJSON adds the raw field to the base object's JSON properties.
 * readxml reports failures by appending to the context's sSOAPErrMsg, and only the IGxContext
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
[XmlRoot(ElementName = "GXPUserRightSDT")]
[XmlType(TypeName = "GXPUserRightSDT", Namespace = "GXflow")]
[XmlSerializerFormat]
[Serializable()]
public class SdtGXPUserRightSDT : GxUserType
{
   /// <summary>
   /// Static, so one table serves every instance; it is created lazily on the first JsonMap call.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Set to 1 by readxml when the current loop iteration consumed a recognised child; left at 0 it
   /// sends readxml down its error path.
   /// </summary>
   protected short readOk;
   /// <summary>
   /// Counts readxml loop iterations; its negation becomes the error code returned on a failed
   /// read.
   /// </summary>
   protected short nOutParmCount;
   protected string gxTv_SdtGXPUserRightSDT_Gxpuserright;
   /// <summary>
   /// Name of the element readxml started on; the read loop stops at the non-element node carrying
   /// this name.
   /// </summary>
   protected String sTagName;
   /// <summary>
   /// Leaves context unset; XmlSerializer needs a public parameterless constructor, and the
   /// temporary object built in FromXml comes from here.
   /// </summary>
   public SdtGXPUserRightSDT( )
      : base()
   {
      gxTv_SdtGXPUserRightSDT_Gxpuserright = "";
   }

   /// <summary>
   /// The context is stored before initialize so that readxml can later write errors to
   /// context.sSOAPErrMsg.
   /// </summary>
   public SdtGXPUserRightSDT( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// A Hashtable indexer returns null for a key it does not hold, so any name not stored in the
   /// shared table maps to null.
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
   /// Serializes into memory and reads the bytes back as text. When includeHeader is false,
   /// OmitXmlDeclaration drops the XML declaration line. sNameSpace serves both as the serializer's
   /// default namespace and as the empty-prefix mapping, so elements carry it as an unprefixed
   /// xmlns.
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
      // Serialization leaves the stream positioned at its end, so without this rewind ReadToEnd
      // would return an empty string.
      memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
      System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
      sXml = streamReader.ReadToEnd();
      memoryStream.Close();
      return sXml ;
   }

   /// <summary>
   /// Empty or whitespace-only input leaves the object unchanged. Otherwise a fresh instance is
   /// deserialized against the GXflow namespace and its value is copied into this one, so this
   /// object keeps its context and identity.
   /// </summary>
   public override void FromXml( string s ,
                                 string name )
   {
      if ( s.Trim().Length == 0 )
      {
         return  ;
      }
      SdtGXPUserRightSDT deserialized ;
      System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(),  "GXflow") ;
      System.IO.StringReader sr = new System.IO.StringReader(s);
      deserialized = (SdtGXPUserRightSDT) xmlSerializer.Deserialize(sr);
      sr.Close();
      SdtGXPUserRightSDT sdt = this;
      sdt.gxTpr_Gxpuserright = deserialized.gxTpr_Gxpuserright;
   }

   /// <summary>
   /// When IsSimple is 0, advances and loops until it meets the starting tag's name on a node whose
   /// type is not 1, or until a Read returns 0 or less. Each iteration must consume a GXPUserRight
   /// child. If it does not, the raw XML is added to the error text and the result becomes the
   /// negated iteration count; for example, an unknown element in the second iteration returns -2.
   /// Without an error, the result is the last Read value.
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
            if ( StringUtil.StrCmp2( oReader.LocalName, "GXPUserRight") )
            {
               // The value is captured before the following Read moves the reader past this
               // element.
               gxTv_SdtGXPUserRightSDT_Gxpuserright = oReader.Value;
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
      // Forwards with sIncludeState set to true.
      writexml( oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// A blank name falls back to GXPUserRightSDT and a blank namespace to GXflow. A namespace
   /// starting with the ten-character marker [*:nosend] suppresses the outer xmlns attribute and is
   /// stripped of that marker before the later comparison. So [*:nosend]GXflow writes no xmlns at
   /// all, while Other writes xmlns Other on the element and then xmlns GXflow after the child.
   /// </summary>
   public override void writexml( GXXMLWriter oWriter ,
                                  String sName ,
                                  String sNameSpace ,
                                  bool sIncludeState )
   {
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "GXPUserRightSDT";
      }
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
      {
         sNameSpace = "GXflow";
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
      // Trailing blanks are trimmed here, whereas ToJSON sends the stored value untrimmed.
      oWriter.WriteElement("GXPUserRight", StringUtil.RTrim( gxTv_SdtGXPUserRightSDT_Gxpuserright));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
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
      AddObjectProperty("GXPUserRight", gxTv_SdtGXPUserRightSDT_Gxpuserright, false);
      return  ;
   }

   /// <summary>
   /// These names drive XmlSerializer in ToXml and FromXml; readxml and writexml match and emit the
   /// literal GXPUserRight themselves.
   /// </summary>
   [SoapElement(ElementName="GXPUserRight" )]
   [XmlElement(ElementName="GXPUserRight"   )]
   public string gxTpr_Gxpuserright
   {
      get {
         return gxTv_SdtGXPUserRightSDT_Gxpuserright ;
      }

      set {
         gxTv_SdtGXPUserRightSDT_Gxpuserright = value;
      }

   }

   /// <summary>
   /// Resets both strings to empty so neither is null after the context constructor.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtGXPUserRightSDT_Gxpuserright = "";
      sTagName = "";
      return  ;
   }

}
}
