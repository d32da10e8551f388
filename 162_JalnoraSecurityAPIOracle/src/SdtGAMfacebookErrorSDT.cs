/*
 * Holds a Facebook error reply whose only member is a nested error object, and converts it to and
 * from XML, JSON and the GeneXus reader and writer types. FromXml hands a whole string to
 * XmlSerializer. readxml walks a GXXMLReader and passes the error element on to the nested type's
 * readxml. writexml passes a namespace marker down so the child knows whether to repeat xmlns. The
 * child is created lazily, and whether it exists decides if writexml and ToJSON emit it.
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
   [XmlRoot(ElementName="GAMfacebookErrorSDT")]
   [XmlType(TypeName="GAMfacebookErrorSDT" , Namespace="jalnora.security" )]
   [Serializable]
	[System.ServiceModel.XmlSerializerFormat]
   [XmlInclude( typeof(SdtGAMfacebookErrorSDT_error) )]
	public class SdtGAMfacebookErrorSDT : GxUserType
   {
      public SdtGAMfacebookErrorSDT( )
      {
      }

      public SdtGAMfacebookErrorSDT( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Nothing is ever added to mapper in this class, so the lookup returns null for every key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml( bool includeHeader ,
                                        bool includeState ,
                                        string name ,
                                        string sNameSpace )
      {
         string sXMLStringWriter;
         // sNameSpace becomes the serializer's default namespace, and registering it with an empty
         // prefix keeps prefixes off the elements; includeHeader only toggles the XML declaration.
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(),sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
         XmlSerializerNamespaces noNamespace;
         noNamespace = new XmlSerializerNamespaces();
         noNamespace.Add("",sNameSpace);
         oXmlSerializer.Serialize(xmlWriter,this,noNamespace);
         // The stream is rewound first, otherwise ReadToEnd would start at the end and return an
         // empty string.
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
         // Blank or whitespace-only input leaves the object unchanged; a null string throws at
         // Trim.
         if ( s.Trim().Length == 0 )
         {
            return ;
         }
         SdtGAMfacebookErrorSDT deserialized;
         XmlSerializer oXmlSerializer=new XmlSerializer(GetType(),"jalnora.security");
         StringReader readers;
         readers = new StringReader(s);
         deserialized = (SdtGAMfacebookErrorSDT)oXmlSerializer.Deserialize(readers);
         readers.Close();
         SdtGAMfacebookErrorSDT obj;
         obj = this; 
         // Only the error reference is taken from the temporary instance, so this object ends up
         // holding the deserialized child itself.
         obj.gxTpr_Error = deserialized.gxTpr_Error;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short gxTags = 1;
         // The opening tag name is kept so the loop can find where this element ends; a simple
         // (empty) element skips the loop and returns 1.
         sTagName = oReader.Name;
         if (( oReader.IsSimple == 0 ))
         {
            gxTags = oReader.Read();
            nOutParmCount = 0;
            // Runs until it reaches a node with the opening tag's name whose NodeType is not 1, or
            // until a read or child parse yields a value of zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTags > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "error") )
               {
                  if ( gxTv_SdtGAMfacebookErrorSDT_Error == null )
                  {
                     gxTv_SdtGAMfacebookErrorSDT_Error = new SdtGAMfacebookErrorSDT_error(context);
                  }
                  // The child is parsed only when it has content or attributes, but even an empty
                  // error element leaves a new child object in place.
                  if ( (oReader.IsSimple==0) || ( oReader.AttributeCount > 0 ) )
                  {
                     gxTags = gxTv_SdtGAMfacebookErrorSDT_Error.readxml(oReader, "error");
                  }
                  if ( gxTags > 0 )
                  {
                     readOk = 1;
                  }
                  gxTags = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // Any element other than error, or an error element whose child parse failed, ends
               // up here. Its raw XML is appended to context.sSOAPErrMsg and gxTags becomes minus
               // the count of elements seen, so an unknown second element returns -2 and stops the
               // loop.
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
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMfacebookErrorSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] gets no xmlns
         // attribute, and the marker is cut off, so [*:nosend]jalnora.security becomes
         // jalnora.security.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtGAMfacebookErrorSDT_Error != null )
         {
            string sTmpNs ;
            // When this element is already in jalnora.security, the child gets the marker so it
            // does not repeat the declaration; otherwise it gets the plain namespace and writes
            // its own xmlns.
            sTmpNs = ((StringUtil.StrCmp(sNameSpace, "jalnora.security")==0) ? "[*:nosend]jalnora.security" : "jalnora.security") ;
            gxTv_SdtGAMfacebookErrorSDT_Error.writexml(oWriter, "error", sTmpNs);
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
         // A null error is left out of the JSON entirely rather than written as an empty object.
         if ( gxTv_SdtGAMfacebookErrorSDT_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtGAMfacebookErrorSDT_Error, false);
         }
         return;
      }

      [  SoapElement( ElementName = "error" )]
      [XmlElement( ElementName = "error" )]
      public SdtGAMfacebookErrorSDT_error gxTpr_Error
      {
         get {
            // Reading this property creates the child when it is absent, so it never returns null;
            // afterwards _IsNull reports false, and writexml and ToJSON include the child.
            if ( gxTv_SdtGAMfacebookErrorSDT_Error == null )
            {
               gxTv_SdtGAMfacebookErrorSDT_Error = new SdtGAMfacebookErrorSDT_error(context);
            }
            return gxTv_SdtGAMfacebookErrorSDT_Error ;
         }
         set {
            gxTv_SdtGAMfacebookErrorSDT_Error = value;
         }
      }

      public void gxTv_SdtGAMfacebookErrorSDT_Error_SetNull()
      {
         gxTv_SdtGAMfacebookErrorSDT_Error  = null;
         return  ;
      }

      public bool gxTv_SdtGAMfacebookErrorSDT_Error_IsNull()
      {
         if ( gxTv_SdtGAMfacebookErrorSDT_Error == null )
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

      /// <summary>
      /// readOk is reset for each element and nOutParmCount for each readxml pass; both only carry
      /// state within one readxml call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected SdtGAMfacebookErrorSDT_error gxTv_SdtGAMfacebookErrorSDT_Error=null ;
      protected string sTagName ;
   }
}
