/*
 * Holds the type and message strings of a Facebook error and converts them to and from XML, JSON
 * and the GeneXus reader and writer types. Both constructors start the strings empty, so they are
 * non-null until something assigns them. FromXml goes through XmlSerializer for a whole string.
 * readxml takes the type and message elements from a GXXMLReader when the parent's readxml
 * delegates to it. writexml emits them under whatever element name and namespace the parent
 * passes.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Security;
using System.Web.Services.Protocols;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API.Oracle;

namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="GAMfacebookErrorSDT.error")]
   [XmlType(TypeName="GAMfacebookErrorSDT.error" , Namespace="jalnora.security" )]
   [Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtGAMfacebookErrorSDT_error : GxUserType
   {
      public SdtGAMfacebookErrorSDT_error( )
      {
         gxTv_SdtGAMfacebookErrorSDT_error_Type = "";
         gxTv_SdtGAMfacebookErrorSDT_error_Message = "";
      }

      public SdtGAMfacebookErrorSDT_error( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Nothing is ever added to mapper here, so each lookup yields null.
         return (string)mapper[value]; ;
      }

      public override string ToXml( bool includeHeader ,
                                        bool includeState ,
                                        string name ,
                                        string sNameSpace )
      {
         string sXMLStringWriter;
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(),sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
         // includeHeader decides whether the XML declaration is written, and the given namespace
         // becomes the unprefixed default.
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
         XmlSerializerNamespaces noNamespace;
         noNamespace = new XmlSerializerNamespaces();
         noNamespace.Add("",sNameSpace);
         oXmlSerializer.Serialize(xmlWriter,this,noNamespace);
         memoryStream.Seek(0,SeekOrigin.Begin);
         StreamReader streamReader;
         streamReader = new StreamReader(memoryStream);
         sXMLStringWriter = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXMLStringWriter ;
      }

      public override void FromXml( string s,
                                    string name )
      {
         // Whitespace-only input is ignored; null throws at Trim.
         if ( s.Trim().Length == 0 )
         {
            return ;
         }
         SdtGAMfacebookErrorSDT_error deserialized;
         XmlSerializer oXmlSerializer=new XmlSerializer(GetType(),"jalnora.security");
         StringReader readers;
         readers = new StringReader(s);
         deserialized = (SdtGAMfacebookErrorSDT_error)oXmlSerializer.Deserialize(readers);
         readers.Close();
         SdtGAMfacebookErrorSDT_error obj;
         obj = this; 
         // Both strings are copied into this instance instead of replacing it, so a parent holding
         // this object sees the new values.
         obj.gxTpr_Type = deserialized.gxTpr_Type;
		 obj.gxTpr_Message = deserialized.gxTpr_Message;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short gxTags = 1;
         sTagName = oReader.Name;
         // A simple (empty) element returns 1 and keeps the current type and message.
         if (( oReader.IsSimple == 0 ))
         {
            gxTags = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTags > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "type") )
               {
                  gxTv_SdtGAMfacebookErrorSDT_error_Type = oReader.Value;
                  if ( gxTags > 0 )
                  {
                     readOk = 1;
                  }
                  gxTags = oReader.Read();
               }
               // Both name checks run in the same pass. When the node reached after reading type
               // is named message, it is taken at once and the pass counts once. So type, then
               // message, then an unknown tag returns -2.
               if ( StringUtil.StrCmp2(oReader.LocalName, "message") )
               {
                  gxTv_SdtGAMfacebookErrorSDT_error_Message = oReader.Value;
                  if ( gxTags > 0 )
                  {
                     readOk = 1;
                  }
                  gxTags = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // An element that is neither type nor message is logged with its raw XML, and the
               // negative count ends the loop; the parent then sees a non-positive value and
               // reports its own error as well.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) + "Message: " + oReader.ReadRawXML();
                  gxTags = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxTags ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // Unlike the parent type, a blank namespace is not replaced with a default here.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMfacebookErrorSDT.error";
         }
         oWriter.WriteStartElement(sName);
         // The [*:nosend] marker, which the parent adds when it is already in jalnora.security,
         // suppresses the xmlns attribute and is stripped to leave the real namespace for the
         // checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are right-trimmed for XML; an xmlns of jalnora.security follows each element
         // only when the effective namespace differs from it.
         oWriter.WriteElement("type", StringUtil.RTrim( gxTv_SdtGAMfacebookErrorSDT_error_Type));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("message", StringUtil.RTrim( gxTv_SdtGAMfacebookErrorSDT_error_Message));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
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
         // JSON always gets both properties, even when empty, and without the trimming that
         // writexml applies.
         AddObjectProperty("type", gxTv_SdtGAMfacebookErrorSDT_error_Type, false);
         AddObjectProperty("message", gxTv_SdtGAMfacebookErrorSDT_error_Message, false);
         return;
      }

      [  SoapElement( ElementName = "type" )]
      [XmlElement( ElementName = "type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGAMfacebookErrorSDT_error_Type ;
         }
         set {
            gxTv_SdtGAMfacebookErrorSDT_error_Type = value;
         }
      }

      [  SoapElement( ElementName = "message" )]
      [XmlElement( ElementName = "message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtGAMfacebookErrorSDT_error_Message ;
         }
         set {
            gxTv_SdtGAMfacebookErrorSDT_error_Message = value;
         }
      }

      /// <summary>
      /// Called from the context constructor; it sets the same empty strings as the parameterless
      /// constructor and also clears sTagName.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMfacebookErrorSDT_error_Type = "";
         gxTv_SdtGAMfacebookErrorSDT_error_Message = "";
         sTagName = "";
         return  ;
      }

      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGAMfacebookErrorSDT_error_Type ;
      protected string gxTv_SdtGAMfacebookErrorSDT_error_Message ;
      protected string sTagName ;
   }
}
