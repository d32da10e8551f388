/*
 * Represents one error as message text plus a short numeric code, and converts it to and from XML
 * and JSON. writexml emits "message" and then "code" as child elements, and readxml walks the
 * child elements and fills the matching field. ToXml and FromXml instead go through the
 * XmlSerializer, using the attributes on gxTpr_Message and gxTpr_Code. SdtGAMtwitterErrorsSDT uses
 * this type as the item type of its errors list.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml;
using GeneXus.XML;

namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="GAMtwitterErrorSDT" )]
   [XmlType(TypeName="GAMtwitterErrorSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMtwitterErrorSDT : GxUserType
   {
      /// <summary>
      /// Sets Message to "" so it is not null, while Code defaults to 0 and context stays unset.
      /// </summary>
      public SdtGAMtwitterErrorSDT( )
      {
         gxTv_SdtGAMtwitterErrorSDT_Message = "";
      }

      public SdtGAMtwitterErrorSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      /// <summary>
      /// Static and never filled here, so JsonMap returns null for any value.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLValue;
         XmlSerializer oSerializer = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream oStream = new MemoryStream();
         XmlWriter oWriter = XmlWriter.Create(oStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         oSerializer.Serialize(oWriter, this, ns);
         oStream.Seek(0, SeekOrigin.Begin);

         StreamReader oStreamReader = new StreamReader(oStream);
         sXMLValue = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXMLValue;
      }

      public override void FromXml(string s, string name)
      {
         // Blank input returns early and keeps both fields.
         if ( s.Trim().Length == 0 ) return;
         SdtGAMtwitterErrorSDT oDeserialized;
         XmlSerializer oSerializer = new XmlSerializer(GetType(), "jalnora.security");
         StringReader oStreamReader = new StringReader(s);
         oDeserialized = (SdtGAMtwitterErrorSDT)oSerializer.Deserialize(oStreamReader);
         oStreamReader.Close();
         SdtGAMtwitterErrorSDT oWritable = this;
         oWritable.gxTpr_Message = oDeserialized.gxTpr_Message;
         // Both fields are copied from the deserialized instance, replacing the current ones.
         oWritable.gxTpr_Code = oDeserialized.gxTpr_Code;
      }

      /// <summary>
      /// After a "message" match the reader advances and the "code" test runs on the new node in
      /// the same pass, so one pass can consume both. nOutParmCount therefore counts passes, and an
      /// unknown child ends the loop with minus that count.
      /// </summary>
      public override short readxml(GXXMLReader oReader, string sName)
      {
         short readResult = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            readResult = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "message") )
               {
                  gxTv_SdtGAMtwitterErrorSDT_Message = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }

               if ( StringUtil.StrCmp2(oReader.LocalName, "code") )
               {
                  // The text is read with "." as the decimal separator and cast to short, so "42"
                  // becomes 42.
                  gxTv_SdtGAMtwitterErrorSDT_Code = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  readResult = (short)(nOutParmCount*-1);
               }
            }
         }
         return readResult ;
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GAMtwitterErrorSDT" ;
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "jalnora.security" ;
         }
         oWriter.WriteStartElement(sName);
         // A "[*:nosend]" prefix is stripped and suppresses the xmlns attribute, the same as in
         // the list type's writexml.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // RTrim drops trailing spaces, so "Bad token  " is written as "Bad token".
         oWriter.WriteElement("message", StringUtil.RTrim( gxTv_SdtGAMtwitterErrorSDT_Message));
         // The "jalnora.security" xmlns attribute is placed on the element just written, so
         // children stay in that namespace when the parent uses another one.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The code is formatted to width 4 with no decimals and then trimmed, so 7 is written as
         // "7".
         oWriter.WriteElement("code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMtwitterErrorSDT_Code), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      #region Json
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Both members are always added, so an unset error gives message "" and code 0.
         AddObjectProperty("message", gxTv_SdtGAMtwitterErrorSDT_Message, false);

         AddObjectProperty("code", gxTv_SdtGAMtwitterErrorSDT_Code, false);

         return;
      }

      #endregion
      /// <summary>
      /// XmlSerializer reads and writes this element in ToXml and FromXml.
      /// </summary>
      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtGAMtwitterErrorSDT_Message ;
         }

         set {
            gxTv_SdtGAMtwitterErrorSDT_Message = (string)(value);
         }

      }

      /// <summary>
      /// XmlSerializer maps the "code" element here as a short.
      /// </summary>
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtGAMtwitterErrorSDT_Code ;
         }

         set {
            gxTv_SdtGAMtwitterErrorSDT_Code = (short)(value);
         }

      }

      /// <summary>
      /// Called by the context constructor; it sets Message to "" and clears sTagName before
      /// readxml uses it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMtwitterErrorSDT_Message = "";
         sTagName = "";
         return  ;
      }

      #region Declaration
      /// <summary>
      /// Code holds the error number, and readOk, nOutParmCount and sTagName are working state for
      /// readxml.
      /// </summary>
      protected short gxTv_SdtGAMtwitterErrorSDT_Code;
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGAMtwitterErrorSDT_Message;
      protected string sTagName;
      #endregion
   }
}
