/*
 * Holds one item with a text key WFPrefVal, its WFPrefText and a numeric WFPrefValOrder, plus item
 * state (Mode, Modified, Initialized) and a _Z counterpart of each data field. The item is
 * converted to and from XML in two ways: the XmlSerializer-based ToXml and FromXml pair, and the
 * streaming readxml and writexml pair. ToJSON converts it to JSON. Every output path has a switch
 * that leaves out the state and _Z fields. The setters of the data, Initialized and _Z properties
 * raise Modified to 1, so assigning any of them marks the item changed. readxml reports unreadable
 * input through the context's SOAP error message and a negative return value.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// The XML root and type name are both TWFPreferences.Level1Item in namespace GXflow. This
   /// matches the default element name writexml falls back to and the namespace FromXml
   /// deserializes with.
   /// </summary>
   [XmlRoot(ElementName="TWFPreferences.Level1Item" )]
   [XmlType(TypeName="TWFPreferences.Level1Item" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFPreferences_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Leaves every string field empty rather than null but stores no context. The numeric fields
      /// keep their default of zero, and sTagName is not set here.
      /// </summary>
      public SdtTWFPreferences_Level1Item( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Wfprefval = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfpreftext = "";
         gxTv_SdtTWFPreferences_Level1Item_Mode = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z = "";
      }

      /// <summary>
      /// Keeps the given context, which readxml appends error text to, and records the calling
      /// assembly. initialize() then blanks the strings, including sTagName.
      /// </summary>
      public SdtTWFPreferences_Level1Item( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the static table shared by all instances on the first call and looks the value up
      /// in it. A key with no entry yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Builds a new PrireNor on every call with the name, the BT value, WFPrefVal as the sole
      /// primary-key column, WFPrefId as foreign key with an empty map, and insert, update and
      /// delete all allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Level1Item");
         metadata.Set("BT", "WFPref1");
         metadata.Set("PK", "[ \"WFPrefVal\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFPrefId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this instance to a string with XmlSerializer through an in-memory stream.
      /// includeHeader decides whether the XML declaration is emitted.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string data ;
         XmlSerializer xs ;
         XmlAttributeOverrides baseOverrides ;
         XmlAttributes attributes ;
         // Without state, attribute overrides mark Mode, Modified, Initialized and the three _Z
         // properties as ignored, so only WFPrefVal, WFPrefText and WFPrefValOrder are written.
         if ( ! includeState )
         {
            baseOverrides = new XmlAttributeOverrides();
            attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            baseOverrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            baseOverrides.Add(this.GetType(), "gxTpr_Modified", attributes);
            baseOverrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            baseOverrides.Add(this.GetType(), "gxTpr_Wfprefval_Z", attributes);
            baseOverrides.Add(this.GetType(), "gxTpr_Wfpreftext_Z", attributes);
            baseOverrides.Add(this.GetType(), "gxTpr_Wfprefvalorder_Z", attributes);
            xs = new XmlSerializer(this.GetType(), baseOverrides, new System.Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state, the serializer writes every XML-mapped property, the state and _Z ones
            // included.
            xs = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace, so elements carry it as the default namespace
         // instead of a generated prefix.
         ns.Add("", sNameSpace);
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         xs.Serialize(writer, this, ns);
         // Rewinds the memory stream so the reader starts at the first written byte.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         data = sr.ReadToEnd();
         stream.Close();
         return data;
      }

      /// <summary>
      /// Replaces this item's values with those parsed from s. A string that is empty or only
      /// whitespace returns at once and leaves the item untouched.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // Deserialization always expects namespace GXflow, whatever namespace ToXml was given.
         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         SdtTWFPreferences_Level1Item obj;
         obj = (SdtTWFPreferences_Level1Item)(xs.Deserialize(sr));
         sr.Close();
         // Values are copied through the property setters. The Initialized and _Z setters run
         // after Modified is assigned, so Modified always ends at 1 here, whatever the parsed
         // value was.
         this.gxTpr_Wfprefval = obj.gxTpr_Wfprefval;
         this.gxTpr_Wfpreftext = obj.gxTpr_Wfpreftext;
         this.gxTpr_Wfprefvalorder = obj.gxTpr_Wfprefvalorder;
         this.gxTpr_Mode = obj.gxTpr_Mode;
         this.gxTpr_Modified = obj.gxTpr_Modified;
         this.gxTpr_Initialized = obj.gxTpr_Initialized;
         this.gxTpr_Wfprefval_Z = obj.gxTpr_Wfprefval_Z;
         this.gxTpr_Wfpreftext_Z = obj.gxTpr_Wfpreftext_Z;
         this.gxTpr_Wfprefvalorder_Z = obj.gxTpr_Wfprefvalorder_Z;
      }

      /// <summary>
      /// Streams the item's fields from oReader, starting at the element whose name becomes
      /// sTagName. Returns a positive value on success, or minus the pass count at which nothing
      /// was read. If IsSimple is nonzero, it returns 1 without reading anything.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short RETVAL;
         sTagName = oReader.Name;
         RETVAL = 1;
         if ( oReader.IsSimple == 0 )
         {
            RETVAL = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader sits on a node named like the opening tag that is not of type
            // 1, or until a read or match fails. Example: if the second pass lands on an unknown
            // element, readOk stays 0, nOutParmCount becomes 2 and RETVAL becomes -2, which ends
            // the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETVAL > 0 ) )
            {
               // The name checks below are separate ifs, not else-if. After one match, the
               // reader's new position is tested against the remaining names in the same pass, so
               // one pass can take in several elements that appear in this order.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefVal") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Wfprefval = oReader.Value;
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefText") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Wfpreftext = oReader.Value;
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefValOrder") )
               {
                  // Numeric elements are parsed with '.' as decimal separator and cast to short.
                  gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Mode = oReader.Value;
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefVal_Z") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z = oReader.Value;
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefText_Z") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z = oReader.Value;
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefValOrder_Z") )
               {
                  gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RETVAL > 0 )
                  {
                     readOk = 1;
                  }
                  RETVAL = oReader.Read();
               }
               // Counts passes, not elements; the count becomes the magnitude of the negative
               // error code.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing, or matched only after a read had already returned
               // zero or less, leaves readOk at 0.
               if ( readOk == 0 )
               {
                  // Error text accumulates on the shared context message, followed by what
                  // ReadRawXML returns at the failing position.
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
                  RETVAL = (short)(nOutParmCount*-1);
               }
            }
         }
         return RETVAL ;
      }

      /// <summary>
      /// Writes the item with state included.
      /// </summary>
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
         // A name that is empty or only blanks falls back to the type's XML name.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "TWFPreferences.Level1Item";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the root xmlns
         // attribute and is cut to its remainder. For example, [*:nosend]GXflow becomes GXflow,
         // which also suppresses the per-element attributes below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are written with trailing blanks removed. After each element, an xmlns
         // attribute of GXflow is written whenever the effective namespace differs from GXflow.
         oWriter.WriteElement("WFPrefVal", StringUtil.RTrim( gxTv_SdtTWFPreferences_Level1Item_Wfprefval));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefText", StringUtil.RTrim( gxTv_SdtTWFPreferences_Level1Item_Wfpreftext));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Numbers are formatted by Str with length 4 and no decimals, then trimmed of surrounding
         // blanks.
         oWriter.WriteElement("WFPrefValOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // State and _Z elements follow only when sIncludeState is true, in the same order in
         // which readxml checks them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFPreferences_Level1Item_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Level1Item_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Level1Item_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefVal_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefText_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefValOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Serializes with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the three data properties every time, and the state and _Z properties only when
      /// includeState is true. The property names match the XML element names.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFPrefVal", gxTv_SdtTWFPreferences_Level1Item_Wfprefval, false);
         AddObjectProperty("WFPrefText", gxTv_SdtTWFPreferences_Level1Item_Wfpreftext, false);
         AddObjectProperty("WFPrefValOrder", gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFPreferences_Level1Item_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFPreferences_Level1Item_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFPreferences_Level1Item_Initialized, false);
            AddObjectProperty("WFPrefVal_Z", gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z, false);
            AddObjectProperty("WFPrefText_Z", gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z, false);
            AddObjectProperty("WFPrefValOrder_Z", gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z, false);
         }
         return  ;
      }

      /// <summary>
      /// Setting the key also marks the item as modified.
      /// </summary>
      [  SoapElement( ElementName = "WFPrefVal" )]
      [  XmlElement( ElementName = "WFPrefVal"   )]
      public string gxTpr_Wfprefval
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfprefval ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfprefval = value;
         }

      }

      [  SoapElement( ElementName = "WFPrefText" )]
      [  XmlElement( ElementName = "WFPrefText"   )]
      public string gxTpr_Wfpreftext
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfpreftext ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfpreftext = value;
         }

      }

      [  SoapElement( ElementName = "WFPrefValOrder" )]
      [  XmlElement( ElementName = "WFPrefValOrder"   )]
      public short gxTpr_Wfprefvalorder
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder = value;
         }

      }

      /// <summary>
      /// Unlike the data properties, setting Mode does not touch Modified.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Mode ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Mode = value;
         }

      }

      /// <summary>
      /// The SetNull methods reset their field to empty or zero, and the IsNull methods always
      /// return false, so these fields never report null.
      /// </summary>
      public void gxTv_SdtTWFPreferences_Level1Item_Mode_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This setter, Modified_SetNull and readxml write the field directly and so can set Modified
      /// back to 0. Every other setter except Mode's forces it to 1.
      /// </summary>
      [  SoapElement( ElementName = "Modified" )]
      [  XmlElement( ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Modified ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = value;
         }

      }

      public void gxTv_SdtTWFPreferences_Level1Item_Modified_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Modified_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Setting Initialized also raises Modified.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Initialized ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Initialized = value;
         }

      }

      public void gxTv_SdtTWFPreferences_Level1Item_Initialized_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties mirror the data properties and likewise raise Modified when set.
      /// </summary>
      [  SoapElement( ElementName = "WFPrefVal_Z" )]
      [  XmlElement( ElementName = "WFPrefVal_Z"   )]
      public string gxTpr_Wfprefval_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z = value;
         }

      }

      public void gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFPrefText_Z" )]
      [  XmlElement( ElementName = "WFPrefText_Z"   )]
      public string gxTpr_Wfpreftext_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z = value;
         }

      }

      public void gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFPrefValOrder_Z" )]
      [  XmlElement( ElementName = "WFPrefValOrder_Z"   )]
      public short gxTpr_Wfprefvalorder_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1Item_Modified = 1;
            gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z = value;
         }

      }

      public void gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanks the strings and the tag name. Numeric fields are left as they are, so calling this
      /// on a used instance does not reset them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFPreferences_Level1Item_Wfprefval = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfpreftext = "";
         gxTv_SdtTWFPreferences_Level1Item_Mode = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z = "";
         gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z = "";
         sTagName = "";
         return  ;
      }

      private short gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder ;
      private short gxTv_SdtTWFPreferences_Level1Item_Modified ;
      private short gxTv_SdtTWFPreferences_Level1Item_Initialized ;
      private short gxTv_SdtTWFPreferences_Level1Item_Wfprefvalorder_Z ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml: readOk is reset on each pass and
      /// nOutParmCount on each call.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtTWFPreferences_Level1Item_Wfprefval ;
      private string gxTv_SdtTWFPreferences_Level1Item_Wfpreftext ;
      private string gxTv_SdtTWFPreferences_Level1Item_Mode ;
      private string gxTv_SdtTWFPreferences_Level1Item_Wfprefval_Z ;
      private string gxTv_SdtTWFPreferences_Level1Item_Wfpreftext_Z ;
      /// <summary>
      /// Name of the element readxml started on; it is used to detect the closing tag and appears
      /// in error text.
      /// </summary>
      private string sTagName ;
      private Assembly constructorCallingAssembly ;
      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper ;
   }

}
