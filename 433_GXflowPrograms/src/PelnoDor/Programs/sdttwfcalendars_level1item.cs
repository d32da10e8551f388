/*
 * Holds one calendar work-period row: a begin and end day number (short), a begin and end hour
 * string, a Mode string, Modified and Initialized flags, and a "_Z" copy of each of the four data
 * values. The same data moves through three formats: .NET XmlSerializer text via ToXml and
 * FromXml, the GeneXus XML reader and writer via readxml and writexml, and JSON via ToJSON. Every
 * format has an includeState switch; when it is off, only the four data values are emitted.
 * Property setters set Modified to 1, except those for Mode and Modified, while readxml writes the
 * fields directly and leaves Modified as it was.
 */
using System;
using System.Collections;
using System.Resources;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.IO;
using System.ServiceModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace PelnoDor.Programs {
   [XmlRoot(ElementName="TWFCalendars.Level1Item")]
   [XmlType(TypeName="TWFCalendars.Level1Item" , Namespace="PelnoDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFCalendars_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap. It is private and nothing in this
      /// class adds entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Day values are stored as short and written as text with StringUtil.Str(value, 1, 0), with
      /// no decimals.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin ;
      private short gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend ;
      /// <summary>
      /// Set to 1 by most property setters and reset to 0 only by its own setter or SetNull. It is
      /// written with length 4, unlike the day values.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Level1Item_Modified ;
      private short gxTv_SdtTWFCalendars_Level1Item_Initialized ;
      /// <summary>
      /// The "_Z" fields are assigned only through their setters, FromXml and readxml; nothing here
      /// copies the live values into them. They are serialized only when state is included.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z ;
      private short gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z ;
      /// <summary>
      /// Name of the element readxml starts on; the read loop stops when it meets this name again
      /// as an end node.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// Set only by the context constructor; stays null when the parameterless constructor is
      /// used.
      /// </summary>
      private Assembly constructorCallingAssembly ;
      private string gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin ;
      private string gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend ;
      private string gxTv_SdtTWFCalendars_Level1Item_Mode ;
      private string gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z ;
      private string gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z ;
      /// <summary>
      /// readOk is a per-pass flag in readxml, and nOutParmCount counts passes, which makes the
      /// negative error code.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// Public parameterless constructor, which XmlSerializer needs to create instances in ToXml
      /// and FromXml. It sets the strings to "" but does not set context or sTagName, so sTagName
      /// stays null until readxml or initialize runs.
      /// </summary>
      public SdtTWFCalendars_Level1Item( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend = "";
         gxTv_SdtTWFCalendars_Level1Item_Mode = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z = "";
      }

      /// <summary>
      /// Records the assembly of the method that called this constructor, then runs initialize,
      /// which also sets sTagName to "".
      /// </summary>
      public SdtTWFCalendars_Level1Item(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name in the shared mapper, creating the table on first call. Hashtable
      /// indexing returns null for a missing key, so the result here is always null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Builds a new metadata object on every call. The primary key lists three fields,
      /// WFWrkDayBegin, WFWrkHourBegin and WFWrkDayEnd; WFWrkHourEnd is not part of it. The foreign
      /// key names WFCalId, which is not a field of this class.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Level1Item");
         metadata.Set("BT", "WFWork");
         metadata.Set("PK", "[ \"WFWrkDayBegin\",\"WFWrkHourBegin\",\"WFWrkDayEnd\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFCalId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with .NET XmlSerializer into a string. With includeState false, the
      /// seven state properties are excluded so only the four data elements appear; with it true,
      /// all eleven are written.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string oXmlString;
         XmlSerializer oXmlSer;
         if ( ! includeState )
         {
            // One XmlAttributes with XmlIgnore set is reused for all seven overrides. The names
            // must match the property names exactly, or the override silently has no effect.
            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes xAttrs = new XmlAttributes();
            xAttrs.XmlIgnore = true;
            xOver.Add(this.GetType(), "gxTpr_Mode", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Modified", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Initialized", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Wfwrkdaybegin_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Wfwrkhourbegin_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Wfwrkdayend_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Wfwrkhourend_Z", xAttrs);
            // A new serializer is built on each call because the overrides differ from the default
            // mapping; sNameSpace becomes the default namespace of the root.
            oXmlSer = new XmlSerializer(this.GetType(), xOver, new Type[]{}, null, sNameSpace);
         }
         else
         {
            oXmlSer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream ms = new MemoryStream();
         XmlWriterSettings oSets = new XmlWriterSettings();
         // For example, includeHeader false drops the leading "<?xml ...?>" declaration from the
         // result.
         oSets.OmitXmlDeclaration = !includeHeader;
         XmlWriter oWriter = XmlWriter.Create(ms, oSets);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace writes the namespace as a default xmlns, so
         // elements carry no prefix.
         ns.Add(String.Empty, sNameSpace);
         oXmlSer.Serialize(oWriter, this, ns);
         // The stream is rewound after writing so the reader returns the whole document from its
         // first byte.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
         oXmlString = sr.ReadToEnd();
         ms.Close();
         return oXmlString ;
      }

      /// <summary>
      /// Replaces this object's values with those read from an XmlSerializer string. Empty or
      /// whitespace-only text returns at once and leaves the object unchanged; a null string throws
      /// on Trim.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // Deserialization always uses the "PelnoDor" namespace whatever was used to write the
         // text. XML written with another namespace yields an object with default field values.
         XmlSerializer oXmlSer = new XmlSerializer(this.GetType(), "PelnoDor");
         TextReader reader = new StringReader(s);
         SdtTWFCalendars_Level1Item aux;
         // Deserializes into a separate instance and then copies each value through the setters.
         // Elements missing from the text leave that instance's defaults, "" for strings and 0 for
         // shorts, and those defaults are copied too.
         aux = (SdtTWFCalendars_Level1Item)(oXmlSer.Deserialize(reader));
         reader.Close();
         SdtTWFCalendars_Level1Item aux2;
         aux2 = this;
         aux2.gxTpr_Wfwrkdaybegin = aux.gxTpr_Wfwrkdaybegin;
         aux2.gxTpr_Wfwrkhourbegin = aux.gxTpr_Wfwrkhourbegin;
         aux2.gxTpr_Wfwrkdayend = aux.gxTpr_Wfwrkdayend;
         aux2.gxTpr_Wfwrkhourend = aux.gxTpr_Wfwrkhourend;
         aux2.gxTpr_Mode = aux.gxTpr_Mode;
         // Order matters here: Modified is copied from the text, but the setters that follow it
         // (Initialized and the four _Z properties) each set Modified back to 1. For example, XML
         // with Modified 0 still leaves Modified at 1 after FromXml.
         aux2.gxTpr_Modified = aux.gxTpr_Modified;
         aux2.gxTpr_Initialized = aux.gxTpr_Initialized;
         aux2.gxTpr_Wfwrkdaybegin_Z = aux.gxTpr_Wfwrkdaybegin_Z;
         aux2.gxTpr_Wfwrkhourbegin_Z = aux.gxTpr_Wfwrkhourbegin_Z;
         aux2.gxTpr_Wfwrkdayend_Z = aux.gxTpr_Wfwrkdayend_Z;
         aux2.gxTpr_Wfwrkhourend_Z = aux.gxTpr_Wfwrkhourend_Z;
      }

      /// <summary>
      /// Reads this object from a GeneXus XML reader and returns a status: 1 on success, the
      /// reader's result if reading stops early, or a negative pass count when an element is not
      /// recognized. An empty element (IsSimple nonzero) reads nothing and returns 1.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            /* Start loading item properties. */
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs until it reaches the end node named like the start tag, or until the
            // status drops to 0 or below. NodeType 1 keeps it going when a child start element
            // happens to share the outer tag's name.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // In each pass, every name is tested in the order below. A matching block calls
               // Read, so the next test sees the next node. Elements in the listed order can
               // therefore all be consumed in a single pass, for example WFWrkDayBegin followed by
               // WFWrkHourBegin.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkDayBegin") )
               {
                  // The text is parsed with "." as the decimal separator and cast to short. The
                  // field is set directly, so unlike FromXml this does not touch Modified.
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin = (short)(NumberUtil.Val( oReader.Value, "."));
                  // readOk is tested against the status of the previous Read, so the value counts
                  // as read only when the reader was in a good state at that point.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkHourBegin") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkDayEnd") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkHourEnd") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Mode = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkDayBegin_Z") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkHourBegin_Z") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkDayEnd_Z") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFWrkHourEnd_Z") )
               {
                  gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts the pass before the check below, so the first pass that fails is already
               // included in the count.
               nOutParmCount = (short)(nOutParmCount+1);
               // When no name matched in a pass, the tag name and the raw XML of the current node
               // are appended to the context's SOAP error text. The status becomes minus the pass
               // count; for example, a failure on the third pass returns -3 and ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+ "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state always included, by delegating with sIncludeState true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as an element built from the four data values and, if sIncludeState is
      /// set, the seven state values. The element order matches the names readxml looks for.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A null, empty or all-space name falls back to the same element name that the XmlRoot
         // attribute declares.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFCalendars.Level1Item";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute on the root. The
         // prefix is then stripped, so "[*:nosend]PelnoDor" becomes "PelnoDor", and the
         // per-element checks below add no xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Day values are formatted with length 1 and then trimmed, while Modified and Initialized
         // below use length 4.
         oWriter.WriteElement("WFWrkDayBegin", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin), 1, 0)));
         // Each child gets an explicit xmlns when the enclosing namespace differs from "PelnoDor".
         // This keeps the elements in the namespace that readxml and FromXml expect.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // Hour strings keep leading spaces; only trailing spaces are removed by RTrim.
         oWriter.WriteElement("WFWrkHourBegin", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("WFWrkDayEnd", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("WFWrkHourEnd", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // State values are written in the order Mode, Modified, Initialized, then the four _Z
         // values, after all data values.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level1Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFWrkDayBegin_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFWrkHourBegin_Z", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFWrkDayEnd_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFWrkHourEnd_Z", StringUtil.RTrim( gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
         }
         // Closes the root element opened at the start of this method.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds JSON with state included, the same default that writexml uses.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each value to this object's JSON property set under the same names used as XML
      /// element names. Day values go in as shorts and hours as strings, and the state group is
      /// added only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFWrkDayBegin", gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin, false);
         AddObjectProperty("WFWrkHourBegin", gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin, false);
         AddObjectProperty("WFWrkDayEnd", gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend, false);
         AddObjectProperty("WFWrkHourEnd", gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFCalendars_Level1Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFCalendars_Level1Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFCalendars_Level1Item_Initialized, false);
            AddObjectProperty("WFWrkDayBegin_Z", gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z, false);
            AddObjectProperty("WFWrkHourBegin_Z", gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z, false);
            AddObjectProperty("WFWrkDayEnd_Z", gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z, false);
            AddObjectProperty("WFWrkHourEnd_Z", gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z, false);
         }
         return  ;
      }

      /// <summary>
      /// Each data setter sets Modified to 1 before storing the value, even when the value is
      /// unchanged. For example, assigning 3 when the field already holds 3 still leaves Modified
      /// at 1.
      /// </summary>
      [  SoapElement( ElementName = "WFWrkDayBegin" )]
      [  XmlElement( ElementName = "WFWrkDayBegin"   )]
      public short gxTpr_Wfwrkdaybegin
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin = (short)(value);
         }

      }

      [  SoapElement( ElementName = "WFWrkHourBegin" )]
      [  XmlElement( ElementName = "WFWrkHourBegin"   )]
      public string gxTpr_Wfwrkhourbegin
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin = (string)(value);
         }

      }

      [  SoapElement( ElementName = "WFWrkDayEnd" )]
      [  XmlElement( ElementName = "WFWrkDayEnd"   )]
      public short gxTpr_Wfwrkdayend
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend = (short)(value);
         }

      }

      [  SoapElement( ElementName = "WFWrkHourEnd" )]
      [  XmlElement( ElementName = "WFWrkHourEnd"   )]
      public string gxTpr_Wfwrkhourend
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend = (string)(value);
         }

      }

      /// <summary>
      /// Unlike the data setters, the Mode setter does not change Modified.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Mode ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Mode = (string)(value);
         }

      }

      /// <summary>
      /// SetNull resets the field to "", and IsNull below always returns false. These fields keep
      /// no separate null marker, so after SetNull, IsNull still reports false.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level1Item_Mode_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This setter assigns Modified directly, and together with SetNull it is the only way here
      /// to bring the flag back to 0.
      /// </summary>
      [  SoapElement( ElementName = "Modified" )]
      [  XmlElement( ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Modified ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Modified_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Modified_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Setting Initialized also sets Modified to 1, which is why FromXml ends with Modified at 1.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Initialized ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z setters also set Modified to 1, so restoring these values marks the object as
      /// changed.
      /// </summary>
      [  SoapElement( ElementName = "WFWrkDayBegin_Z" )]
      [  XmlElement( ElementName = "WFWrkDayBegin_Z"   )]
      public short gxTpr_Wfwrkdaybegin_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Wfwrkdaybegin_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFWrkHourBegin_Z" )]
      [  XmlElement( ElementName = "WFWrkHourBegin_Z"   )]
      public string gxTpr_Wfwrkhourbegin_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFWrkDayEnd_Z" )]
      [  XmlElement( ElementName = "WFWrkDayEnd_Z"   )]
      public short gxTpr_Wfwrkdayend_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Wfwrkdayend_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFWrkHourEnd_Z" )]
      [  XmlElement( ElementName = "WFWrkHourEnd_Z"   )]
      public string gxTpr_Wfwrkhourend_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1Item_Modified = 1;
            gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets only the string fields and sTagName to "". The day values and the Modified and
      /// Initialized flags keep their current values, so calling this on an object already in use
      /// does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend = "";
         gxTv_SdtTWFCalendars_Level1Item_Mode = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourbegin_Z = "";
         gxTv_SdtTWFCalendars_Level1Item_Wfwrkhourend_Z = "";
         sTagName = "";
         return  ;
      }

   }

}
