/*
 * Holds one element row of an AppPrmTokenType record. Each row has a name, a description, an
 * integer order, a web-service host and a web-service name, plus a Mode string, Modified and
 * Initialized flags, and a _Z copy of each of the five data fields. Property setters feed a single
 * Modified flag, and most of them raise it to 1. The same state travels by three paths: ToXml and
 * FromXml run XmlSerializer over the gxTpr_ properties, readxml and writexml stream the fields by
 * element name through the GeneXus reader and writer, and ToJSON pushes them into the base
 * object's properties. Every path except FromXml can leave out the state part, which is Mode,
 * Modified, Initialized and the _Z copies.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
   /// <summary>
   /// These attributes make XmlSerializer use the element name AppPrmTokenType.Elements in the
   /// jalnora.security namespace. ToXml and FromXml depend on them, while writexml writes its
   /// element names itself.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "AppPrmTokenType.Elements" )]
   [XmlType(TypeName =  "AppPrmTokenType.Elements" , Namespace = "jalnora.security" )]
   [Serializable]
   public class SdtAppPrmTokenType_Elements : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Static, so one table is shared by all instances. JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Parameterless constructor, which XmlSerializer needs to build instances in FromXml. It
      /// only sets the string fields to empty and does not call initialize. As a result the order
      /// keeps the int default 0 rather than 1, sTagName stays null, and no context is assigned
      /// here.
      /// </summary>
      public SdtAppPrmTokenType_Elements( )
      {
         /* Constructor for serialization */
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname = "";
         gxTv_SdtAppPrmTokenType_Elements_Mode = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z = "";
      }

      /// <summary>
      /// Constructor for use with a context, which readxml later writes its error text into. It
      /// records the calling assembly and then runs initialize, so the order starts at 1.
      /// </summary>
      public SdtAppPrmTokenType_Elements(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name mapping in the shared table. The table is created empty on the first
      /// call. Hashtable's indexer returns null for a missing key, so an unmapped value yields
      /// null.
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
      /// Builds a fresh description on each call. It holds the level name, the BT name,
      /// AppPrmTokenEleName as primary key, and a foreign key over RepId, AppId and
      /// AppPrmTokenTypeGUID with an empty map. It also sets flags that allow insert, update and
      /// delete. PK and FKList are JSON text stored as strings.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Elements");
         metadata.Set("BT", "AppPrmTokenTypeEle");
         metadata.Set("PK", "[ \"AppPrmTokenEleName\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppPrmTokenTypeGUID\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object to an XML string with XmlSerializer over the gxTpr_ properties.
      /// name is not used. sNameSpace becomes both the serializer's default namespace and the
      /// unprefixed xmlns, and includeHeader controls the XML declaration.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,
                                    string name ,
                                    string sNameSpace
                                  )
      {
         string sXml;
         XmlSerializer xs;
         XmlAttributeOverrides attrOverrides;
         XmlAttributes attrs;
         // Without state, overrides mark eight properties XmlIgnore: Mode, Modified, Initialized
         // and the five _Z copies. Only the five data elements then reach the output.
         if ( ! includeState )
         {
            attrOverrides = new XmlAttributeOverrides();
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Mode" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Modified" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Initialized" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Appprmtokenelename_Z" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Appprmtokeneledsc_Z" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Appprmtokeneleorder_Z" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Appprmtokenelewshost_Z" ,  attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true ;
            attrOverrides.Add(this.GetType(),  "gxTpr_Appprmtokenelwsname_Z" ,  attrs);
            // This serializer gets the overrides, no extra types, no root override, and sNameSpace
            // as its default namespace.
            xs = new XmlSerializer(this.GetType(), attrOverrides, new Type[0], null, sNameSpace);
         }
         else
         {
            xs = new XmlSerializer(this.GetType(), sNameSpace);
         }
         // XmlSerializer writes to a writer rather than returning a string. The output therefore
         // goes into a memory stream, which is rewound and read back as text.
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriter writer;
         XmlSerializerNamespaces xmlserializernamespaces;
         XmlWriterSettings writerSettings = new  XmlWriterSettings();;
         // OmitXmlDeclaration is the inverse of includeHeader, so passing false drops the XML
         // declaration line.
         writerSettings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create( stream, writerSettings );
         xmlserializernamespaces = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
         // carry no prefix. Supplying an explicit namespace set also keeps the serializer from
         // adding its default xsi and xsd declarations.
         xmlserializernamespaces.Add( string.Empty, sNameSpace);
         xs.Serialize(writer, this, xmlserializernamespaces); stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd() ;
         stream.Close() ;
         return sXml ;
      }

      /// <summary>
      /// An empty or whitespace-only sXml leaves the record unchanged. Otherwise the record is
      /// deserialized with the fixed "jalnora.security" namespace, and name is not used. The
      /// values are then copied into this instance, so existing references to it stay valid.
      /// </summary>
      public override void FromXml( string sXml ,  string name )
      {
         if ( sXml.Trim().Length == 0 )
         {
            return  ;
         }
         SdtAppPrmTokenType_Elements sObj;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader( sXml) ;
         sObj=(SdtAppPrmTokenType_Elements)(xs.Deserialize(sr));
         sr.Close();
         SdtAppPrmTokenType_Elements obj = this;
         // Copying goes through the property setters rather than the fields. Every assignment
         // except the Mode one therefore also raises the Modified flag.
         obj.gxTpr_Appprmtokenelename = sObj.gxTpr_Appprmtokenelename ;
         obj.gxTpr_Appprmtokeneledsc = sObj.gxTpr_Appprmtokeneledsc ;
         obj.gxTpr_Appprmtokeneleorder = sObj.gxTpr_Appprmtokeneleorder ;
         obj.gxTpr_Appprmtokenelewshost = sObj.gxTpr_Appprmtokenelewshost ;
         obj.gxTpr_Appprmtokenelwsname = sObj.gxTpr_Appprmtokenelwsname ;
         obj.gxTpr_Mode = sObj.gxTpr_Mode ;
         // Modified is copied from the XML here, but the Initialized and _Z setters that follow
         // set it back to 1. After any non-empty FromXml, Modified is 1 whatever the XML held.
         obj.gxTpr_Modified = sObj.gxTpr_Modified ;
         obj.gxTpr_Initialized = sObj.gxTpr_Initialized ;
         obj.gxTpr_Appprmtokenelename_Z = sObj.gxTpr_Appprmtokenelename_Z ;
         obj.gxTpr_Appprmtokeneledsc_Z = sObj.gxTpr_Appprmtokeneledsc_Z ;
         obj.gxTpr_Appprmtokeneleorder_Z = sObj.gxTpr_Appprmtokeneleorder_Z ;
         obj.gxTpr_Appprmtokenelewshost_Z = sObj.gxTpr_Appprmtokenelewshost_Z ;
         obj.gxTpr_Appprmtokenelwsname_Z = sObj.gxTpr_Appprmtokenelwsname_Z ;
      }

      /// <summary>
      /// Reads this object's child elements, starting with the reader on its start element, whose
      /// name is kept in sTagName. It returns 1 for a simple element, where nothing is read. When
      /// all children are recognized it returns the status of the last Read. If a loop pass finds
      /// no known element it returns the negative pass count and appends the tag name and raw XML
      /// to the context's SOAP error message. sName is not used.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName
                                   )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // Children are read only when IsSimple is 0. Otherwise the method returns 1 without
         // moving the reader.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs until the reader is back on a node named like the start tag that is
            // not an element start (NodeType 1), which is the closing tag. It also stops when the
            // status drops to 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tests every known element name in turn with plain ifs, not else-if.
               // After a match the reader moves on, so the next test can match the following child
               // in the same pass. Example: children in the order Name, Dsc, Order are all
               // consumed in one pass. In the reverse order Order, Dsc, Name, each pass matches
               // only one child, so three passes are needed.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleName") )
               {
                  // Fields are assigned directly, bypassing the setters, so reading does not raise
                  // Modified. Modified takes only whatever value its own element carries.
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename = oReader.Value;
                  // The status tested here is the one from the Read that moved the reader onto
                  // this element.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleDsc") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleOrder") )
               {
                  // Numbers are parsed with NumberUtil.Val using '.' as the decimal separator and
                  // then cast to int.
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleWSHost") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenELWSName") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleName_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleDsc_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleOrder_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenEleWSHost_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenELWSName_Z") )
               {
                  gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts the loop passes. If this pass matched nothing, that count
               // becomes the size of the error code.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
                  // A negative status ends the loop at once. Example: an unknown element met on
                  // the third pass gives nOutParmCount 3 and a return value of -3.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Shorthand that always writes the state part.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
                                     string sName,
                                     string sNameSpace
                                   )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the object as an element named sName. When sName is null, empty or only spaces, the
      /// name AppPrmTokenType.Elements is used instead. Each data field follows as a child element,
      /// and the state fields come after them when sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
                                     string sName,
                                     string sNameSpace ,
                                     bool sIncludeState
                                   )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "AppPrmTokenType.Elements";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element. The marker is then stripped so that the later
         // comparisons see the bare namespace. Example: "[*:nosend]jalnora.security" has length
         // 27, so Right(…, 17) leaves "jalnora.security", and no per-field xmlns is written
         // either.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String values lose their trailing spaces through RTrim before being written.
         oWriter.WriteElement("AppPrmTokenEleName", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename));
         // The per-field xmlns is written only when the caller's namespace differs from
         // "jalnora.security", so that the fields keep their own namespace inside a foreign
         // parent.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenEleDsc", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Str formats the order into a width of 9 with no decimals, and Trim strips the padding,
         // so an order of 42 is written as 42.
         oWriter.WriteElement("AppPrmTokenEleOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenEleWSHost", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenELWSName", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The state block covers the same set that ToXml drops without state: Mode, Modified,
         // Initialized and the five _Z copies.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Modified and Initialized are formatted with width 4 and no decimals, then trimmed.
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Elements_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Elements_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenEleName_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenEleDsc_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenEleOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenEleWSHost_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmTokenELWSName_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the outer element opened under sName.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// The parameterless form includes the state part.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field to the base object's JSON properties under the same names that writexml
      /// uses. With includeState false only the five data fields are added. Modified and
      /// Initialized are passed as shorts and the order fields as ints, not as text.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AppPrmTokenEleName", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename, false);

         AddObjectProperty("AppPrmTokenEleDsc", gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc, false);

         AddObjectProperty("AppPrmTokenEleOrder", gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder, false);

         AddObjectProperty("AppPrmTokenEleWSHost", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost, false);

         AddObjectProperty("AppPrmTokenELWSName", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtAppPrmTokenType_Elements_Mode, false);

            AddObjectProperty("Modified", gxTv_SdtAppPrmTokenType_Elements_Modified, false);

            AddObjectProperty("Initialized", gxTv_SdtAppPrmTokenType_Elements_Initialized, false);

            AddObjectProperty("AppPrmTokenEleName_Z", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z, false);

            AddObjectProperty("AppPrmTokenEleDsc_Z", gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z, false);

            AddObjectProperty("AppPrmTokenEleOrder_Z", gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z, false);

            AddObjectProperty("AppPrmTokenEleWSHost_Z", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z, false);

            AddObjectProperty("AppPrmTokenELWSName_Z", gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z, false);
         }
         return  ;
      }

      /// <summary>
      /// Each setter stores the value and sets Modified to 1. This holds for the five data
      /// properties, Initialized and the _Z properties, but not for Mode or Modified.
      /// </summary>
      [SoapElement(ElementName = "AppPrmTokenEleName" )]
      [XmlElement(ElementName = "AppPrmTokenEleName"   )]
      public string gxTpr_Appprmtokenelename
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenEleDsc" )]
      [XmlElement(ElementName = "AppPrmTokenEleDsc"   )]
      public string gxTpr_Appprmtokeneledsc
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      /// <summary>
      /// The order is 1 after initialize, but 0 after the parameterless constructor.
      /// </summary>
      [SoapElement(ElementName = "AppPrmTokenEleOrder" )]
      [XmlElement(ElementName = "AppPrmTokenEleOrder"   )]
      public int gxTpr_Appprmtokeneleorder
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder = (int)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenEleWSHost" )]
      [XmlElement(ElementName = "AppPrmTokenEleWSHost"   )]
      public string gxTpr_Appprmtokenelewshost
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenELWSName" )]
      [XmlElement(ElementName = "AppPrmTokenELWSName"   )]
      public string gxTpr_Appprmtokenelwsname
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      /// <summary>
      /// Mode's setter leaves Modified unchanged.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Mode ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Mode = (string)(value);
         }

      }

      /// <summary>
      /// The SetNull methods reset a field to its empty value, either an empty string or 0, and do
      /// not touch Modified. Every matching IsNull method returns false, so a field is never
      /// reported as null.
      /// </summary>
      public void gxTv_SdtAppPrmTokenType_Elements_Mode_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Mode = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Modified is the flag the other setters raise. Setting it directly, for example to 0,
      /// changes nothing else.
      /// </summary>
      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Modified ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Modified = (short)(value);
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Modified_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Modified_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Unlike the Mode and Modified setters, setting Initialized also raises Modified.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Initialized ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Initialized = (short)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Initialized_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties hold separate copies of the five data fields with their own setters.
      /// Nothing in this class copies a value between a field and its _Z twin.
      /// </summary>
      [SoapElement(ElementName = "AppPrmTokenEleName_Z" )]
      [XmlElement(ElementName = "AppPrmTokenEleName_Z"   )]
      public string gxTpr_Appprmtokenelename_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName = "AppPrmTokenEleDsc_Z" )]
      [XmlElement(ElementName = "AppPrmTokenEleDsc_Z"   )]
      public string gxTpr_Appprmtokeneledsc_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z order gets no default of 1, because initialize leaves it at 0.
      /// </summary>
      [SoapElement(ElementName = "AppPrmTokenEleOrder_Z" )]
      [XmlElement(ElementName = "AppPrmTokenEleOrder_Z"   )]
      public int gxTpr_Appprmtokeneleorder_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z = (int)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName = "AppPrmTokenEleWSHost_Z" )]
      [XmlElement(ElementName = "AppPrmTokenEleWSHost_Z"   )]
      public string gxTpr_Appprmtokenelewshost_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName = "AppPrmTokenELWSName_Z" )]
      [XmlElement(ElementName = "AppPrmTokenELWSName_Z"   )]
      public string gxTpr_Appprmtokenelwsname_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z = (string)(value);
            gxTv_SdtAppPrmTokenType_Elements_Modified = 1 ;
         }

      }

      public void gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by the context constructor. It resets the data, Mode and _Z strings to empty, sets
      /// the order to 1 and clears sTagName. Modified, Initialized and the _Z order are left as
      /// they are, so calling it on a used object does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname = "";
         gxTv_SdtAppPrmTokenType_Elements_Mode = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z = "";
         gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder = 1;
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are scratch values for readxml, kept on the instance across the
      /// passes of its loop.
      /// </summary>
      private short readOk;
      private short nOutParmCount;
      /// <summary>
      /// Set to 1 by most setters. writexml and ToJSON send it only when the state part is
      /// included.
      /// </summary>
      private short gxTv_SdtAppPrmTokenType_Elements_Modified ;
      private short gxTv_SdtAppPrmTokenType_Elements_Initialized ;
      private int gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder ;
      private int gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneleorder_Z ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname ;
      private string gxTv_SdtAppPrmTokenType_Elements_Mode ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelename_Z ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokeneledsc_Z ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelewshost_Z ;
      private string gxTv_SdtAppPrmTokenType_Elements_Appprmtokenelwsname_Z ;
      /// <summary>
      /// Name of the element readxml started on. It is used to detect the closing tag and appears
      /// in the error text.
      /// </summary>
      private string sTagName;
      /// <summary>
      /// Assembly that called the context constructor. It stays null after the parameterless
      /// constructor.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly;
   }

}
