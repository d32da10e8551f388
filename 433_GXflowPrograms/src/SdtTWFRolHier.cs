/*
 * Holds one TWFRolHier record (an integer key WFParRolCod, a description, and a child collection
 * of Level1 items) as the data object of a silent transaction. Building it with a context runs
 * initialize, which finds the "twfrolhier" transaction object through ClassLoader, binds this
 * instance to it and puts it in insert mode; Load and GetMessages then go through that
 * transaction. The record converts to and from XML in two ways: XmlSerializer via ToXml/FromXml,
 * and a hand-written reader and writer over GXXMLReader/GXXMLWriter. ToJSON builds the JSON form.
 * Mode, Initialized and the _Z and _N companion fields are written only when state is included.
 * Changing the key through its setter puts the record and every existing child item back into
 * insert mode.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection;
using System.IO ;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.XML;
namespace GXflow.Programs
{
   /// <summary>
   /// The XmlInclude lets XmlSerializer handle SdtTWFRolHier_Level1Item objects found inside the
   /// Level1 collection when it serializes this class.
   /// </summary>
   [XmlRoot(ElementName="TWFRolHier")]
   [XmlType(TypeName="TWFRolHier" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude( typeof(SdtTWFRolHier_Level1Item ))]
   [XmlSerializerFormat]
   public class SdtTWFRolHier : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor, and FromXml deserializes through it.
      /// It sets only the string fields and never calls initialize, so no transaction is attached
      /// and context stays unset. Load, GetMessages and the lazily created Level1 collection need
      /// an instance built with the context constructor.
      /// </summary>
      public SdtTWFRolHier( )
      {
         gxTv_SdtTWFRolHier_Wfparroldsc = "" ;
         gxTv_SdtTWFRolHier_Mode = "" ;
         gxTv_SdtTWFRolHier_Wfparroldsc_Z = "" ;
      }

      public SdtTWFRolHier(IGxContext context)
      {
         this.context = context;
         // This must be assigned before initialize runs, because initialize passes it to
         // ClassLoader.FindInstance.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
      	initialize();
      }

      /// <summary>
      /// mapper is static and shared by all instances. Nothing in this class adds entries to it, so
      /// every lookup here returns null.
      /// </summary>
      public  override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The key goes to the transaction as a one-element array, in the order GetBCKey describes.
      /// The transaction can fill this object because initialize bound it with SetSDT.
      /// </summary>
      public  void Load( int AV692WFParRolCod )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AV692WFParRolCod});
         return  ;
      }

      /// <summary>
      /// The key is a single int field, WFParRolCod, which matches the array that Load builds.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFParRolCod", typeof(int)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new Messages collection. The list is read
      /// with 1-based indexes, so itemNo runs from 1 through ItemCount inclusive. An empty list
      /// gives an empty collection.
      /// </summary>
      public override GeneXus.Utils.IGxCollection GetMessages( )
      {
         short itemNo = 1 ;
         IGxCollection messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message m1 ;
         IGxSilentTrn obj;
         msglist msglist;
         obj = getTransaction();
         msglist = obj.GetMessages();
         while ( ( itemNo <= msglist.ItemCount ) )
         {
            m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msglist.getItemValue(itemNo);
            m1.gxTpr_Description = msglist.getItemText(itemNo);
            m1.gxTpr_Type = msglist.getItemType(itemNo);
            messages.Add(m1, 0);
            itemNo = (short)(itemNo+1) ;
         }
         return messages ;
      }

      /// <summary>
      /// Returns fixed name/value pairs. PK, PKAssigned, Levels and FKList are JSON text. FKMap
      /// pairs WFParRolCod with WFRolCod, and insert, update and delete are all allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFRolHier");
         metadata.Set("BT", "WFRH1");
         metadata.Set("PK", "[ \"WFParRolCod\" ]");
         metadata.Set("PKAssigned", "[ \"WFParRolCod\" ]");
         metadata.Set("Levels", "[ \"Level1Item\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFRolCod\" ],\"FKMap\":[ \"WFParRolCod-WFRolCod\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLSerialized;
         XmlSerializer serializer;
         // Without state, overrides mark the state properties and the serializable Level1 property
         // XmlIgnore. The output then carries only WFParRolCod and WFParRolDsc; the child items
         // are left out as well.
         if ( ! includeState )
         {
            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes xAttrs = new XmlAttributes();
            xAttrs.XmlIgnore=true;
            xOver.Add(this.GetType(), "gxTpr_Level1_GxSilentTrnGridCollection", xAttrs);
            xOver.Add(this.GetType(),"gxTpr_Mode", xAttrs);
            xOver.Add(this.GetType(),"gxTpr_Initialized", xAttrs);
            xOver.Add(this.GetType(),"gxTpr_Wfparrolcod_Z", xAttrs);
            xOver.Add(this.GetType(),"gxTpr_Wfparroldsc_Z", xAttrs);
            xOver.Add(this.GetType(),"gxTpr_Wfparroldsc_N", xAttrs);
            serializer = new XmlSerializer(this.GetType(), xOver, new Type[0], null, sNameSpace);
         }
         else
            serializer = new XmlSerializer(this.GetType(),sNameSpace);

         MemoryStream stream = new MemoryStream();
         XmlWriterSettings writerSettings = new XmlWriterSettings();
         // When includeHeader is false, the XML declaration line is left out of the result.
         writerSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer;
         writer = XmlWriter.Create(stream, writerSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Registering sNameSpace under the empty prefix makes it the default namespace, so
         // elements are written without a prefix.
         ns.Add( string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // The stream is rewound to position 0 so that ReadToEnd returns the text just written,
         // not the empty remainder after it.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXMLSerialized = sr.ReadToEnd();
         stream.Close();
         return sXMLSerialized ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // Blank or whitespace-only input is a no-op and keeps the current values. s must not be
         // null, because Trim is called on it directly.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // The XML is deserialized into a separate instance in the GXflow namespace, and its
         // values are then copied onto this one.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s) ;
         SdtTWFRolHier sObj;
         sObj = (SdtTWFRolHier)(serializer.Deserialize(sr));
         sr.Close() ;
         // The order of these copies matters. Setting a different key through its setter switches
         // Mode to "INS" and clears the _Z fields, and setting the description resets _N to 0.
         // Mode, the _Z fields and _N are copied afterwards, so the final values are the ones in
         // the XML.
         this.gxTpr_Wfparrolcod = sObj.gxTpr_Wfparrolcod;
         this.gxTpr_Wfparroldsc = sObj.gxTpr_Wfparroldsc;
         this.gxTpr_Level1 = sObj.gxTpr_Level1;
         this.gxTpr_Mode = sObj.gxTpr_Mode;
         this.gxTpr_Initialized = sObj.gxTpr_Initialized;
         this.gxTpr_Wfparrolcod_Z = sObj.gxTpr_Wfparrolcod_Z;
         this.gxTpr_Wfparroldsc_Z = sObj.gxTpr_Wfparroldsc_Z;
         this.gxTpr_Wfparroldsc_N = sObj.gxTpr_Wfparroldsc_N;

      }

      /// <summary>
      /// Pull-parses this record from the reader. sTagName keeps the opening element's name. A
      /// simple element is not read at all and returns 1.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs until the reader is back on a node named sTagName whose type is not 1,
            // or until GXSoapError drops to 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk records whether any known element matched during this pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFParRolCod") )
               {
                  // NumberUtil.Val parses with "." as the decimal separator, and the result is
                  // cast to int.
                  gxTv_SdtTWFRolHier_Wfparrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // These tests are separate ifs, not else-ifs. After one element is read the reader
               // has already moved on, so one pass can read several consecutive elements as long
               // as they come in this order.
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFParRolDsc") )
               {
                  gxTv_SdtTWFRolHier_Wfparroldsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Level1") )
               {
                  // The collection is created on demand so that the nested reader always has an
                  // instance to fill.
                  if ( gxTv_SdtTWFRolHier_Level1 == null )
                  {
                     gxTv_SdtTWFRolHier_Level1 = new GxSilentTrnGridCollection( context, "TWFRolHier.Level1Item", "GXflow", "SdtTWFRolHier_Level1Item", "GXflow.Programs");
                  }
                  // The nested collection reader runs only when Level1 has content or attributes.
                  // An empty <Level1/> leaves the collection created but empty.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = ((GxSimpleCollection)(gxTv_SdtTWFRolHier_Level1)).readxml(oReader, "Level1");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFRolHier_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFRolHier_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFParRolCod_Z") )
               {
                  gxTv_SdtTWFRolHier_Wfparrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFParRolDsc_Z") )
               {
                  gxTv_SdtTWFRolHier_Wfparroldsc_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFParRolDsc_N") )
               {
                  gxTv_SdtTWFRolHier_Wfparroldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts passes through the loop, and the error code below is built
               // from it.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // When nothing matched in a pass, the element name and the raw XML are appended
                  // to context.sSOAPErrMsg.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // A negative code ends the loop, because GXSoapError is no longer above 0, and
                  // the caller receives it. For example, an unknown element on the third pass
                  // returns -3.
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace)
      {
         // The short overload always includes state.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace,
                                    bool sIncludeState)
      {
         string sNameSpace1;
         // A blank name defaults to "TWFRolHier", and a blank namespace defaults to "GXflow".
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "TWFRolHier";
         }
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on this element, and the marker is stripped. For example, "[*:nosend]GXflow"
         // has length 16, so Right keeps 6 characters, leaving "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats the key with width 6 and no decimals, and Trim removes the padding, so 42
         // becomes "42".
         oWriter.WriteElement("WFParRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Wfparrolcod), 6, 0)));
         // When the effective namespace is not GXflow, each child element gets its own
         // xmlns="GXflow" so that it stays in GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParRolDsc", StringUtil.RTrim( gxTv_SdtTWFRolHier_Wfparroldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The child collection and the state fields are written only when sIncludeState is true.
         if ( sIncludeState )
         {
            if ( gxTv_SdtTWFRolHier_Level1 != null )
            {
               // If this element is already in GXflow, the collection receives the marked
               // namespace so it does not repeat the xmlns declaration. Otherwise it receives
               // plain "GXflow" and declares it itself.
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFRolHier_Level1).writexml(oWriter, "Level1", sNameSpace1);
            }
            // Mode and the description fields are right-trimmed before they are written.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFRolHier_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Initialized is formatted with width 4, WFParRolCod_Z with width 6 and WFParRolDsc_N
            // with width 1, each with no decimals and trimmed.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Wfparrolcod_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParRolDsc_Z", StringUtil.RTrim( gxTv_SdtTWFRolHier_Wfparroldsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParRolDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRolHier_Wfparroldsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Only Level1 receives includeState, so its items can include or omit their own state
      /// fields. Unlike ToXml without state, ToJSON(false) still writes Level1 whenever the
      /// collection exists.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFParRolCod", gxTv_SdtTWFRolHier_Wfparrolcod, false);
         AddObjectProperty("WFParRolDsc", gxTv_SdtTWFRolHier_Wfparroldsc, false);
         if ( gxTv_SdtTWFRolHier_Level1 != null )
         {
            AddObjectProperty("Level1", gxTv_SdtTWFRolHier_Level1, includeState);
         }
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFRolHier_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFRolHier_Initialized, false);
            AddObjectProperty("WFParRolCod_Z", gxTv_SdtTWFRolHier_Wfparrolcod_Z, false);
            AddObjectProperty("WFParRolDsc_Z", gxTv_SdtTWFRolHier_Wfparroldsc_Z, false);
            AddObjectProperty("WFParRolDsc_N", gxTv_SdtTWFRolHier_Wfparroldsc_N, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFParRolCod" )]
      [XmlElement(ElementName="WFParRolCod"  , IsNullable=false)]
      public int gxTpr_Wfparrolcod
      {
         get {
            return gxTv_SdtTWFRolHier_Wfparrolcod ;
         }

         // The reset happens only when the value really changes, so setting the same key again
         // keeps the current Mode.
         set {
            if ( gxTv_SdtTWFRolHier_Wfparrolcod != value )
            {
               // For example, changing the key from 5 to 7 with two child items sets Mode to
               // "INS", resets WFParRolCod_Z to 0 and WFParRolDsc_Z to "", and gives both items
               // Mode "INS" and Modified 1.
               gxTv_SdtTWFRolHier_Mode = "INS";
               this.gxTv_SdtTWFRolHier_Wfparrolcod_Z_SetNull( );
               this.gxTv_SdtTWFRolHier_Wfparroldsc_Z_SetNull( );
               if ( gxTv_SdtTWFRolHier_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFRolHier_Level1;
                  SdtTWFRolHier_Level1Item currItemLevel1;
                  short idxLevel1 = 1;
                  // The collection is indexed from 1, so the loop runs through Count inclusive.
                  while ( idxLevel1 <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFRolHier_Level1Item)collectionLevel1.Item(idxLevel1));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idxLevel1 = (short)(idxLevel1+1);
                  }
               }
            }
            gxTv_SdtTWFRolHier_Wfparrolcod = value;
         }

      }

      [SoapElement(ElementName="WFParRolDsc" )]
      [XmlElement(ElementName="WFParRolDsc"  , IsNullable=false)]
      public string gxTpr_Wfparroldsc
      {
         get {
            return gxTv_SdtTWFRolHier_Wfparroldsc ;
         }

         set {
            // Assigning a description marks it not null by setting _N to 0.
            // gxTv_SdtTWFRolHier_Wfparroldsc_SetNull does the reverse, setting _N to 1 and
            // blanking the text.
            gxTv_SdtTWFRolHier_Wfparroldsc_N = 0;
            gxTv_SdtTWFRolHier_Wfparroldsc = (string)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Wfparroldsc_SetNull()
      {
         gxTv_SdtTWFRolHier_Wfparroldsc_N = 1;
         gxTv_SdtTWFRolHier_Wfparroldsc = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Wfparroldsc_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the XmlSerializer-facing view of the same field as gxTpr_Level1. Its getter
      /// creates an empty collection so the serializer always has an instance to add items to.
      /// </summary>
      [SoapElement(ElementName="Level1" )]
      [XmlArray(ElementName="Level1"  )]
      [XmlArrayItemAttribute(Type=typeof( SdtTWFRolHier_Level1Item ), ElementName="TWFRolHier.Level1Item"  , IsNullable=false)]
      public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFRolHier_Level1 == null )
            {
               gxTv_SdtTWFRolHier_Level1 = new GxSilentTrnGridCollection( context, "TWFRolHier.Level1Item", "GXflow", "SdtTWFRolHier_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFRolHier_Level1 ;
         }

         set {
            if ( gxTv_SdtTWFRolHier_Level1 == null )
            {
               gxTv_SdtTWFRolHier_Level1 = new GxSilentTrnGridCollection( context, "TWFRolHier.Level1Item", "GXflow", "SdtTWFRolHier_Level1Item", "GXflow.Programs");
            }
            gxTv_SdtTWFRolHier_Level1 = value;
         }

      }

      /// <summary>
      /// This is the property that code uses; XML serialization ignores it. It creates an empty
      /// collection on first read, and its setter accepts null, after which the next read creates a
      /// new empty one.
      /// </summary>
      [SoapIgnore()]
      [XmlIgnore()]
      public GxSilentTrnGridCollection gxTpr_Level1
      {
         get {
            if ( gxTv_SdtTWFRolHier_Level1 == null )
            {
               gxTv_SdtTWFRolHier_Level1 = new GxSilentTrnGridCollection( context, "TWFRolHier.Level1Item", "GXflow", "SdtTWFRolHier_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFRolHier_Level1 ;
         }

         set {
            gxTv_SdtTWFRolHier_Level1 = value;
         }

      }

      /// <summary>
      /// While the field is null, writexml and ToJSON leave Level1 out. Reading either Level1
      /// property recreates it.
      /// </summary>
      public void gxTv_SdtTWFRolHier_Level1_SetNull()
      {
         gxTv_SdtTWFRolHier_Level1 = null;
         return  ;
      }

      /// <summary>
      /// This checks the field directly. Reading either Level1 property creates the collection,
      /// which makes this return false afterwards.
      /// </summary>
      public bool gxTv_SdtTWFRolHier_Level1_IsNull( )
      {
         if ( gxTv_SdtTWFRolHier_Level1 == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  , IsNullable=false)]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFRolHier_Mode ;
         }

         set {
            gxTv_SdtTWFRolHier_Mode = (string)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Mode_SetNull()
      {
         gxTv_SdtTWFRolHier_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"  , IsNullable=false)]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFRolHier_Initialized ;
         }

         set {
            gxTv_SdtTWFRolHier_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Initialized_SetNull()
      {
         gxTv_SdtTWFRolHier_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFParRolCod_Z" )]
      [XmlElement(ElementName="WFParRolCod_Z"  , IsNullable=false)]
      public int gxTpr_Wfparrolcod_Z
      {
         get {
            return gxTv_SdtTWFRolHier_Wfparrolcod_Z ;
         }

         set {
            gxTv_SdtTWFRolHier_Wfparrolcod_Z = (int)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Wfparrolcod_Z_SetNull()
      {
         gxTv_SdtTWFRolHier_Wfparrolcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Wfparrolcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFParRolDsc_Z" )]
      [XmlElement(ElementName="WFParRolDsc_Z"  , IsNullable=false)]
      public string gxTpr_Wfparroldsc_Z
      {
         get {
            return gxTv_SdtTWFRolHier_Wfparroldsc_Z ;
         }

         set {
            gxTv_SdtTWFRolHier_Wfparroldsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Wfparroldsc_Z_SetNull()
      {
         gxTv_SdtTWFRolHier_Wfparroldsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Wfparroldsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFParRolDsc_N" )]
      [XmlElement(ElementName="WFParRolDsc_N"  , IsNullable=false)]
      public short gxTpr_Wfparroldsc_N
      {
         get {
            return gxTv_SdtTWFRolHier_Wfparroldsc_N ;
         }

         set {
            gxTv_SdtTWFRolHier_Wfparroldsc_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFRolHier_Wfparroldsc_N_SetNull()
      {
         gxTv_SdtTWFRolHier_Wfparroldsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFRolHier_Wfparroldsc_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The steps run in this order. The transaction is found and initialized, this object is
      /// bound to it with SetSDT, and setTransaction stores it for getTransaction. Finally
      /// SetMode("INS") starts a fresh instance in insert mode.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFRolHier_Wfparroldsc = "";
         gxTv_SdtTWFRolHier_Mode = "";
         gxTv_SdtTWFRolHier_Wfparroldsc_Z = "";
         sTagName = "";
         GeneXus.Utils.IGxSilentTrn obj;
         obj = (GeneXus.Utils.IGxSilentTrn)(ClassLoader.FindInstance( "twfrolhier", "GXflow.Programs.twfrolhier_bc", new Object[]{ context}, constructorCallingAssembly));
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      /// <summary>
      /// The _Z fields are companion values: the key setter clears them, and they are written only
      /// with state. In _N, 1 marks the description as null and 0 as not null.
      /// </summary>
      private int gxTv_SdtTWFRolHier_Wfparrolcod;
      private string gxTv_SdtTWFRolHier_Wfparroldsc;
      private string gxTv_SdtTWFRolHier_Mode;
      private short gxTv_SdtTWFRolHier_Initialized;
      private int gxTv_SdtTWFRolHier_Wfparrolcod_Z;
      private string gxTv_SdtTWFRolHier_Wfparroldsc_Z;
      private short gxTv_SdtTWFRolHier_Wfparroldsc_N;

      [ObjectCollection(ItemType=typeof( SdtTWFRolHier_Level1Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFRolHier_Level1=null ;

      /// <summary>
      /// These fields are scratch state for readxml and are overwritten on every call.
      /// </summary>
      private short readOk;
      private short nOutParmCount;
      private static Hashtable mapper ;
      private string sTagName;
      private Assembly constructorCallingAssembly ;

      public class gxTv_SdtTWFRolHier_Level1_SdtTWFRolHier_Level1Item_80compatibility:SdtTWFRolHier_Level1Item {}
   }

}
