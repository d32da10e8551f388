/*
 * Same row shape and serialization paths as SdtTWFTask_Level2Item, but keyed by WFTaskDlgRolCod
 * with its own _Z copy, and reported in metadata as Level3Item with BT WFTask3. ToXml and FromXml
 * use the .NET XmlSerializer, readxml and writexml step through the elements with the GeneXus
 * reader and writer, and ToJSON fills properties through AddObjectProperty. Setting the key,
 * Initialized or the _Z field sets Modified to 1, while the Mode and Modified setters only store
 * their value. A false includeState limits every output path to the key.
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
   [XmlRoot(ElementName = "TWFTask.Level3Item")]
   [XmlType(TypeName = "TWFTask.Level3Item" , Namespace = "GXflow" )]
   [Serializable]
   public class SdtTWFTask_Level3Item : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// XmlSerializer uses this constructor for the temporary instance in FromXml; only Mode is
      /// set, and no context is assigned.
      /// </summary>
      public SdtTWFTask_Level3Item( )
      {
         gxTv_SdtTWFTask_Level3Item_Mode = "";
      }

      /// <summary>
      /// The context kept here receives readxml's error messages; initialize then clears Mode and
      /// sTagName.
      /// </summary>
      public SdtTWFTask_Level3Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// No entries are ever put in the static map in this class, so every lookup, such as
      /// "WFTaskDlgRolCod", returns null.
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
      /// A fresh object per call. The key list names WFTaskDlgRolCod, and the single foreign key is
      /// WFPrcId plus WFTaskCod with no mapping entries.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Level3Item");
         metadata.Set("BT", "WFTask3");
         metadata.Set("PK", "[ \"WFTaskDlgRolCod\" ]");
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
         // Hiding the state properties with XmlIgnore leaves WFTaskDlgRolCod as the only child; a
         // row with key 5 serializes to just that element holding 5.
         if (!includeState)
         {
            attributes = new XmlAttributeOverrides();
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Mode", attrs);
            attributes.Add(this.GetType(), "gxTpr_Modified", attrs);
            attributes.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attributes.Add(this.GetType(), "gxTpr_Wftaskdlgrolcod_Z", attrs);
            // Passing sNameSpace as the default namespace keeps this branch consistent with the
            // plain constructor below.
            ser = new XmlSerializer(this.GetType(), attributes, new Type[] {}, null, sNameSpace);
         }
         else
         {
            ser = new XmlSerializer (this.GetType(), sNameSpace);
         }
         stream = new System.IO.MemoryStream();
         System.IO.MemoryStream sWriter = stream;
         XmlWriterSettings xmlSettings = new XmlWriterSettings();
         // includeHeader decides whether the XML declaration starts the returned string.
         xmlSettings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = XmlWriter.Create((System.IO.Stream) sWriter, xmlSettings);
         ns = new XmlSerializerNamespaces();
         // With the empty prefix bound to sNameSpace, no element carries a namespace prefix.
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize( xmlWriter, this, ns);
         // Without moving back to the start, the reader would begin at the end of what was written
         // and return nothing.
         stream.Seek(0, SeekOrigin.Begin);
         streamReader = new StreamReader(stream);
         StringXml = streamReader.ReadToEnd();
         stream.Close();
         return StringXml ;
      }

      /// <summary>
      /// An empty or all-space string changes nothing.
      /// </summary>
      public override void FromXml( string s ,string name )
      {
         if (StringUtil.StrCmp(s.Trim(),"") == 0)
            return ;

         SdtTWFTask_Level3Item deserialized ;
         // A separate instance is deserialized with GXflow as the default namespace, and its
         // values are copied in through the properties.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         TextReader stringReader = new System.IO.StringReader(s);
         deserialized = (SdtTWFTask_Level3Item)ser.Deserialize( stringReader);
         stringReader.Close();
         // Because setters run in order, the Modified copy is overwritten by the Initialized and
         // _Z setters after it; deserialized Modified 0 becomes 1 here.
         this.gxTpr_Wftaskdlgrolcod = deserialized.gxTpr_Wftaskdlgrolcod;
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         this.gxTpr_Modified = deserialized.gxTpr_Modified;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Wftaskdlgrolcod_Z = deserialized.gxTpr_Wftaskdlgrolcod_Z;
      }

      /// <summary>
      /// Reads the children of the current element until it returns to a node named like the
      /// opening tag whose NodeType is not 1. It gives back a positive status when all goes well
      /// and a negative pass count when a pass recognises nothing.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName )
      {
         short status = 1;
         this.sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            // Within one pass the five names are checked in sequence, so a pass may consume
            // several consecutive known children, or none.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               // Fields are assigned directly rather than through the properties, so the Modified
               // value in the XML is kept as read.
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskDlgRolCod") )
               {
                  // The text is parsed with "." as the decimal separator, then cast to int.
                  gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
                  // The status checked is the one from the prior Read, taken before the reader
                  // moves on.
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFTask_Level3Item_Mode = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFTask_Level3Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFTask_Level3Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskDlgRolCod_Z") )
               {
                  gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // When a pass matches nothing, the tag name and the raw XML are appended to the
               // context message and status becomes minus the pass count; failing on the first
               // pass returns -1 and stops the loop.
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
      /// The three-argument form always includes the state fields.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace ,bool sIncludeState )
      {
         // A missing or blank name falls back to "TWFTask.Level3Item".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFTask.Level3Item";
         }
         oWriter.WriteStartElement(sName);
         // When the namespace begins with the ten-character marker [*:nosend], no xmlns is written
         // on the row element and the marker is cut off. "[*:nosend]Other" leaves "Other", so
         // GXflow xmlns attributes still follow each child.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The key is formatted to length 6 with no decimals and trimmed, so 305 becomes "305";
         // the short state fields use length 4.
         oWriter.WriteElement("WFTaskDlgRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod), 6, 0)));
         // The GXflow xmlns is added after a child only when the effective namespace is not
         // GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Without state, the row element is closed right after the key.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTask_Level3Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level3Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level3Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskDlgRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z), 6, 0)));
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
      /// The key is always added; the state fields follow only with includeState, which the
      /// parameterless overload sets to true.
      /// </summary>
      public  override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFTaskDlgRolCod", gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFTask_Level3Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFTask_Level3Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFTask_Level3Item_Initialized, false);
            AddObjectProperty("WFTaskDlgRolCod_Z", gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFTaskDlgRolCod")]
      [XmlElement(ElementName="WFTaskDlgRolCod")]
      public int gxTpr_Wftaskdlgrolcod
      {
         get {
            return gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod ;
         }

         set {
            gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod = value;
            gxTv_SdtTWFTask_Level3Item_Modified = 1;
         }

      }

      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFTask_Level3Item_Mode ;
         }

         set {
            gxTv_SdtTWFTask_Level3Item_Mode = value;
         }

      }

      /// <summary>
      /// Clears Mode to ""; its IsNull counterpart answers false in every case, so this field is
      /// never reported as null.
      /// </summary>
      public void gxTv_SdtTWFTask_Level3Item_Mode_SetNull( )
      {
         gxTv_SdtTWFTask_Level3Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level3Item_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Modified")]
      [XmlElement(ElementName="Modified")]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFTask_Level3Item_Modified ;
         }

         set {
            gxTv_SdtTWFTask_Level3Item_Modified = value;
         }

      }

      public void gxTv_SdtTWFTask_Level3Item_Modified_SetNull( )
      {
         gxTv_SdtTWFTask_Level3Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level3Item_Modified_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized")]
      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFTask_Level3Item_Initialized ;
         }

         set {
            gxTv_SdtTWFTask_Level3Item_Initialized = value;
            gxTv_SdtTWFTask_Level3Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFTask_Level3Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFTask_Level3Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level3Item_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskDlgRolCod_Z")]
      [XmlElement(ElementName="WFTaskDlgRolCod_Z")]
      public int gxTpr_Wftaskdlgrolcod_Z
      {
         get {
            return gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z ;
         }

         set {
            gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z = value;
            gxTv_SdtTWFTask_Level3Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z_SetNull( )
      {
         gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Clears the two string fields; the numeric fields stay at their default 0.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtTWFTask_Level3Item_Mode = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// One static map serves all instances.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFTask_Level3Item_Modified ;
      private short gxTv_SdtTWFTask_Level3Item_Initialized ;
      /// <summary>
      /// Working state for readxml: readOk is reset each pass, and nOutParmCount counts the passes.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private int gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod ;
      private int gxTv_SdtTWFTask_Level3Item_Wftaskdlgrolcod_Z ;
      private string gxTv_SdtTWFTask_Level3Item_Mode ;
      private string sTagName;
      /// <summary>
      /// Only the context constructor assigns this.
      /// </summary>
      private Assembly constructorCallingAssembly;
   }
}
