/*
 * Describes an import request: an ImportType string plus an optional collection of App entries
 * under CustomImportType. The collection stays null until something asks for it. Both property
 * getters create it on demand, while SetNull and IsNull let callers clear it and test for it
 * without creating it. writexml and ToJSON skip the collection while it is null. readxml creates
 * it when the element shows up and hands the children to the collection's own readxmlcollection.
 * ToXml and FromXml use XmlSerializer, whose XmlArrayItem attributes accept items named either
 * "DP_AppsToImportSDT.App" or "App".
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
   [XmlRoot(ElementName="DP_AppsToImportSDT")]
   [XmlType(TypeName="DP_AppsToImportSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlInclude(typeof(SdtDP_AppsToImportSDT_App))]
   public class SdtDP_AppsToImportSDT : GxUserType
   {
      /// <summary>
      /// Only ImportType is set. The collection stays null and context stays unassigned, so a
      /// collection created later through a getter on this instance receives that unassigned
      /// context.
      /// </summary>
      public SdtDP_AppsToImportSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtDP_AppsToImportSDT_Importtype = "";

      }

      public SdtDP_AppsToImportSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// One table per type, shared by all instances and created by JsonMap on its first call. A
      /// missing key maps to null.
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
      /// includeState and name are unused, and includeHeader controls only the XML declaration.
      /// Because the serializer reads gxTpr_Customimporttype_GxObjectCollection, a null collection
      /// is created as a side effect.
      /// </summary>
      public override string ToXml(bool includeHeader ,
                                bool includeState ,
                                string name ,
                                string sNameSpace )
      {
         String s;
         // The default namespace comes from the caller. FromXml expects "jalnora.security", so
         // other namespaces do not round-trip.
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
         memoryStream2.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader((System.IO.Stream)memoryStream2);
         s = streamReader.ReadToEnd();
         stream.Close();
         return s;
      }

      /// <summary>
      /// Blank input returns with nothing changed, and a null s throws on Trim. Reading the
      /// temporary instance's gxTpr_Customimporttype creates an empty collection when the XML held
      /// none. After a successful call, this object therefore always holds a non-null collection,
      /// and it is the temporary object's collection reference, not a fresh one.
      /// </summary>
      public override  void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
         {
            return;
         }
         SdtDP_AppsToImportSDT cfg;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         using (System.IO.StringReader reader = new System.IO.StringReader(s))
         cfg = ((SdtDP_AppsToImportSDT)(ser.Deserialize(reader)));
         gxTpr_Importtype = cfg.gxTpr_Importtype ;
         gxTpr_Customimporttype = cfg.gxTpr_Customimporttype ;
         return  ;
      }

      /// <summary>
      /// Follows the same loop as the other readers. The tag name is recorded, the loop runs until
      /// its closing node or until the status turns non-positive, and an unrecognized child makes
      /// the method return minus the number of passes made so far.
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
               if ( StringUtil.StrCmp2(oReader.LocalName, "ImportType") )
               {
                  gxTv_SdtDP_AppsToImportSDT_Importtype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // An existing collection is reused rather than replaced. For a non-empty element,
               // the status from readxmlcollection, which reads the "App" children, decides
               // readOk. An empty element creates the collection but adds nothing to it.
               if ( StringUtil.StrCmp2(oReader.LocalName, "CustomImportType") )
               {
                  if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype == null )
                  {
                     gxTv_SdtDP_AppsToImportSDT_Customimporttype = new GxObjectCollection(context, "DP_AppsToImportSDT.App", "jalnora.security", "SdtDP_AppsToImportSDT_App", "Jalnora.Security.API.Oracle");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtDP_AppsToImportSDT_Customimporttype.readxmlcollection(oReader, "CustomImportType", "App");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Advances past the collection's node whether or not the children were read.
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
      /// sIncludeState has no effect. Blank names fall back to the type name and
      /// "jalnora.security".
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                      string sName ,
                      string sNameSpace ,
                      bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DP_AppsToImportSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace carrying the "[*:nosend]" marker writes no xmlns and is stripped of the
         // marker's 10 characters before the comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("ImportType", StringUtil.RTrim( gxTv_SdtDP_AppsToImportSDT_Importtype));
         // When the parent namespace is not "jalnora.security", the ImportType element just
         // written gets its own xmlns, so it stays in the type's namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // A null collection writes no CustomImportType element at all, which is different from an
         // empty collection that has been created.
         if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype != null )
         {
            String sNameSpace1;
            // Inside "jalnora.security", the marker prefix keeps the collection and its items from
            // repeating the xmlns. Under any other parent namespace, the plain name makes them
            // declare it.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtDP_AppsToImportSDT_Customimporttype.writexmlcollection(oWriter, "CustomImportType", sNameSpace1, "App", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is unused. ImportType is always added, and CustomImportType only once the
      /// collection exists.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ImportType", gxTv_SdtDP_AppsToImportSDT_Importtype, false);
         if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype != null )
         {
            AddObjectProperty("CustomImportType", gxTv_SdtDP_AppsToImportSDT_Customimporttype, false);
         }
         return  ;
      }

      [  SoapElement( ElementName = "ImportType" )]
      [  XmlElement( ElementName = "ImportType"   )]
      public string gxTpr_Importtype
      {
         get {
            return gxTv_SdtDP_AppsToImportSDT_Importtype ;
         }

         set {
            gxTv_SdtDP_AppsToImportSDT_Importtype = (string)(value);
         }

      }

      /// <summary>
      /// This is the view XmlSerializer uses. The getter never returns null, because it creates an
      /// empty collection first. The setter ends by storing the given value, so its net effect is a
      /// plain assignment.
      /// </summary>
      [  SoapElement( ElementName = "CustomImportType" )]
      [  XmlArray( ElementName = "CustomImportType" )]
      [  XmlArrayItem(ElementName="DP_AppsToImportSDT.App", Type= typeof( SdtDP_AppsToImportSDT.gxTv_SdtDP_AppsToImportSDT_Customimporttype_SdtDP_AppsToImportSDT_App_80compatibility ), IsNullable=false)]
      [  XmlArrayItem(ElementName="App", Type= typeof( SdtDP_AppsToImportSDT_App ), IsNullable=false)]
      public GxObjectCollection gxTpr_Customimporttype_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype == null )
            {
               gxTv_SdtDP_AppsToImportSDT_Customimporttype = new GxObjectCollection(context, "DP_AppsToImportSDT.App", "jalnora.security", "SdtDP_AppsToImportSDT_App", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtDP_AppsToImportSDT_Customimporttype ;
         }

         set {
            if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype == null )
            {
               gxTv_SdtDP_AppsToImportSDT_Customimporttype = new GxObjectCollection(context, "DP_AppsToImportSDT.App", "jalnora.security", "SdtDP_AppsToImportSDT_App", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtDP_AppsToImportSDT_Customimporttype = value;
         }

      }

      /// <summary>
      /// The same field without the XML attributes. The getter creates the collection on demand,
      /// and the setter accepts null, which writexml and ToJSON then treat as absent.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public IGxCollection gxTpr_Customimporttype
      {
         get {
            if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype == null )
            {
               gxTv_SdtDP_AppsToImportSDT_Customimporttype = new GxObjectCollection(context, "DP_AppsToImportSDT.App", "jalnora.security", "SdtDP_AppsToImportSDT_App", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtDP_AppsToImportSDT_Customimporttype ;
         }

         set {
            gxTv_SdtDP_AppsToImportSDT_Customimporttype = value;
         }

      }

      /// <summary>
      /// Clears the collection so that XML and JSON output omit it.
      /// </summary>
      public void gxTv_SdtDP_AppsToImportSDT_Customimporttype_SetNull( )
      {
         gxTv_SdtDP_AppsToImportSDT_Customimporttype = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly so that, unlike the getters, checking never creates the
      /// collection.
      /// </summary>
      public bool gxTv_SdtDP_AppsToImportSDT_Customimporttype_IsNull( )
      {
         if ( gxTv_SdtDP_AppsToImportSDT_Customimporttype == null )
         {
            return true ;
         }
         return false ;
      }

      public void initialize( )
      {
         gxTv_SdtDP_AppsToImportSDT_Importtype = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// An empty subclass that lets XmlSerializer map items named "DP_AppsToImportSDT.App" onto
      /// the App type, alongside items named "App".
      /// </summary>
      public class gxTv_SdtDP_AppsToImportSDT_Customimporttype_SdtDP_AppsToImportSDT_App_80compatibility : SdtDP_AppsToImportSDT_App
      {
         public gxTv_SdtDP_AppsToImportSDT_Customimporttype_SdtDP_AppsToImportSDT_App_80compatibility( )  : base()
         {}

      }

      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtDP_AppsToImportSDT_Importtype;
      protected string sTagName;
      /// <summary>
      /// Tells the GeneXus collection handling that the items are SdtDP_AppsToImportSDT_App.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtDP_AppsToImportSDT_App ))]
      protected IGxCollection gxTv_SdtDP_AppsToImportSDT_Customimporttype=null ;
   }

}
