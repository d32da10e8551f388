/*
 * Holds one child row of a role-hierarchy transaction grid: a child role code and description,
 * plus state fields (Mode, Modified, Initialized, the _Z copies and the description null flag _N).
 * Values move in and out through four paths: XmlSerializer text via ToXml/FromXml, the
 * GXXMLReader/GXXMLWriter pair via readxml/writexml, JSON via ToJSON, and the typed gxTpr_
 * properties. Most property setters raise Modified to 1, so any copy that goes through them marks
 * the item as changed. On the writers, the includeState flag decides whether only the two data
 * fields are emitted or the state fields as well.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.SessionState;
using System.IO;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Mime;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
   [XmlRoot(ElementName = "TWFRolHier.Level1Item")]
   [XmlType(TypeName = "TWFRolHier.Level1Item" , Namespace = "GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTWFRolHier_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
   {

      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; nothing in this class adds
      /// entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Set to 1 by most property setters; the Mode and Modified setters and all SetNull methods
      /// leave it alone.
      /// </summary>
      private short gxTv_SdtTWFRolHier_Level1Item_Modified ;
      private short gxTv_SdtTWFRolHier_Level1Item_Initialized ;
      /// <summary>
      /// A value of 1 marks the description as null; the description SetNull method sets it and the
      /// description setter clears it to 0.
      /// </summary>
      private short gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N ;
      private int gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod ;
      /// <summary>
      /// The _Z fields change only through their setters, FromXml and readxml, and are written only
      /// as state.
      /// </summary>
      private int gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z ;
      /// <summary>
      /// Name of the element readxml started on; the read loop uses it to recognise the matching
      /// end tag.
      /// </summary>
      private string sTagName ;
      private string gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc ;
      private string gxTv_SdtTWFRolHier_Level1Item_Mode ;
      private string gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z ;
      /// <summary>
      /// Per-pass flag in readxml that stays 0 when the current element matched none of the known
      /// names.
      /// </summary>
      private short readOk ;
      /// <summary>
      /// Counts readxml loop passes; the count becomes the negated error result.
      /// </summary>
      private short nOutParmCount ;
      /// <summary>
      /// Assembly that called the context constructor; the parameterless constructor leaves it
      /// null.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;

      /// <summary>
      /// Used where no context exists, as in the REST wrapper's deserialization hook; it empties
      /// the strings directly instead of calling initialize, so context and sTagName stay null.
      /// </summary>
      public SdtTWFRolHier_Level1Item( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc = "" ;
         gxTv_SdtTWFRolHier_Level1Item_Mode = "" ;
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z = "" ;
      }

      /// <summary>
      /// Keeps the context that readxml writes error text into, then resets the string fields
      /// through initialize.
      /// </summary>
      public SdtTWFRolHier_Level1Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The map is created empty and nothing in this class fills it, so every key returns null.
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
      /// Builds fresh metadata on each call; the PK and FK values are JSON array text, and the
      /// child role code is the only key.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Level1Item");
         metadata.Set("BT", "WFRH");
         metadata.Set("PK", "[ \"WFChiRolCod\" ]");
         metadata.Set("PKAssigned", "[ \"WFChiRolCod\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFParRolCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFRolCod\" ],\"FKMap\":[ \"WFChiRolCod-WFRolCod\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata;
      }

      /// <summary>
      /// With includeState false, the six state properties are marked XmlIgnore, so only
      /// WFChiRolCod and WFChiRolDsc are emitted; with true, the serializer uses the class
      /// attributes unchanged. includeHeader only controls the XML declaration.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string outStr;
         XmlSerializer ser ;
         XmlAttributeOverrides overrides ;
         XmlAttributes attributes;
         if ( ! includeState )
         {
            overrides = new XmlAttributeOverrides();
            attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Modified", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfchirolcod_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfchiroldsc_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfchiroldsc_N", attributes);
            ser = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null,sNameSpace);
         }
         else
         {
            ser = new XmlSerializer(this.GetType(),sNameSpace) ;
         }
         MemoryStream stream = new MemoryStream() ;
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings{OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces sNS = new XmlSerializerNamespaces();
         sNS.Add(String.Empty, sNameSpace);
         ser.Serialize( writer, this, sNS);
         // Rewinds so the reader sees every byte Serialize wrote.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream) ;
         outStr =  sr.ReadToEnd();
         stream.Close();
         return outStr ;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the item unchanged. The serializer expects the
      /// GXflow namespace whatever namespace ToXml was given, and the parsed copy's values are then
      /// pushed through this item's setters.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtTWFRolHier_Level1Item deserialized;
         XmlSerializer ser = new XmlSerializer(this.GetType(),"GXflow");
         StringReader sr = new StringReader(s);
         deserialized =(SdtTWFRolHier_Level1Item)  (ser.Deserialize( sr ));
         sr.Close();
         SdtTWFRolHier_Level1Item sdt ;
         sdt = this;
         sdt.gxTpr_Wfchirolcod = deserialized.gxTpr_Wfchirolcod;
         sdt.gxTpr_Wfchiroldsc = deserialized.gxTpr_Wfchiroldsc;
         sdt.gxTpr_Mode = deserialized.gxTpr_Mode;
         // Modified is copied here, but the Initialized, _Z and _N setters that follow set it to 1
         // again, so it ends as 1.
         sdt.gxTpr_Modified = deserialized.gxTpr_Modified;
         sdt.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         sdt.gxTpr_Wfchirolcod_Z = deserialized.gxTpr_Wfchirolcod_Z;
         sdt.gxTpr_Wfchiroldsc_Z = deserialized.gxTpr_Wfchiroldsc_Z;
         // Copied last because the description setter above resets _N to 0.
         sdt.gxTpr_Wfchiroldsc_N = deserialized.gxTpr_Wfchiroldsc_N;
      }

      /// <summary>
      /// Reads child elements until the reader is back at the closing tag named sTagName, or until
      /// Read reports no more input. Each pass tests all eight known names in order, and a matched
      /// branch reads ahead, so elements in the listed order can be consumed in one pass. A pass
      /// that matches nothing appends the raw XML to context.sSOAPErrMsg and returns minus the pass
      /// count: if the third pass meets an unknown element, the result is -3 and the loop stops. A
      /// simple element returns 1 without reading.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,  string sName )
      {
         short result = 1 ;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            result = oReader.Read() ;
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( result > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFChiRolCod") )
               {
                  // NumberUtil.Val parses with '.' as the decimal separator, and the cast
                  // truncates the decimal to an int.
                  gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFChiRolDsc") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Mode = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFChiRolCod_Z") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFChiRolDsc_Z") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFChiRolDsc_N") )
               {
                  gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               // Counted whether or not this pass matched, so the error result gives the pass
               // number.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine() ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
                  result = (short)(nOutParmCount*-1);
               }
            }
         }
         return result ;
      }

      /// <summary>
      /// Delegates with state included, so the default XML form carries Mode, Modified and the
      /// other state fields.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name falls back to TWFRolHier.Level1Item. A namespace that starts with the
      /// 10-character marker [*:nosend] gets no xmlns attribute on the outer element, and the
      /// marker is stripped before the child comparisons. Whenever the remaining namespace is not
      /// GXflow, an xmlns=GXflow attribute is written after each child element.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFRolHier.Level1Item";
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
         // Numbers are formatted with no decimals and then trimmed, so code 42 becomes "42"; the
         // widths are 6 for codes, 4 for Modified and Initialized, and 1 for _N.
         oWriter.WriteElement("WFChiRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed on output, so trailing spaces never reach the XML.
         oWriter.WriteElement("WFChiRolDsc", StringUtil.RTrim( gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // State fields are written only when asked for; readxml accepts them either way.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFRolHier_Level1Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Level1Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Level1Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFChiRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFChiRolDsc_Z", StringUtil.RTrim( gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFChiRolDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Delegates with state included, matching the XML default.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Always adds the two data fields, and adds the six state fields only when includeState is
      /// true, the same split writexml uses.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFChiRolCod", gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod, false);
         AddObjectProperty("WFChiRolDsc", gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFRolHier_Level1Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFRolHier_Level1Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFRolHier_Level1Item_Initialized, false);
            AddObjectProperty("WFChiRolCod_Z", gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z, false);
            AddObjectProperty("WFChiRolDsc_Z", gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z, false);
            AddObjectProperty("WFChiRolDsc_N", gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N, false);
         }
         return  ;
      }


      [SoapElement (ElementName="WFChiRolCod" )]
      [XmlElement (ElementName="WFChiRolCod" )]
      public int gxTpr_Wfchirolcod
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod ;
         }

         // Any assignment, even of the same value, marks the item as modified.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      [SoapElement (ElementName="WFChiRolDsc" )]
      [XmlElement (ElementName="WFChiRolDsc" )]
      public string gxTpr_Wfchiroldsc
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc ;
         }

         // Assigning also clears the null flag, so setting "" is not the same as calling SetNull.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N = 0;
            gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      /// <summary>
      /// Marks the description null and empties it without touching Modified.
      /// </summary>
      public void gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N = 1;
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="Mode" )]
      [XmlElement (ElementName="Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Mode ;
         }

         // Unlike the data setters, changing Mode does not set Modified.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Mode = value;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Mode_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="Modified" )]
      [XmlElement (ElementName="Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Modified ;
         }

         // Apart from its SetNull method, direct assignment is the only way to bring Modified back
         // to 0.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Modified = value;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Modified_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Modified_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="Initialized" )]
      [XmlElement (ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Initialized ;
         }

         // Setting Initialized counts as a change and marks the item as modified.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Initialized = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="WFChiRolCod_Z" )]
      [XmlElement (ElementName="WFChiRolCod_Z" )]
      public int gxTpr_Wfchirolcod_Z
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z ;
         }

         // Restoring the saved code also marks the item as modified.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Wfchirolcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="WFChiRolDsc_Z" )]
      [XmlElement (ElementName="WFChiRolDsc_Z" )]
      public string gxTpr_Wfchiroldsc_Z
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z ;
         }

         set {
            gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement (ElementName="WFChiRolDsc_N" )]
      [XmlElement (ElementName="WFChiRolDsc_N" )]
      public short gxTpr_Wfchiroldsc_N
      {
         get {
            return gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N ;
         }

         // Setting the flag directly does not empty the description, unlike SetNull.
         set {
            gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N = value;
            gxTv_SdtTWFRolHier_Level1Item_Modified = 1;
         }

      }

      public void gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N_SetNull( )
      {
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets sTagName and the three strings to empty; numeric fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc = "";
         gxTv_SdtTWFRolHier_Level1Item_Mode = "";
         gxTv_SdtTWFRolHier_Level1Item_Wfchiroldsc_Z = "";
         return  ;
      }



   }
}
