/*
 * Holds three values (a numeric Id, a GUID string and a Name) and moves them between its fields
 * and XML or JSON. ToXml and FromXml use the .NET XmlSerializer, which is guided by the XmlElement
 * attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer one
 * element at a time. ToJSON adds the three values as object properties. readxml keeps its scratch
 * state in the readOk, nOutParmCount and sTagName fields, and it reports errors through the
 * context given to the second constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName = "GAMExternalAuthorization_v10InSDT.Application")]
   [XmlType(TypeName = "GAMExternalAuthorization_v10InSDT.Application", Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMExternalAuthorization_v10InSDT_Application : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It leaves context unset, but readxml writes its error text to
      /// context, so instances meant for readxml should come from the other constructor.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_Application( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid = "";

         gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name = "";

      }

      /// <summary>
      /// The context must be stored before anything reads from XML, because readxml's error path
      /// appends messages to context.sSOAPErrMsg.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_Application( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table is created on first use and shared by every instance. Nothing in this class adds
      /// entries to it, so every key looks up to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// XmlSerializer writes into memory with sNameSpace as the default namespace, and
      /// includeHeader decides whether the XML declaration is emitted. includeState and name are
      /// not used.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
         System.Xml.Serialization.XmlSerializerNamespaces xmlserializernamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         xmlserializernamespaces.Add("", sNameSpace);
         xs.Serialize(writer, this, xmlserializernamespaces);
         // Rewinds the stream so that ReadToEnd returns the text from the first byte written.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise it deserializes a
      /// separate instance in the "jalnora.security" namespace and copies the three values onto
      /// this one, so existing references to this object still see the new data. name is not used.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         SdtGAMExternalAuthorization_v10InSDT_Application obj = this;
         if (s.Trim().Length == 0)
            return;
         SdtGAMExternalAuthorization_v10InSDT_Application deserialized;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtGAMExternalAuthorization_v10InSDT_Application)xs.Deserialize(sr);
         sr.Close();
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Guid = deserialized.gxTpr_Guid;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         return ;
      }

      /// <summary>
      /// Returns a positive value on success. A simple (empty) element returns 1 without reading
      /// any children. Otherwise it reads forward until it meets the tag that opened the element.
      /// Each pass checks Id, then GUID, then Name, and each match reads ahead, so children in that
      /// order can all be consumed in one pass.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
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
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // Parsed with "." as the decimal separator and then cast to long.
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // On the XML side the element is spelled "GUID", not "Guid".
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, not fields that were read.
               nOutParmCount = (short)(nOutParmCount+1);
               // If no name matched in a pass, the raw XML goes into the error text and the result
               // becomes minus the pass count. For example, an unknown element met on the third
               // pass gives -3, which ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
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

      /// <summary>
      /// A blank sName falls back to the type's element name. A namespace that starts with the
      /// 10-character "[*:nosend]" marker gets no xmlns attribute and has the marker removed. For
      /// example, "[*:nosend]jalnora.security" becomes "jalnora.security", so the checks below emit
      /// nothing more. sIncludeState is not used.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "GAMExternalAuthorization_v10InSDT.Application";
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
         // Formatted as a number 12 characters wide with no decimals, then trimmed, so 42 is
         // written as "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id), 12, 0)));
         // An xmlns of "jalnora.security" is written only when the enclosing namespace differs
         // from it. The same test repeats after each child.
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }
      /// <summary>
      /// includeState is ignored. All three values are always added, including empty strings, in
      /// the order Id, GUID, Name.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id, false);
         AddObjectProperty("GUID", gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid, false);
         AddObjectProperty("Name", gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name, false);
         return;
      }

      [XmlElement(ElementName="Id")]
      [SoapElement(ElementName="Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id = (long)(value);
         }
      }

      [XmlElement(ElementName="GUID")]
      [SoapElement(ElementName="GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid = value;
         }
      }

      [XmlElement(ElementName="Name")]
      [SoapElement(ElementName="Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name = value;
         }
      }

      /// <summary>
      /// Called by the context constructor. It resets the strings to empty and leaves Id untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Scratch state for readxml. It is held in fields, so it is shared between calls on the same
      /// instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Id;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Guid;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_Name;
      protected string sTagName;

   }
}
