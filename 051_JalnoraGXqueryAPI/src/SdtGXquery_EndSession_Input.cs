/*
 * Carries the request payload for ending a session, which is one nested context object, and
 * converts it to and from XML and JSON. The context lives in a single field that stays null until
 * its property is read, readxml fills it, or a caller assigns it. readxml and writexml walk the
 * element tree directly, while ToXml and FromXml delegate to XmlSerializer, with FromXml fixed to
 * the Knowledgebase namespace. Because the getter creates the context on demand, reading it before
 * writexml or ToJSON makes the element appear in their output.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using System.Reflection;

namespace Jalnora.GXquery.API
{
   [XmlRoot(ElementName = "GXquery_EndSession_Input")]
   [XmlType(TypeName = "GXquery_EndSession_Input", Namespace = "Knowledgebase")]
   [XmlInclude(typeof(SdtContextSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquery_EndSession_Input : GxUserType
   {
      /// <summary>
      /// Shared by every instance; it is created empty on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These fields are scratch state for readxml: a per-pass match flag, a pass counter, and the
      /// closing tag name.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected Assembly constructorCallingAssembly ;

      public SdtGXquery_EndSession_Input( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquery_EndSession_Input( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // Returns null for an absent key; a null key throws.
         return (String)mapper[value];
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         // Serializes into memory, rewinds the stream and reads the text back. The XML declaration
         // is omitted unless includeHeader is true.
         XmlSerializer xmlSer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriterSettings s = new XmlWriterSettings();
         s.OmitXmlDeclaration = !includeHeader;
         XmlWriter w = XmlWriter.Create(stream, s);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xmlSer.Serialize(w, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         xml = sr.ReadToEnd();
         stream.Close();
         return xml;
      }

      public override void FromXml(string s, string name)
      {
         // Blank input leaves the instance unchanged; null input throws at Trim.
         if (s.Trim().Length == 0)
            return;
         SdtGXquery_EndSession_Input deserialized;
         // Deserializes a separate instance and assigns its context reference here. Going through
         // the getter guarantees a non-null context even when the element is absent.
         XmlSerializer xmlSer = new XmlSerializer(this.GetType(), "Knowledgebase");
         using (System.IO.StringReader stringReader = new System.IO.StringReader(s))
         {
            deserialized = (SdtGXquery_EndSession_Input)(xmlSer.Deserialize(stringReader));
         }
         SdtGXquery_EndSession_Input sdt = this;
         sdt.gxTpr_Gxquerycontext = deserialized.gxTpr_Gxquerycontext;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short nRet = 1;
         sTagName = oReader.Name;
         // A simple element returns 1 and reads nothing.
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // The loop runs while the node name differs from sTagName or the node type is 1, as
            // long as nRet stays positive.
            while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (nRet > 0))
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
               {
                  if ( gxTv_SdtGXquery_EndSession_Input_Gxquerycontext == null )
                  {
                     gxTv_SdtGXquery_EndSession_Input_Gxquerycontext = new SdtContextSDT( context);
                  }
                  // Without children or attributes, the new context keeps its defaults but still
                  // counts as read.
                  if ( oReader.IsSimple == 0 || 0 < oReader.AttributeCount )
                  {
                     nRet = gxTv_SdtGXquery_EndSession_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  // An unknown child stops the loop and returns the negated pass count, for
                  // example -1 on the first pass.
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return nRet ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml( oWriter,  sName,  sNameSpace,  true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         String sChildNameSpace ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_EndSession_Input";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            // The ten-character [*:nosend] marker is removed, and the xmlns attribute is skipped.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         if ( gxTv_SdtGXquery_EndSession_Input_Gxquerycontext != null )
         {
            // A Knowledgebase parent passes the marked namespace, so the child omits a duplicate
            // xmlns.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_EndSession_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sChildNameSpace);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // A null context adds no GXqueryContext property.
         if ( gxTv_SdtGXquery_EndSession_Input_Gxquerycontext != null )
         {
            AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_EndSession_Input_Gxquerycontext, false);
         }
      }

      [  SoapElement( ElementName = "GXqueryContext" )]
      [  XmlElement( ElementName = "GXqueryContext"   )]
      public SdtContextSDT gxTpr_Gxquerycontext
      {
         get {
            // The first read creates the context with this instance's context object.
            if ( gxTv_SdtGXquery_EndSession_Input_Gxquerycontext == null )
            {
               gxTv_SdtGXquery_EndSession_Input_Gxquerycontext = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_EndSession_Input_Gxquerycontext ;
         }
         set {
            gxTv_SdtGXquery_EndSession_Input_Gxquerycontext = value;
         }
      }

      /// <summary>
      /// Clearing the field makes writexml and ToJSON omit GXqueryContext until the property is
      /// read or assigned again.
      /// </summary>
      public void gxTv_SdtGXquery_EndSession_Input_Gxquerycontext_SetNull()
      {
         gxTv_SdtGXquery_EndSession_Input_Gxquerycontext = null;
      }

      public bool gxTv_SdtGXquery_EndSession_Input_Gxquerycontext_IsNull()
      {
         if (gxTv_SdtGXquery_EndSession_Input_Gxquerycontext == null)
         {
            return true ;
         }
         return false ;
      }

      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      protected SdtContextSDT gxTv_SdtGXquery_EndSession_Input_Gxquerycontext=null ;
   }
}
