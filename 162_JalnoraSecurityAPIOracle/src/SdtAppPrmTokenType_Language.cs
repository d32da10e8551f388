/*
 * Holds one row of three text values (an id, a name and an optional description) with edit-state
 * fields, and converts it to and from XML and JSON. Its metadata names base table
 * AppPrmTokenTypeLng, keyed by AppPrmTokenTypeLngId, with a foreign key of RepId, AppId and
 * AppPrmTokenTypeGUID. The public gxTpr_ properties wrap private backing fields, and most of their
 * setters raise the Modified flag as a side effect. ToXml and FromXml round-trip through
 * System.Xml.Serialization using the attributes on those properties. writexml and readxml stream
 * the same elements one by one through the GeneXus XML writer and reader, and ToJSON adds them as
 * object properties. On output, the state fields (Mode, Modified, Initialized, the _Z values and
 * the description's _N flag) are dropped when false is passed for the include-state argument.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// The root and type name AppPrmTokenType.Language in namespace jalnora.security govern how
   /// XmlSerializer names this object. FromXml depends on the same namespace, and writexml uses the
   /// same name as its default outer element.
   /// </summary>
   [Serializable]
   [XmlRoot(ElementName = "AppPrmTokenType.Language")]
   [XmlType(TypeName = "AppPrmTokenType.Language",  Namespace = "jalnora.security" )]
   [XmlSerializerFormat]
   public class SdtAppPrmTokenType_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call; nothing in this class
      /// adds entries to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Set to 1 by most property setters and by FromXml. readxml writes fields directly, and the
      /// SetNull methods other than Modified's own leave this flag unchanged.
      /// </summary>
      private short gxTv_SdtAppPrmTokenType_Language_Modified ;
      private short gxTv_SdtAppPrmTokenType_Language_Initialized ;
      /// <summary>
      /// Null flag for the description: it becomes 1 after the description's SetNull call and 0
      /// after any assignment through gxTpr_Appprmtokentypedsclng.
      /// </summary>
      private short gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml only. They record whether the
      /// current pass matched an element and how many passes have run.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid ;
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng ;
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng ;
      private string gxTv_SdtAppPrmTokenType_Language_Mode ;
      /// <summary>
      /// The three _Z strings travel with the state fields and are output only when state is
      /// included; nothing in this class compares them with the current values.
      /// </summary>
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z ;
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z ;
      private string gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z ;
      /// <summary>
      /// Name of the outer element, captured at the start of readxml; the loop there stops when the
      /// reader reaches this name again.
      /// </summary>
      private string sTagName ;
      private System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// Leaves context unset and does not call initialize, so sTagName stays null until readxml
      /// assigns it. XmlSerializer needs this public parameterless constructor when FromXml
      /// deserializes.
      /// </summary>
      public SdtAppPrmTokenType_Language( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng = "";
         gxTv_SdtAppPrmTokenType_Language_Mode = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z = "";
      }

      public SdtAppPrmTokenType_Language( IGxContext context )
      {
         this.context = context;
         // GetCallingAssembly reports the assembly of the method that invoked this constructor; it
         // is recorded before initialize resets the string fields.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly() ;
         initialize();
      }

      /// <summary>
      /// Creates the shared table lazily, then looks the key up. A Hashtable indexer returns null
      /// for a missing key, so with the table empty every name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Builds a new metadata object on each call. PK and FKList are JSON-array text, and the
      /// single foreign key lists three columns with an empty FKMap.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Language");
         metadata.Set("BT", "AppPrmTokenTypeLng");
         metadata.Set("PK", "[ \"AppPrmTokenTypeLngId\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppPrmTokenTypeGUID\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes through XmlSerializer into memory and returns the text. The outer element name
      /// comes from the XmlRoot attribute.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string serialized = "" ;

         System.Xml.Serialization.XmlSerializer serializer;
         // Without state, each of the seven state properties is marked XmlIgnore through an
         // override, so only the three value elements are written. A single XmlAttributes instance
         // serves all the overrides because it carries only the ignore flag.
         if (!includeState) {
            System.Xml.Serialization.XmlAttributeOverrides xattrOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
            System.Xml.Serialization.XmlAttributes xattr = new System.Xml.Serialization.XmlAttributes();
            xattr.XmlIgnore = true;
            xattrOverrides.Add(this.GetType(), "gxTpr_Mode", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Modified", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Initialized", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Appprmtokentypelngid_Z", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Appprmtokentypenamelng_Z", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Appprmtokentypedsclng_Z", xattr);
            xattrOverrides.Add(this.GetType(), "gxTpr_Appprmtokentypedsclng_N", xattr);

            // This overload also takes extra types (none here), a root attribute (null keeps
            // XmlRoot) and the default namespace.
            serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), xattrOverrides, new Type[0], null, sNameSpace);
         }else {
            serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         // Passing false for includeHeader drops the XML declaration from the output.
         xmlWriterSettings.OmitXmlDeclaration = !(includeHeader);

         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, xmlWriterSettings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace. Elements are
         // then written without a prefix and without the xsi and xsd declarations XmlSerializer
         // otherwise adds.
         ns.Add( "", sNameSpace);
         serializer.Serialize( writer ,  this, ns);

         // Writing leaves the stream position at the end of the bytes, so it is rewound for the
         // reader to return the whole document.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);

         serialized = sr.ReadToEnd();
         stream.Close();

         return serialized ;

      }

      public override void FromXml( string s ,
                                    string name )
      {
         // Empty or whitespace-only input returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtAppPrmTokenType_Language obj = null;
         System.Xml.Serialization.XmlSerializer serializer;
         // Deserialization always uses the fixed "jalnora.security" namespace, whatever namespace
         // ToXml was given. XML written under another namespace will not map onto the properties.
         serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr;

         sr = new System.IO.StringReader(s);
         // Deserialize builds a separate instance; its values are then copied onto this one rather
         // than replacing it.
         obj = (SdtAppPrmTokenType_Language)(serializer.Deserialize(sr));
         sr.Close();
         // Copying through setters has order-dependent side effects. The description setter clears
         // _N, so _N is restored from obj at the end. Modified is copied from obj, but the
         // Initialized, _Z and _N setters that follow set it back to 1. After a successful call,
         // Modified is therefore 1 whatever the XML held.
         this.gxTpr_Appprmtokentypelngid = obj.gxTpr_Appprmtokentypelngid ;
         this.gxTpr_Appprmtokentypenamelng = obj.gxTpr_Appprmtokentypenamelng ;
         this.gxTpr_Appprmtokentypedsclng = obj.gxTpr_Appprmtokentypedsclng ;
         this.gxTpr_Mode = obj.gxTpr_Mode ;
         this.gxTpr_Modified = obj.gxTpr_Modified ;
         this.gxTpr_Initialized = obj.gxTpr_Initialized ;
         this.gxTpr_Appprmtokentypelngid_Z = obj.gxTpr_Appprmtokentypelngid_Z ;
         this.gxTpr_Appprmtokentypenamelng_Z = obj.gxTpr_Appprmtokentypenamelng_Z ;
         this.gxTpr_Appprmtokentypedsclng_Z = obj.gxTpr_Appprmtokentypedsclng_Z ;
         this.gxTpr_Appprmtokentypedsclng_N = obj.gxTpr_Appprmtokentypedsclng_N ;
      }

      /// <summary>
      /// Reads the element the reader is on and returns 1 on success, or the negated pass number
      /// when a pass fails: for example -2 if the second pass meets an unknown element. An element
      /// with IsSimple not 0 returns 1 with nothing read.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1 ;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // Moves past the outer start tag. Each Read result feeds the GXSoapError > 0
            // condition, so a failed read ends the loop.
            GXSoapError = oReader.Read();
            nOutParmCount = (short)(0);
            // Continues until the reader sits on a node named like the outer tag whose NodeType is
            // not 1, or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The checks below are separate ifs rather than else-ifs, so after one match and
               // Read the next element can match in the same pass. Elements in the order writexml
               // emits them are all consumed in one pass; any other order takes several passes.
               readOk = (short)(0);
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeLngId") )
               {
                  // Values go straight into backing fields and bypass the setters, so neither
                  // Modified nor the _N flag changes as a side effect. readOk is set only if the
                  // previous Read succeeded.
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeNameLng") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeDscLng") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  // Numeric text is parsed by NumberUtil.Val with '.' as the decimal separator,
                  // then narrowed to short.
                  gxTv_SdtAppPrmTokenType_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeLngId_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeNameLng_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeDscLng_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmTokenTypeDscLng_N") )
               {
                  gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, not elements read.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing appends the outer tag name and the raw XML at the
               // reader to the context's SOAP error message. The negative result then ends the
               // loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)((-nOutParmCount));
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Delegates with state included.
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
         // A name that is empty or only whitespace falls back to the XmlRoot name.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "AppPrmTokenType.Language";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute on the outer
         // element. The prefix's 10 characters are then stripped, so that
         // "[*:nosend]jalnora.security" compares equal to "jalnora.security" below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String values are right-trimmed, so trailing spaces are not written; ToJSON, by
         // contrast, adds values untrimmed.
         oWriter.WriteElement("AppPrmTokenTypeLngId", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid));
         // Each child gets its own xmlns attribute only when the outer namespace differs from this
         // type's namespace, so children stay in "jalnora.security" either way. Because
         // WriteAttribute follows WriteElement, the writer must still have the just-written
         // element open for the attribute to attach to it.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenTypeNameLng", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenTypeDscLng", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The seven state elements follow only when sIncludeState is true, in the same order that
         // readxml tests for them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Str formats the number to width 4 with no decimals, and Trim removes the padding, so
            // a flag of 1 is written as 1.
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Language_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Language_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenTypeLngId_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenTypeNameLng_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenTypeDscLng_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The null flag is formatted to width 1, which holds its values 0 and 1.
            oWriter.WriteElement("AppPrmTokenTypeDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the outer element opened at the start, after all child elements.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Includes state by default.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds values as held, in the same order as writexml; the state entries appear only when
      /// includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AppPrmTokenTypeLngId", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid, false);
         AddObjectProperty("AppPrmTokenTypeNameLng", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng, false);
         AddObjectProperty("AppPrmTokenTypeDscLng", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtAppPrmTokenType_Language_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtAppPrmTokenType_Language_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtAppPrmTokenType_Language_Initialized, false);
            AddObjectProperty("AppPrmTokenTypeLngId_Z", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z, false);
            AddObjectProperty("AppPrmTokenTypeNameLng_Z", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z, false);
            AddObjectProperty("AppPrmTokenTypeDscLng_Z", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z, false);
            AddObjectProperty("AppPrmTokenTypeDscLng_N", gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N, false);
         }
         return  ;
      }

      /// <summary>
      /// Reading has no side effect; assigning the id raises Modified.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmTokenTypeLngId" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeLngId"   )]
      public string gxTpr_Appprmtokentypelngid
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      [ SoapElement( ElementName = "AppPrmTokenTypeNameLng" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeNameLng"   )]
      public string gxTpr_Appprmtokentypenamelng
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      [ SoapElement( ElementName = "AppPrmTokenTypeDscLng" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeDscLng"   )]
      public string gxTpr_Appprmtokentypedsclng
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng ;
         }

         set {
            // Any assignment, empty text included, first clears the _N null flag, then stores the
            // value and raises Modified.
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N = 0;
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      /// <summary>
      /// Marks the description null by setting _N to 1 and emptying the text; Modified is left
      /// unchanged.
      /// </summary>
      public void gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N = 1;
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case; the null state is held only in the _N field.
      /// </summary>
      public bool gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Its setter is one of only two that leave Modified alone; the other is Modified's own
      /// setter.
      /// </summary>
      [ SoapElement( ElementName = "Mode" )]
      [ XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Mode ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Empties Mode without touching Modified.
      /// </summary>
      public void gxTv_SdtAppPrmTokenType_Language_Mode_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Mode = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Assigning this property directly is, besides its SetNull method, the way to set Modified
      /// back to 0.
      /// </summary>
      [ SoapElement( ElementName = "Modified" )]
      [ XmlElement( ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Modified ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Modified = (short)(value);
         }

      }

      public void gxTv_SdtAppPrmTokenType_Language_Modified_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Modified_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Setting Initialized also raises Modified.
      /// </summary>
      [ SoapElement( ElementName = "Initialized" )]
      [ XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Initialized ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Initialized = (short)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Language_Initialized_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z setters raise Modified just as the value setters do.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmTokenTypeLngId_Z" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeLngId_Z"   )]
      public string gxTpr_Appprmtokentypelngid_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "AppPrmTokenTypeNameLng_Z" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeNameLng_Z"   )]
      public string gxTpr_Appprmtokentypenamelng_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "AppPrmTokenTypeDscLng_Z" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeDscLng_Z"   )]
      public string gxTpr_Appprmtokentypedsclng_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Assigning the flag directly raises Modified, whereas the description's SetNull changes the
      /// flag without doing so.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmTokenTypeDscLng_N" )]
      [ XmlElement( ElementName = "AppPrmTokenTypeDscLng_N"   )]
      public short gxTpr_Appprmtokentypedsclng_N
      {
         get {
            return gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N = (short)(value);
            gxTv_SdtAppPrmTokenType_Language_Modified = 1;
         }

      }

      /// <summary>
      /// Resets the flag to 0, which the description setter also does, but this method leaves
      /// Modified unchanged.
      /// </summary>
      public void gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by the context constructor, it resets every string field, sTagName included, to
      /// empty. The short flags are not reset here and keep their values, which are 0 on a new
      /// instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng = "";
         gxTv_SdtAppPrmTokenType_Language_Mode = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypelngid_Z = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypenamelng_Z = "";
         gxTv_SdtAppPrmTokenType_Language_Appprmtokentypedsclng_Z = "";
         sTagName = "";
         return  ;
      }

   }
}
