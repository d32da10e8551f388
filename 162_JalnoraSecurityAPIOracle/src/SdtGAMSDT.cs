/*
 * Holds a single short Version value and moves it between object and text in several ways. ToXml
 * and FromXml go through XmlSerializer with the jalnora.security namespace; readxml and writexml
 * walk and emit elements through the GeneXus XML reader and writer; ToJSON adds the value as a
 * JSON property. FromXml deserializes into a separate instance and copies Version onto this one.
 * readxml reports failure by returning a negative number and by appending text to the context's
 * SOAP error message. SdtGAMSDT_RESTInterface wraps an instance for data-contract serialization,
 * turning a missing Version into zero.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Resources ;
using GeneXus.Application ;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Version record with a single short field, serialized as GAMSDT in the jalnora.security
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="GAMSDT")]
   [XmlType(TypeName="GAMSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMSDT : GxUserType
   {
      public SdtGAMSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtGAMSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created on first use; nothing in this class adds entries, so
      /// JsonMap returns null for any name.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLMode;
         // Serializes into a memory buffer, leaves out the XML declaration when includeHeader is
         // false, and binds sNameSpace to the empty prefix so elements carry no prefix.
         XmlSerializer s = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         s.Serialize(xmlWriter, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLMode = streamReader.ReadToEnd();
         stream.Close();
         return sXMLMode;
      }

      public override void FromXml(string s, string name)
      {
         // Empty or all-whitespace input leaves the current Version unchanged.
         if ( s.Trim().Length == 0 )
            return ;
         XmlSerializer s1 = new XmlSerializer(GetType(), "jalnora.security");
         StringReader reader = new StringReader(s);
         SdtGAMSDT sdt;
         sdt = (SdtGAMSDT)(s1.Deserialize(reader));
         reader.Close();
         SdtGAMSDT obj ;
         obj = this;
         obj.gxTpr_Version = sdt.gxTpr_Version;
      }


      public override short readxml( GXXMLReader oReader ,
         string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is not 0, nothing is read and the method returns 1.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps reading until it reaches a node that has the opening tag's name and is not of
            // type 1, or until a read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
               {
                  // Parses the text with "." as the decimal separator and narrows it to short, so
                  // "12" becomes 12.
                  gxTv_SdtGAMSDT_Version = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A node other than Version leaves readOk at 0. The raw XML is then logged and the
               // result set to minus the pass count, for example -1 when the first node is
               // unknown, which also ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
         string sName ,
         string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
         string sName ,
         string sNameSpace ,
         bool sIncludeState )
      {
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "GAMSDT";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped before the comparison below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str pads the value to width 4 and Trim removes the padding, so 7 is written as "7".
         oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMSDT_Version), 4, 0)));
         // An xmlns for jalnora.security is written next to Version only when the resolved
         // namespace is some other value.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Version is the only JSON property, and it is written the same way whatever includeState
         // is.
         AddObjectProperty("Version", gxTv_SdtGAMSDT_Version, false);
      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public short gxTpr_Version
      {
         get {
            return gxTv_SdtGAMSDT_Version ;
         }
         set {
            gxTv_SdtGAMSDT_Version = (short)(value);
         }
      }

      public void initialize( )
      {
         sTagName = "";
      }

      protected short gxTv_SdtGAMSDT_Version;
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
   }

   [DataContract(Name = @"GAMSDT", Namespace = "jalnora.security")]
   public class SdtGAMSDT_RESTInterface : GxGenericCollectionItem<SdtGAMSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMSDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMSDT_RESTInterface( SdtGAMSDT psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "Version" , Order = 0 )]
      public Nullable<short> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version ;
         }
         set {
            // A null Version in the incoming payload is stored as 0.
            sdt.gxTpr_Version =(short)( value.GetValueOrDefault());
         }
      }

      public SdtGAMSDT sdt
      {
         get {
            return (SdtGAMSDT)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

      /// <summary>
      /// Creates the wrapped object before data-contract deserialization sets Version, since the
      /// setter writes straight into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMSDT() ;
         }
      }
   }
}
