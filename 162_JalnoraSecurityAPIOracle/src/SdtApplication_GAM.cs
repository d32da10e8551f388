/*
 * Wraps a single Id string in an element named Application that sits in no XML namespace, and
 * converts it through SOAP-style XML (readxml, writexml), XmlSerializer text (ToXml, FromXml) and
 * JSON properties (ToJSON). readxml accepts Id only when the node is not of type 2 and has an
 * empty namespace URI. writexml falls back to the empty namespace. Read errors go to the
 * sSOAPErrMsg of the context stored by the context constructor.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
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
   /// The XmlType namespace is empty and FromXml passes no default namespace, so XML given to
   /// FromXml must carry Application and Id in no namespace.
   /// </summary>
   [XmlRoot(ElementName="Application")]
   [XmlType(TypeName="Application" , Namespace="" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtApplication_GAM : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; no code in this class adds
      /// entries, so each lookup returns null.
      /// </summary>
      static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// Sets Id to empty text so it is never null after construction.
      /// </summary>
      public SdtApplication_GAM( )
      {
         /* Constructor for serialization */
         gxTv_SdtApplication_GAM_Id = "";

      }

      public SdtApplication_GAM(IGxContext context)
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
         XmlSerializer serializer = new XmlSerializer(this.GetType(),
            sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings()
         {
            OmitXmlDeclaration = !includeHeader
         });
         var ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         // With an empty sNameSpace the output carries no namespace, matching the type's
         // declaration.
         serializer.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLKey = streamReader.ReadToEnd();
         stream.Close();
         return sXMLKey;
      }

      public override void FromXml(String s, String name)
      {
         // Blank or whitespace-only input leaves Id unchanged instead of reaching the serializer.
         if ( s.Trim().Length == 0 )
            return;
         SdtApplication_GAM obj;
         // With no namespace argument the serializer relies on the type's empty XmlType namespace.
         XmlSerializer serializer = new XmlSerializer(this.GetType());        
         StringReader stream = new StringReader(s);
         obj = (SdtApplication_GAM)(serializer.Deserialize(stream));
         stream.Close();
         this.gxTpr_Id = obj.gxTpr_Id;
      }

      public override short readxml(  GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Id counts only when it is not a node of type 2 and has an empty namespace URI; an
               // Id in any namespace matches nothing and ends the read, e.g. with -1 on the first
               // pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "") == 0 ) )
               {
                  gxTv_SdtApplication_GAM_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // A positive value means the loop reached the outer end node; a negative one is minus the
         // failing pass number.
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace , bool sIncludeState)
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "Application";
         }
         // Blank namespace becomes the empty namespace this type is declared in.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "";
         }
         oWriter.WriteStartElement(sName);
         // With the default empty namespace this still writes xmlns="" on Application, since only
         // a "[*:nosend]" prefix suppresses the attribute.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtApplication_GAM_Id));

         // When the outer element has a namespace, Id is given xmlns="" so it stays in no
         // namespace, which is what readxml accepts.
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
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
         AddObjectProperty("Id", gxTv_SdtApplication_GAM_Id, false);
         return;
      }



      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtApplication_GAM_Id ;
         }

         set {
            gxTv_SdtApplication_GAM_Id = value;
         }

      }

      /// <summary>
      /// Called by the context constructor; empties Id and the tag name that readxml later
      /// overwrites.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplication_GAM_Id = "";
         sTagName = "";
         return  ;
      }


      protected string gxTv_SdtApplication_GAM_Id ;
      protected string sTagName;


   }
}
