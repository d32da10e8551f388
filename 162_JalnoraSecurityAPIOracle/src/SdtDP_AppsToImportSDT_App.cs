/*
 * Describes one application to import: a GUID string with two flags, ImportPermissions and
 * UpdateApplication. It serves as the item type of SdtDP_AppsToImportSDT's CustomImportType
 * collection. ToXml and FromXml round-trip through XmlSerializer. readxml and writexml handle the
 * three child elements by hand, and ToJSON adds them as properties. Unlike the container types,
 * writexml does not substitute a default namespace when none is given.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.ServiceModel;
using System.IO;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="DP_AppsToImportSDT.App")]
   [XmlType(TypeName="DP_AppsToImportSDT.App" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_AppsToImportSDT_App : GxUserType
   {
      /// <summary>
      /// Only the GUID is set; both flags start false, and context is left unassigned.
      /// </summary>
      public SdtDP_AppsToImportSDT_App( )
      {
         /* Constructor for serialization */
         gxTv_SdtDP_AppsToImportSDT_App_Guid = "";

      }

      /// <summary>
      /// The stored context is what readxml writes its error text to.
      /// </summary>
      public SdtDP_AppsToImportSDT_App( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created by JsonMap on its first use and shared by every instance. Unknown keys give null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// includeState and name are ignored, and includeHeader only toggles the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader ,
                                bool includeState ,
                                string name ,
                                string sNameSpace )
      {
         String s;
         // The caller's namespace becomes the default one. FromXml reads only "jalnora.security".
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream memoryStream1 = stream;
         System.Xml.XmlWriterSettings settings1 = new System.Xml.XmlWriterSettings();
         settings1.OmitXmlDeclaration = (!includeHeader);
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create((System.IO.Stream)memoryStream1, settings1);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         System.IO.MemoryStream memoryStream2 = stream;
         // Rewinds so the reader sees the serialized output from the start.
         memoryStream2.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader((System.IO.Stream)memoryStream2);
         s = streamReader.ReadToEnd();
         stream.Close();
         return s;
      }

      /// <summary>
      /// Blank input changes nothing, and a null s throws on Trim. The three values are copied from
      /// a temporary deserialized instance.
      /// </summary>
      public override  void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
         {
            return;
         }
         SdtDP_AppsToImportSDT_App cfg;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         using (System.IO.StringReader reader = new System.IO.StringReader(s))
         cfg = ((SdtDP_AppsToImportSDT_App)(ser.Deserialize(reader)));
         gxTpr_Importpermissions = cfg.gxTpr_Importpermissions ;
         gxTpr_Guid = cfg.gxTpr_Guid ;
         gxTpr_Updateapplication = cfg.gxTpr_Updateapplication ;
         return  ;
      }

      /// <summary>
      /// Starts on this entry's opening tag and loops until the matching close. Any pass that
      /// matches none of the three names stops the loop with minus the pass count. For example, an
      /// unknown child met on the first pass returns -1.
      /// </summary>
      public override  short readxml( GeneXus.XML.GXXMLReader oReader ,
                   string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "ImportPermissions") )
               {
                  // Only text that compares equal to "true" or "1" gives true. Anything else, such
                  // as "false", "0" or an empty value, gives false.
                  gxTv_SdtDP_AppsToImportSDT_App_Importpermissions = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0)));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtDP_AppsToImportSDT_App_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // The read after each match moves on, so several known children can be consumed
                  // in one pass.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UpdateApplication") )
               {
                  gxTv_SdtDP_AppsToImportSDT_App_Updateapplication = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0)));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  GXSoapError = (short)((-1*nOutParmCount));
               }
            }
         }
         return GXSoapError ;
      }
      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// sIncludeState has no effect, and only a blank name gets a default. The namespace is used
      /// exactly as passed, apart from the marker handling below.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                      string sName ,
                      string sNameSpace ,
                      bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DP_AppsToImportSDT.App";
         }
         oWriter.WriteStartElement(sName);
         // A "[*:nosend]" prefix means the parent already declared the namespace. No xmlns is
         // written, and the prefix's 10 characters are removed before the comparisons.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // BoolToStr turns each flag into text, and trailing blanks are trimmed.
         oWriter.WriteElement("ImportPermissions", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDP_AppsToImportSDT_App_Importpermissions)));
         // Each child written under a parent namespace other than "jalnora.security" gets its own
         // xmlns right after it, so all three stay in the type's namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtDP_AppsToImportSDT_App_Guid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UpdateApplication", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDP_AppsToImportSDT_App_Updateapplication)));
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

      /// <summary>
      /// includeState is unused. The flags go in as booleans and the GUID as a string.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ImportPermissions", gxTv_SdtDP_AppsToImportSDT_App_Importpermissions, false);
         AddObjectProperty("GUID", gxTv_SdtDP_AppsToImportSDT_App_Guid, false);
         AddObjectProperty("UpdateApplication", gxTv_SdtDP_AppsToImportSDT_App_Updateapplication, false);
         return  ;
      }

      [  SoapElement( ElementName = "ImportPermissions" )]
      [  XmlElement( ElementName = "ImportPermissions"   )]
      public bool gxTpr_Importpermissions
      {
         get {
            return gxTv_SdtDP_AppsToImportSDT_App_Importpermissions ;
         }

         set {
            gxTv_SdtDP_AppsToImportSDT_App_Importpermissions = (bool)(value);
         }

      }

      [  SoapElement( ElementName = "GUID" )]
      [  XmlElement( ElementName = "GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtDP_AppsToImportSDT_App_Guid ;
         }

         set {
            gxTv_SdtDP_AppsToImportSDT_App_Guid = (string)(value);
         }

      }

      [  SoapElement( ElementName = "UpdateApplication" )]
      [  XmlElement( ElementName = "UpdateApplication"   )]
      public bool gxTpr_Updateapplication
      {
         get {
            return gxTv_SdtDP_AppsToImportSDT_App_Updateapplication ;
         }

         set {
            gxTv_SdtDP_AppsToImportSDT_App_Updateapplication = (bool)(value);
         }

      }

      /// <summary>
      /// Resets only the strings, so both flags keep whatever value they already had.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDP_AppsToImportSDT_App_Guid = "";
         sTagName = "";
         return  ;
      }

      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtDP_AppsToImportSDT_App_Guid;
      protected string sTagName;
      protected bool gxTv_SdtDP_AppsToImportSDT_App_Importpermissions;
      protected bool gxTv_SdtDP_AppsToImportSDT_App_Updateapplication;
   }

}
