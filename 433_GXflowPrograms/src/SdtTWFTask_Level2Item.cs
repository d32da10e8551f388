/*
 * Holds one row of a nested grid inside a transaction and converts it to and from XML and JSON.
 * The row has an integer key and four state fields: Mode, Modified, Initialized and a _Z copy of
 * the key. ToXml and FromXml use the .NET XmlSerializer, driven by the property attributes.
 * readxml and writexml walk the elements by hand with the GeneXus reader and writer. The setters
 * of the key, Initialized and the _Z field set Modified to 1, so any copy made through properties
 * leaves the row marked as changed; the includeState flags let callers send only the key.
 */
using System;
using System.Collections;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Security;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization.Advanced;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "TWFTask.Level2Item")]
   [XmlType(TypeName = "TWFTask.Level2Item" , Namespace = "GXflow" )]
   [Serializable]
   public class SdtTWFTask_Level2Item : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor to build the instance FromXml reads
      /// into; it only sets Mode and does not assign a context here.
      /// </summary>
      public SdtTWFTask_Level2Item( )
      {
         gxTv_SdtTWFTask_Level2Item_Mode = "";
      }

      /// <summary>
      /// Stores the context that readxml appends its error text to, records the calling assembly,
      /// then resets the string fields through initialize.
      /// </summary>
      public SdtTWFTask_Level2Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static map is created on the first call, but nothing in this class adds entries, so
      /// the Hashtable lookup gives null for every key and the method returns a null string.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// Builds a new metadata object on each call. PK and FKList are JSON text: one key column,
      /// and one foreign key made of WFPrcId and WFTaskCod with an empty map.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Level2Item");
         metadata.Set("BT", "WFTask2");
         metadata.Set("PK", "[ \"WFTaskVisRolCod\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml( bool includeHeader ,bool includeState ,string name ,string sNameSpace  )
      {
         System.IO.MemoryStream stream ;
         XmlWriter xmlWriter ;
         string StringXml ;
         XmlSerializerNamespaces ns ;
         StreamReader streamReader ;
         XmlSerializer ser;
         XmlAttributeOverrides attributes;
         XmlAttributes attrs;
         // Without state, the four state properties get XmlIgnore overrides, so only
         // WFTaskVisRolCod is serialized; a row with key 12 comes out as the root holding a single
         // element with 12.
         if (!includeState)
         {
            attributes = new XmlAttributeOverrides();
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Mode", attrs);
            attributes.Add(this.GetType(), "gxTpr_Modified", attrs);
            attributes.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attributes.Add(this.GetType(), "gxTpr_Wftaskvisrolcod_Z", attrs);
            // The override form also takes the default namespace, so both branches write the
            // elements in sNameSpace.
            ser = new XmlSerializer(this.GetType(), attributes, new Type[] {}, null, sNameSpace);
         }
         else
         {
            ser = new XmlSerializer (this.GetType(), sNameSpace);
         }
         stream = new System.IO.MemoryStream();
         System.IO.MemoryStream sWriter = stream;
         XmlWriterSettings xmlSettings = new XmlWriterSettings();
         // When includeHeader is false, the XML declaration is left out of the returned text.
         xmlSettings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = XmlWriter.Create((System.IO.Stream) sWriter, xmlSettings);
         ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize( xmlWriter, this, ns);
         // Serializing leaves the stream positioned at its end; without rewinding to 0, ReadToEnd
         // would return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         streamReader = new StreamReader(stream);
         StringXml = streamReader.ReadToEnd();
         stream.Close();
         return StringXml ;
      }

      /// <summary>
      /// Blank or whitespace-only input returns early and leaves every field as it was.
      /// </summary>
      public override void FromXml( string s ,string name )
      {
         if (StringUtil.StrCmp(s.Trim(),"") == 0)
            return ;

         SdtTWFTask_Level2Item deserialized ;
         // Deserializes with GXflow as the default namespace into a separate instance, then copies
         // the values across.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         TextReader stringReader = new System.IO.StringReader(s);
         deserialized = (SdtTWFTask_Level2Item)ser.Deserialize( stringReader);
         stringReader.Close();
         // The copy goes through the properties, so their setters run in this order. The Modified
         // copy first restores the input value, then the Initialized and _Z setters that follow
         // set it back to 1; input with Modified 0 therefore ends with Modified 1.
         this.gxTpr_Wftaskvisrolcod = deserialized.gxTpr_Wftaskvisrolcod;
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         this.gxTpr_Modified = deserialized.gxTpr_Modified;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Wftaskvisrolcod_Z = deserialized.gxTpr_Wftaskvisrolcod_Z;
      }

      /// <summary>
      /// Starts on the row's element and remembers its name in sTagName. When the element has
      /// content, it reads children until it is back on a node with that name whose NodeType is not
      /// 1. It returns a positive status on success, or minus the number of passes when a pass
      /// matched no known element.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName )
      {
         short status = 1;
         this.sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            // Each pass tests the five names in a fixed order, so children that appear in that
            // order can all be consumed in one pass.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               // Values go straight into the fields, not through the properties, so Modified keeps
               // the value read from the XML instead of being forced to 1.
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskVisRolCod") )
               {
                  // The text is parsed with "." as the decimal separator before the cast to int.
                  gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
                  // readOk reflects the status of the previous Read, because it is checked before
                  // the reader advances.
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFTask_Level2Item_Mode = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFTask_Level2Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFTask_Level2Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskVisRolCod_Z") )
               {
                  gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // No name matched on this pass. The error text and the raw XML at the reader are
               // appended to the context message, and status becomes minus the pass count, which
               // ends the loop; a failure on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( ) ;
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return status ;
      }

      /// <summary>
      /// Delegates to the four-argument form with the state fields included.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace ,bool sIncludeState )
      {
         // A null, empty or all-blank name falls back to the type's own element name.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFTask.Level2Item";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the row element and has the marker stripped. For example,
         // "[*:nosend]GXflow" writes no xmlns and leaves "GXflow", which also skips every
         // per-child xmlns below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats with length 6 and no decimals, and Trim removes the padding, so 42 is
         // written as "42"; the short fields below use length 4.
         oWriter.WriteElement("WFTaskVisRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod), 6, 0)));
         // An xmlns attribute of GXflow follows each child only when the effective namespace is
         // something other than GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Without state, only the key element is written before the row is closed.
         if ( sIncludeState )
         {
            // Mode is right-trimmed before it is written.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTask_Level2Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level2Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level2Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskVisRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
         return  ;
      }

      public  override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The key is added in every case, and the state fields only when includeState is true, which
      /// the parameterless overload passes.
      /// </summary>
      public  override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFTaskVisRolCod", gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFTask_Level2Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFTask_Level2Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFTask_Level2Item_Initialized, false);
            AddObjectProperty("WFTaskVisRolCod_Z", gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFTaskVisRolCod")]
      [XmlElement(ElementName="WFTaskVisRolCod")]
      public int gxTpr_Wftaskvisrolcod
      {
         get {
            return gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod ;
         }

         set {
            gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod = value;
            gxTv_SdtTWFTask_Level2Item_Modified = 1;
         }

      }

      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFTask_Level2Item_Mode ;
         }

         set {
            gxTv_SdtTWFTask_Level2Item_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to the empty string; the paired IsNull returns false whatever the value, so
      /// these fields are never reported as null.
      /// </summary>
      public void gxTv_SdtTWFTask_Level2Item_Mode_SetNull( )
      {
         gxTv_SdtTWFTask_Level2Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level2Item_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Modified")]
      [XmlElement(ElementName="Modified")]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFTask_Level2Item_Modified ;
         }

         set {
            gxTv_SdtTWFTask_Level2Item_Modified = value;
         }

      }

      public void gxTv_SdtTWFTask_Level2Item_Modified_SetNull( )
      {
         gxTv_SdtTWFTask_Level2Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level2Item_Modified_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized")]
      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFTask_Level2Item_Initialized ;
         }

         set {
            gxTv_SdtTWFTask_Level2Item_Initialized = value;
            gxTv_SdtTWFTask_Level2Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFTask_Level2Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFTask_Level2Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level2Item_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskVisRolCod_Z")]
      [XmlElement(ElementName="WFTaskVisRolCod_Z")]
      public int gxTpr_Wftaskvisrolcod_Z
      {
         get {
            return gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z ;
         }

         set {
            gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z = value;
            gxTv_SdtTWFTask_Level2Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z_SetNull( )
      {
         gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by the context constructor; it resets Mode and sTagName, while the numeric fields
      /// keep their default of 0.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtTWFTask_Level2Item_Mode = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Static, so one map is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFTask_Level2Item_Modified ;
      private short gxTv_SdtTWFTask_Level2Item_Initialized ;
      /// <summary>
      /// readOk and nOutParmCount are working state for readxml's loop, kept on the instance
      /// between passes.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private int gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod ;
      private int gxTv_SdtTWFTask_Level2Item_Wftaskvisrolcod_Z ;
      private string gxTv_SdtTWFTask_Level2Item_Mode ;
      private string sTagName;
      /// <summary>
      /// Assigned only by the context constructor.
      /// </summary>
      private Assembly constructorCallingAssembly;
   }
}
