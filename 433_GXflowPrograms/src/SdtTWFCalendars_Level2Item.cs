/*
 * Holds one holiday row of a calendar sub-level as a serializable data object. The row has a month
 * and a day number, plus the state fields Mode, Modified, Initialized and the _Z copies of month
 * and day. ToXml and FromXml move it through the .NET XmlSerializer, driven by the attributes on
 * the gxTpr_ properties, while readxml and writexml walk the elements by hand with the GeneXus
 * reader and writer, and ToJSON adds the same values by name. The month, day, Initialized and both
 * _Z setters set Modified to 1, so any code that assigns through them, FromXml included, marks the
 * row modified. GetMetadata describes the row as keyed by month and day, with a foreign key on
 * WFCalId.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GXflow.Programs {
   /// <summary>
   /// These attributes give the root and type name "TWFCalendars.Level2Item" in the "GXflow"
   /// namespace, which is what the XmlSerializer in ToXml and FromXml reads and writes.
   /// </summary>
   [XmlRoot(ElementName="TWFCalendars.Level2Item")]
   [XmlType(TypeName="TWFCalendars.Level2Item" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFCalendars_Level2Item : GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to build the temporary instance in
      /// FromXml; this one sets only Mode and does not run initialize or record the calling
      /// assembly.
      /// </summary>
      public SdtTWFCalendars_Level2Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFCalendars_Level2Item_Mode = "";
      }

      /// <summary>
      /// Keeps the context, which readxml uses to collect read errors, records the calling
      /// assembly, then runs initialize to give the string fields empty values.
      /// </summary>
      public SdtTWFCalendars_Level2Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance; it is created lazily on the first
      /// JsonMap call.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Nothing in this class ever adds entries to mapper, so the Hashtable indexer returns null
      /// for any name passed in.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Builds a new metadata object on every call; PK and FKList are JSON arrays held as text,
      /// naming the month and day key and the WFCalId foreign key.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "Level2Item");
         metadata.Set("BT", "WFHolidays");
         metadata.Set("PK", "[ \"WFHolMonth\",\"WFHolDay\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFCalId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string sXml;
         XmlSerializer s ;
         // Without state, the five state properties are marked XmlIgnore through overrides, so
         // only WFHolMonth and WFHolDay reach the output.
         if ( ! includeState )
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Modified", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfholmonth_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfholday_Z", attributes);
            // No extra types and no root override are passed; the namespace argument becomes the
            // default namespace of the root.
            s = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
         }
         else
         {
            s = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings writerSettings = new XmlWriterSettings();
         // When includeHeader is false, the XML declaration is left out, so the result can be
         // embedded in another document.
         writerSettings.OmitXmlDeclaration = !includeHeader ;
         XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, writerSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes the serializer write a default xmlns
         // instead of inventing a prefix.
         ns.Add( "", sNameSpace);
         s.Serialize( xmlWriter ,  this, ns);
         // The stream is rewound after writing so the reader returns the whole document from its
         // start.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      public override void FromXml( string s ,  string name )
      {
         // Empty or whitespace-only input returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 )
         {
            return ;
         }
         SdtTWFCalendars_Level2Item deserialized ;
         // Deserializes with the fixed "GXflow" namespace, whatever namespace the text was
         // produced with.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtTWFCalendars_Level2Item)(serializer.Deserialize(reader)) ;
         reader.Close();
         // Values are copied into this instance one by one rather than replacing the object, and
         // each goes through its property setter.
         this.gxTpr_Wfholmonth = deserialized.gxTpr_Wfholmonth;
         this.gxTpr_Wfholday = deserialized.gxTpr_Wfholday;
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         // Order matters: Modified is copied here, but the Initialized and _Z setters that follow
         // set it to 1 again, so after FromXml Modified is 1 whatever the text held.
         this.gxTpr_Modified = deserialized.gxTpr_Modified;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Wfholmonth_Z = deserialized.gxTpr_Wfholmonth_Z;
         this.gxTpr_Wfholday_Z = deserialized.gxTpr_Wfholday_Z;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starting at 1 means a simple element (IsSimple not 0) returns 1 without reading any
         // children.
         short outParmCount = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            outParmCount = (short)(oReader.Read()) ;
            nOutParmCount = 0 ;
            // Loops until the reader reaches the end tag whose name matches the opening one, or
            // until a Read reports no more input (outParmCount 0 or less).
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && (outParmCount > 0) )
            {
               readOk = (short)(0) ;
               // Each pass checks every known name in turn, and a match advances the reader, so a
               // single pass can consume several consecutive child elements.
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFHolMonth") )
               {
                  // Text is parsed as a number with "." as the decimal separator and then cast to
                  // short.
                  gxTv_SdtTWFCalendars_Level2Item_Wfholmonth = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFHolDay") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Wfholday = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Mode = oReader.Value;
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFHolMonth_Z") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFHolDay_Z") )
               {
                  gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( outParmCount > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  outParmCount = (short)(oReader.Read()) ;
               }
               // Counts loop passes, not fields read; the error branch uses this count.
               nOutParmCount = (short)(nOutParmCount+1) ;
               // If no name matched in a pass, the raw XML is appended to the context's SOAP error
               // message and the loop ends with a negative count, for example -3 when the third
               // pass meets an unknown element.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  outParmCount = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return outParmCount ;
      }

      /// <summary>
      /// The short overload always includes the state fields.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // A blank or whitespace-only sName falls back to "TWFCalendars.Level2Item" as the element
         // name.
         oWriter.WriteStartElement((String.IsNullOrEmpty(StringUtil.RTrim( sName)) ? "TWFCalendars.Level2Item" : sName));
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped, so "[*:nosend]GXflow" becomes "GXflow" for the
         // checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Month and day are formatted with width 2 and no decimals, then trimmed, so 7 is written
         // as "7"; after each child element an xmlns of "GXflow" is written only when the
         // effective namespace differs from it.
         oWriter.WriteElement("WFHolMonth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Wfholmonth), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFHolDay", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Wfholday), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The state elements follow only when requested, in the same order that readxml accepts.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level2Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Modified and Initialized use width 4 rather than 2.
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFHolMonth_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFHolDay_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// The parameterless overload includes the state properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Month and day are always added; the five state values follow only when includeState is
      /// true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFHolMonth", gxTv_SdtTWFCalendars_Level2Item_Wfholmonth, false);
         AddObjectProperty("WFHolDay", gxTv_SdtTWFCalendars_Level2Item_Wfholday, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFCalendars_Level2Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFCalendars_Level2Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFCalendars_Level2Item_Initialized, false);
            AddObjectProperty("WFHolMonth_Z", gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z, false);
            AddObjectProperty("WFHolDay_Z", gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFHolMonth" )]
      [XmlElement(ElementName="WFHolMonth"   )]
      public short gxTpr_Wfholmonth
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Wfholmonth ;
         }

         // Assigning the month also sets Modified to 1, even when the new value equals the old
         // one.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Wfholmonth = value;
            gxTv_SdtTWFCalendars_Level2Item_Modified = 1 ;
         }

      }

      [SoapElement(ElementName="WFHolDay" )]
      [XmlElement(ElementName="WFHolDay"   )]
      public short gxTpr_Wfholday
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Wfholday ;
         }

         set {
            gxTv_SdtTWFCalendars_Level2Item_Wfholday = value;
            gxTv_SdtTWFCalendars_Level2Item_Modified = 1 ;
         }

      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Mode ;
         }

         // Unlike the numeric setters, setting Mode leaves Modified unchanged.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to an empty string; the matching IsNull always returns false, so Mode never
      /// reports null.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2Item_Mode_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level2Item_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Modified ;
         }

         // Sets the flag directly, which is how a caller can clear Modified after one of the other
         // setters raised it.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Modified = value;
         }

      }

      /// <summary>
      /// Resets Modified to 0; the paired IsNull below always reports false.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2Item_Modified_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level2Item_Modified_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Initialized ;
         }

         // Changing Initialized counts as a modification as well.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Initialized = value;
            gxTv_SdtTWFCalendars_Level2Item_Modified = 1 ;
         }

      }

      /// <summary>
      /// Resets Initialized to 0 without touching Modified, unlike the property setter.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level2Item_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFHolMonth_Z" )]
      [XmlElement(ElementName="WFHolMonth_Z"   )]
      public short gxTpr_Wfholmonth_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z ;
         }

         // Setting this value also raises Modified to 1.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z = value;
            gxTv_SdtTWFCalendars_Level2Item_Modified = 1 ;
         }

      }

      /// <summary>
      /// Resets the month _Z value to 0 directly, bypassing the setter, so Modified is left
      /// unchanged.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFHolDay_Z" )]
      [XmlElement(ElementName="WFHolDay_Z"   )]
      public short gxTpr_Wfholday_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z ;
         }

         // Like the other numeric setters, this also sets Modified to 1.
         set {
            gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z = value;
            gxTv_SdtTWFCalendars_Level2Item_Modified = 1 ;
         }

      }

      /// <summary>
      /// Resets the day _Z value to 0 without raising Modified; its IsNull always reports false.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called only from the context constructor; it gives Mode and sTagName empty values so later
      /// string comparisons and RTrim calls have a value to work on.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFCalendars_Level2Item_Mode = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Numeric values are kept as short, which the casts in readxml and the setters rely on.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Level2Item_Wfholmonth ;
      private short gxTv_SdtTWFCalendars_Level2Item_Wfholday ;
      private short gxTv_SdtTWFCalendars_Level2Item_Modified ;
      private short gxTv_SdtTWFCalendars_Level2Item_Initialized ;
      private short gxTv_SdtTWFCalendars_Level2Item_Wfholmonth_Z ;
      private short gxTv_SdtTWFCalendars_Level2Item_Wfholday_Z ;
      /// <summary>
      /// These two hold readxml's per-call progress on the instance: whether the current pass
      /// matched an element, and how many passes have run.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtTWFCalendars_Level2Item_Mode ;
      /// <summary>
      /// Name of the element where readxml started, compared on each pass to detect its matching
      /// end tag.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// Set only by the context constructor to the assembly that called it.
      /// </summary>
      Assembly constructorCallingAssembly ;
   }
}
