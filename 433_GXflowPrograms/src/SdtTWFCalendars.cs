/*
 * Holds one calendar record (key WFCalId, a name and a description) plus three child collections,
 * and carries it between a transaction object, XML and JSON. The context constructor runs
 * initialize, which looks up the matching transaction class by name, binds this object to it and
 * sets it to insert mode; Load and GetMessages then work through that transaction.
 * readxml/writexml and ToXml/FromXml move the same fields to and from XML, and ToJSON adds them to
 * the base class's property list. Mode, Initialized and the _Z and _N fields form the state part,
 * which the includeState flags add or leave out. Changing the key through its setter resets the
 * state of the record and of every child item.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.SessionState;
using System.IO;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   /// <summary>
   /// XmlInclude names the three child item types so XmlSerializer can handle the collections in
   /// ToXml and FromXml. XmlRoot and XmlType fix the element name TWFCalendars and the namespace
   /// GXflow that those methods read and write.
   /// </summary>
   [XmlInclude( typeof(SdtTWFCalendars_Level2Item))]
   [XmlInclude( typeof(SdtTWFCalendars_Level3))]
   [XmlInclude( typeof(SdtTWFCalendars_Level1Item))]
   [XmlType(TypeName =  "TWFCalendars" , Namespace =  "GXflow" )]
   [Serializable]
   [XmlRoot(ElementName = "TWFCalendars")]
    [XmlSerializerFormat]
   public class SdtTWFCalendars : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Static, so one map is shared by every instance of this class; JsonMap creates it on the
      /// first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Key value. Changing it through gxTpr_Wfcalid also resets Mode, the _Z fields and the mode
      /// of every child item.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Wfcalid ;
      private short gxTv_SdtTWFCalendars_Initialized ;
      private short gxTv_SdtTWFCalendars_Wfcalid_Z ;
      private short gxTv_SdtTWFCalendars_Wfcalid_N ;
      /// <summary>
      /// Flag fields: the name and description setters store 0 in theirs, and the matching SetNull
      /// methods store 1.
      /// </summary>
      private short gxTv_SdtTWFCalendars_Wfcalname_N ;
      private short gxTv_SdtTWFCalendars_Wfcaldsc_N ;
      /// <summary>
      /// Scratch state for readxml: readOk records whether the current loop pass matched any known
      /// element, and nOutParmCount counts the passes, which feeds the error code.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtTWFCalendars_Wfcalname ;
      private string gxTv_SdtTWFCalendars_Wfcaldsc ;
      private string gxTv_SdtTWFCalendars_Mode ;
      private string gxTv_SdtTWFCalendars_Wfcalname_Z ;
      private string gxTv_SdtTWFCalendars_Wfcaldsc_Z ;
      /// <summary>
      /// Name of the element readxml started on; the loop uses it to find the matching end tag, and
      /// the error text quotes it.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// Assembly that called the context constructor; initialize passes it to
      /// ClassLoader.FindInstance when looking up the transaction class.
      /// </summary>
      private Assembly constructorCallingAssembly ;
      /// <summary>
      /// The child collections start as null. The gxTpr_Level getters create an empty one on first
      /// read, and the SetNull methods put them back to null so writexml and ToJSON skip them.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFCalendars_Level1Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFCalendars_Level1=null ;
      [ObjectCollection(ItemType=typeof( SdtTWFCalendars_Level2Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFCalendars_Level2=null ;
      [ObjectCollection(ItemType=typeof( SdtTWFCalendars_Level3 ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFCalendars_Level3=null ;

      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and the copy FromXml deserializes
      /// is built through this one. It only blanks the strings: no context, no calling assembly and
      /// no transaction are set.
      /// </summary>
      public SdtTWFCalendars( )
      {
         gxTv_SdtTWFCalendars_Wfcalname = "" ;
         gxTv_SdtTWFCalendars_Wfcaldsc = "" ;
         gxTv_SdtTWFCalendars_Mode = "" ;
         gxTv_SdtTWFCalendars_Wfcalname_Z = "" ;
         gxTv_SdtTWFCalendars_Wfcaldsc_Z = "" ;
      }

      /// <summary>
      /// The calling assembly must be captured before initialize runs, because initialize uses it
      /// to find the transaction class. GetCallingAssembly is read here, so it names the assembly
      /// of the code that called this constructor.
      /// </summary>
      public SdtTWFCalendars( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly() ;
         initialize() ;
      }

      /// <summary>
      /// Creates the shared map on the first call, then returns the entry stored under value; a key
      /// with no entry yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Asks the transaction bound by initialize to load the record whose key is AV432WFCalId. The
      /// key is wrapped in a one-element array, matching the single key column that GetBCKey
      /// declares.
      /// </summary>
      public  void Load( short AV432WFCalId )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
         obj.LoadKey(new Object[] {AV432WFCalId});
         return  ;
      }

      /// <summary>
      /// One key column, WFCalId, of type short; Load passes its value in the same position.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFCalId", typeof(short)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection, one SdtMessages_Message per
      /// entry, carrying its id, text and type.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short idx = 1 ;
         IGxCollection msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message m_item ;
         IGxSilentTrn obj ;
         obj = getTransaction();
         msglist msgList = obj.GetMessages();
         // The list is read 1-based, from 1 through ItemCount inclusive. For ItemCount 3 the loop
         // reads items 1, 2 and 3; an empty list gives an empty collection.
         while ( idx <= msgList.ItemCount )
         {
            m_item = new SdtMessages_Message(context) ;
            m_item.gxTpr_Id = msgList.getItemValue(idx);
            m_item.gxTpr_Description = msgList.getItemText(idx);
            m_item.gxTpr_Type = msgList.getItemType(idx);
            msgs.Add(m_item, 0);
            idx = (short)(idx+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Describes the record for callers: its name, the key as a JSON array, the three child
      /// levels, and that insert, update and delete are all allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor() ;
         metadata.Set("Name", "TWFCalendars");
         metadata.Set("BT", "WFCalendars");
         metadata.Set("PK", "[ \"WFCalId\" ]");
         metadata.Set("Levels", "[ \"Level1Item\",\"Level2Item\",\"Level3\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer into a memory stream and returns the text.
      /// includeHeader decides whether the XML declaration is written, and sNameSpace becomes the
      /// default namespace.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string sXMLValue="";
         XmlSerializer xs;
         if (!includeState)
         {
            XmlAttributeOverrides xo = new XmlAttributeOverrides();
            XmlAttributes atts = new XmlAttributes();
            atts.XmlIgnore = true;
            xo.Add(this.GetType(), "gxTpr_Level1_GxSilentTrnGridCollection", atts);
            xo.Add(this.GetType(), "gxTpr_Level2_GxSilentTrnGridCollection", atts);
            xo.Add(this.GetType(), "gxTpr_Level3_GxSilentTrnGridCollection", atts);
            xo.Add(this.GetType(), "gxTpr_Mode", atts);
            xo.Add(this.GetType(), "gxTpr_Initialized", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcalid_Z", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcalname_Z", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcaldsc_Z", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcalid_N", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcalname_N", atts);
            xo.Add(this.GetType(), "gxTpr_Wfcaldsc_N", atts);
            xs = new XmlSerializer(this.GetType(), xo, new Type[]{}, null, sNameSpace);
         }
         else
         {
            xs = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriter writer;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(stream, settings);
            // Mapping the empty prefix to sNameSpace makes the output use it as the default
            // namespace instead of adding a prefix to each element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, sNameSpace);
            xs.Serialize(writer, this, ns);
         // The stream is rewound to its start before it is read back as text.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXMLValue = sr.ReadToEnd();
         stream.Close();
         return sXMLValue ;
      }

      /// <summary>
      /// Does nothing for an empty or all-blank string. Otherwise it deserializes into a separate
      /// instance and copies each value in through the public setters, so this object keeps its own
      /// context and transaction.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if (s.Trim().Length == 0) return;
         SdtTWFCalendars sdt;
         XmlSerializer deserializer=new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader( s ) ;
         sdt = (SdtTWFCalendars) ( deserializer.Deserialize( reader ));
         reader.Close() ;
         // The key is copied first. If it differs, its setter sets Mode to INS, clears the _Z
         // values and marks the old child items, and the assignments after it then overwrite Mode,
         // the _Z values and the collections with the deserialized ones. In the same way, the name
         // and description setters clear their _N flags, which the last lines copy back.
         this.gxTpr_Wfcalid = sdt.gxTpr_Wfcalid;
         this.gxTpr_Wfcalname = sdt.gxTpr_Wfcalname;
         this.gxTpr_Wfcaldsc = sdt.gxTpr_Wfcaldsc;
         this.gxTpr_Level1 = sdt.gxTpr_Level1;
         this.gxTpr_Level2 = sdt.gxTpr_Level2;
         this.gxTpr_Level3 = sdt.gxTpr_Level3;
         this.gxTpr_Mode = sdt.gxTpr_Mode;
         this.gxTpr_Initialized = sdt.gxTpr_Initialized;
         this.gxTpr_Wfcalid_Z = sdt.gxTpr_Wfcalid_Z;
         this.gxTpr_Wfcalname_Z = sdt.gxTpr_Wfcalname_Z;
         this.gxTpr_Wfcaldsc_Z = sdt.gxTpr_Wfcaldsc_Z;
         this.gxTpr_Wfcalid_N = sdt.gxTpr_Wfcalid_N;
         this.gxTpr_Wfcalname_N = sdt.gxTpr_Wfcalname_N;
         this.gxTpr_Wfcaldsc_N = sdt.gxTpr_Wfcaldsc_N;
      }

      /// <summary>
      /// Reads the fields from the element the reader is on. It returns a positive value on
      /// success. On failure it appends text to context.sSOAPErrMsg and returns minus the number of
      /// loop passes made. An element with no content (IsSimple not 0) returns 1 without reading
      /// anything.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            // Loops until the end tag of the starting element is reached or a read fails. Each
            // pass tests the known names in a fixed order, and each match moves the reader on, so
            // one pass can consume several elements when they appear in this order.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == GeneXus.XML.XmlNodeType.Element ) && (GXSoapError > 0) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalId") )
               {
                  // The text is parsed as a number with '.' as the decimal separator and then cast
                  // to short.
                  gxTv_SdtTWFCalendars_Wfcalid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalName") )
               {
                  gxTv_SdtTWFCalendars_Wfcalname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalDsc") )
               {
                  gxTv_SdtTWFCalendars_Wfcaldsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // A missing collection is created first. The collection's own readxml runs only
               // when the element has content or attributes, so an empty Level1 element still
               // leaves an empty, non-null collection.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Level1") )
               {
                  if ( gxTv_SdtTWFCalendars_Level1 == null )
                  {
                     gxTv_SdtTWFCalendars_Level1 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level1Item", "GXflow", "SdtTWFCalendars_Level1Item", "GXflow.Programs") ;
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level1).readxml(oReader, "Level1");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Same handling as Level1, with items of type SdtTWFCalendars_Level2Item.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Level2") )
               {
                  if ( gxTv_SdtTWFCalendars_Level2 == null )
                  {
                     gxTv_SdtTWFCalendars_Level2 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level2Item", "GXflow", "SdtTWFCalendars_Level2Item", "GXflow.Programs") ;
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level2).readxml(oReader, "Level2");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Same handling again; here the items are of type SdtTWFCalendars_Level3.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Level3") )
               {
                  if ( gxTv_SdtTWFCalendars_Level3 == null )
                  {
                     gxTv_SdtTWFCalendars_Level3 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level3", "GXflow", "SdtTWFCalendars_Level3", "GXflow.Programs") ;
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level3).readxml(oReader, "Level3");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFCalendars_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Initialized and the _Z and _N values are read like the fields above, so XML
               // written with state can be read back into the same members.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFCalendars_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalId_Z") )
               {
                  gxTv_SdtTWFCalendars_Wfcalid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalName_Z") )
               {
                  gxTv_SdtTWFCalendars_Wfcalname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalDsc_Z") )
               {
                  gxTv_SdtTWFCalendars_Wfcaldsc_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalId_N") )
               {
                  gxTv_SdtTWFCalendars_Wfcalid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalName_N") )
               {
                  gxTv_SdtTWFCalendars_Wfcalname_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFCalDsc_N") )
               {
                  gxTv_SdtTWFCalendars_Wfcaldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // A pass that matched no known name is an error. For example, an unknown element in
               // the third pass gives -3, which also ends the loop, because the loop condition
               // needs GXSoapError above 0.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes one element named sName in namespace sNameSpace. A name or namespace that is empty
      /// after right-trimming falls back to TWFCalendars or GXflow.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFCalendars";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute and is then stripped. For example, [*:nosend]GXflow has length 16, so its
         // rightmost 6 characters, GXflow, remain.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are written with Str at length 4 and no decimals, then trimmed. Each child
         // element gets xmlns="GXflow" only when the outer namespace differs from GXflow.
         oWriter.WriteElement("WFCalId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Wfcalid), 4, 0)));
         if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFCalName", StringUtil.RTrim( gxTv_SdtTWFCalendars_Wfcalname));
         if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFCalDsc", StringUtil.RTrim( gxTv_SdtTWFCalendars_Wfcaldsc));
         if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The collections, Mode, Initialized and the _Z and _N fields are written only when state
         // is included; a null collection is skipped rather than written empty.
         if ( sIncludeState )
         {
            if ( gxTv_SdtTWFCalendars_Level1 != null )
            {
               string sNameSpace1;
               // When the outer namespace is already GXflow, the marker is passed on so the
               // collection does not repeat the xmlns attribute.
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level1).writexml(oWriter, "Level1", sNameSpace1);
            }
            // Same namespace choice as for Level1.
            if ( gxTv_SdtTWFCalendars_Level2 != null )
            {
               string sNameSpace1;
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level2).writexml(oWriter, "Level2", sNameSpace1);
            }
            // Same namespace choice again, for Level3.
            if ( gxTv_SdtTWFCalendars_Level3 != null )
            {
               string sNameSpace1;
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFCalendars_Level3).writexml(oWriter, "Level3", sNameSpace1);
            }
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFCalendars_Mode));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Initialized), 4, 0)));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Wfcalid_Z), 4, 0)));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalName_Z", StringUtil.RTrim( gxTv_SdtTWFCalendars_Wfcalname_Z));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalDsc_Z", StringUtil.RTrim( gxTv_SdtTWFCalendars_Wfcaldsc_Z));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The three _N values are written at length 1 instead of 4.
            oWriter.WriteElement("WFCalId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Wfcalid_N), 1, 0)));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Wfcalname_N), 1, 0)));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCalendars_Wfcaldsc_N), 1, 0)));
            if ( ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON with state included.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the fields to the base class's property list. Unlike writexml, a non-null collection
      /// is added even without state, with includeState passed on to it. Mode, Initialized and the
      /// _Z and _N values are added only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFCalId", gxTv_SdtTWFCalendars_Wfcalid, false);
         AddObjectProperty("WFCalName", gxTv_SdtTWFCalendars_Wfcalname, false);
         AddObjectProperty("WFCalDsc", gxTv_SdtTWFCalendars_Wfcaldsc, false);
         if ( gxTv_SdtTWFCalendars_Level1 != null )
         {
            AddObjectProperty("Level1", gxTv_SdtTWFCalendars_Level1, includeState);
         }
         if ( gxTv_SdtTWFCalendars_Level2 != null )
         {
            AddObjectProperty("Level2", gxTv_SdtTWFCalendars_Level2, includeState);
         }
         if ( gxTv_SdtTWFCalendars_Level3 != null )
         {
            AddObjectProperty("Level3", gxTv_SdtTWFCalendars_Level3, includeState);
         }
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFCalendars_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFCalendars_Initialized, false);
            AddObjectProperty("WFCalId_Z", gxTv_SdtTWFCalendars_Wfcalid_Z, false);
            AddObjectProperty("WFCalName_Z", gxTv_SdtTWFCalendars_Wfcalname_Z, false);
            AddObjectProperty("WFCalDsc_Z", gxTv_SdtTWFCalendars_Wfcaldsc_Z, false);
            AddObjectProperty("WFCalId_N", gxTv_SdtTWFCalendars_Wfcalid_N, false);
            AddObjectProperty("WFCalName_N", gxTv_SdtTWFCalendars_Wfcalname_N, false);
            AddObjectProperty("WFCalDsc_N", gxTv_SdtTWFCalendars_Wfcaldsc_N, false);
         }
         return  ;
      }



      /// <summary>
      /// Setting a different key turns the record into an insert: Mode becomes INS, the three _Z
      /// values are cleared, and every item in each non-null collection gets Mode INS and Modified
      /// 1. Going from 5 to 7 marks all items, while setting 7 again changes nothing, since this
      /// block runs only on a change. The new value is stored last.
      /// </summary>
      [  SoapElement( ElementName = "WFCalId" )]
      [  XmlElement( ElementName = "WFCalId"   )]
      public short gxTpr_Wfcalid
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalid ;
         }

         set {
            if ( gxTv_SdtTWFCalendars_Wfcalid != value )
            {
               gxTv_SdtTWFCalendars_Mode = "INS";
               this.gxTv_SdtTWFCalendars_Wfcalid_Z_SetNull( );
               this.gxTv_SdtTWFCalendars_Wfcalname_Z_SetNull( );
               this.gxTv_SdtTWFCalendars_Wfcaldsc_Z_SetNull( );
               if ( gxTv_SdtTWFCalendars_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFCalendars_Level1;
                  short idx = 1;
                  // Items are read 1-based, from 1 through Count inclusive.
                  while ( idx <= collectionLevel1.Count )
                  {
                     SdtTWFCalendars_Level1Item item = (SdtTWFCalendars_Level1Item)((GxSimpleCollection)collectionLevel1).Item(idx);
                     item.gxTpr_Mode = "INS";
                     item.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
               // Same marking for the Level2 items.
               if ( gxTv_SdtTWFCalendars_Level2 != null )
               {
                  GxSilentTrnGridCollection collectionLevel2 = gxTv_SdtTWFCalendars_Level2;
                  short idx = 1;
                  while ( idx <= collectionLevel2.Count )
                  {
                     SdtTWFCalendars_Level2Item item = (SdtTWFCalendars_Level2Item)((GxSimpleCollection)collectionLevel2).Item(idx);
                     item.gxTpr_Mode = "INS";
                     item.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
               // Same marking for the Level3 items.
               if ( gxTv_SdtTWFCalendars_Level3 != null )
               {
                  GxSilentTrnGridCollection collectionLevel3 = gxTv_SdtTWFCalendars_Level3;
                  short idx = 1;
                  while ( idx <= collectionLevel3.Count )
                  {
                     SdtTWFCalendars_Level3 item = (SdtTWFCalendars_Level3)((GxSimpleCollection)collectionLevel3).Item(idx);
                     item.gxTpr_Mode = "INS";
                     item.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtTWFCalendars_Wfcalid = value;
         }

      }

      /// <summary>
      /// The setter stores 0 in the _N flag before storing the text, undoing an earlier call to
      /// gxTv_SdtTWFCalendars_Wfcalname_SetNull.
      /// </summary>
      [  SoapElement( ElementName = "WFCalName" )]
      [  XmlElement( ElementName = "WFCalName"   )]
      public string gxTpr_Wfcalname
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalname ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcalname_N = 0;
            gxTv_SdtTWFCalendars_Wfcalname = (string)(value);
         }

      }

      /// <summary>
      /// Sets the flag to 1 and stores an empty string in place of the name.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Wfcalname_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcalname_N = 1;
         gxTv_SdtTWFCalendars_Wfcalname = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcalname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pattern as the name: the setter stores 0 in the description's _N flag.
      /// </summary>
      [  SoapElement( ElementName = "WFCalDsc" )]
      [  XmlElement( ElementName = "WFCalDsc"   )]
      public string gxTpr_Wfcaldsc
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcaldsc ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcaldsc_N = 0;
            gxTv_SdtTWFCalendars_Wfcaldsc = (string)(value);
         }

      }

      /// <summary>
      /// Sets the description flag to 1 and blanks the text.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Wfcaldsc_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcaldsc_N = 1;
         gxTv_SdtTWFCalendars_Wfcaldsc = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcaldsc_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// XmlSerializer reads and writes Level1 through this property, as an array whose items are
      /// TWFCalendars.Level1Item elements; gxTpr_Level1 uses the same field but is hidden from XML
      /// and SOAP. Reading creates an empty collection if needed, so this getter never returns
      /// null.
      /// </summary>
      [XmlArray(ElementName="Level1"), XmlArrayItemAttribute(Type=typeof( SdtTWFCalendars_Level1Item ), ElementName= "TWFCalendars.Level1Item" , IsNullable=false )]
      [  SoapElement( ElementName = "Level1" )]
      public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level1 == null )
            {
               gxTv_SdtTWFCalendars_Level1 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level1Item", "GXflow", "SdtTWFCalendars_Level1Item", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level1 ;
         }

         set {
            if ( gxTv_SdtTWFCalendars_Level1 == null )
            {
               gxTv_SdtTWFCalendars_Level1 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level1Item", "GXflow", "SdtTWFCalendars_Level1Item", "GXflow.Programs") ;

            }
            gxTv_SdtTWFCalendars_Level1 = value;
         }

      }

      /// <summary>
      /// Access from code to the same Level1 field. The getter creates an empty collection on first
      /// read; the setter stores the value as given.
      /// </summary>
      [  SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level1
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level1 == null )
            {
               gxTv_SdtTWFCalendars_Level1 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level1Item", "GXflow", "SdtTWFCalendars_Level1Item", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level1 ;
         }

         set {
            gxTv_SdtTWFCalendars_Level1 = value;
         }

      }

      /// <summary>
      /// Drops the collection; writexml and ToJSON then skip Level1 until a getter creates a new
      /// empty one.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level1_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level1 = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so, unlike the getters, it never creates a collection.
      /// </summary>
      public bool gxTv_SdtTWFCalendars_Level1_IsNull( )
      {
         if ( gxTv_SdtTWFCalendars_Level1 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Serializer-facing property for Level2, with TWFCalendars.Level2Item elements; it follows
      /// the same creation rule as Level1.
      /// </summary>
      [XmlArray(ElementName="Level2"), XmlArrayItemAttribute(Type=typeof( SdtTWFCalendars_Level2Item ), ElementName= "TWFCalendars.Level2Item" , IsNullable=false )]
      [  SoapElement( ElementName = "Level2" )]
      public GxSilentTrnGridCollection gxTpr_Level2_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level2 == null )
            {
               gxTv_SdtTWFCalendars_Level2 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level2Item", "GXflow", "SdtTWFCalendars_Level2Item", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level2 ;
         }

         set {
            if ( gxTv_SdtTWFCalendars_Level2 == null )
            {
               gxTv_SdtTWFCalendars_Level2 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level2Item", "GXflow", "SdtTWFCalendars_Level2Item", "GXflow.Programs") ;

            }
            gxTv_SdtTWFCalendars_Level2 = value;
         }

      }

      /// <summary>
      /// Access from code to the Level2 field, hidden from XML and SOAP, with the same creation
      /// rule as its getter above.
      /// </summary>
      [  SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level2
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level2 == null )
            {
               gxTv_SdtTWFCalendars_Level2 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level2Item", "GXflow", "SdtTWFCalendars_Level2Item", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level2 ;
         }

         set {
            gxTv_SdtTWFCalendars_Level2 = value;
         }

      }

      /// <summary>
      /// Drops Level2, so both serializers skip it until it is created again.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level2_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level2 = null;
         return  ;
      }

      /// <summary>
      /// Reads the field directly without creating a collection.
      /// </summary>
      public bool gxTv_SdtTWFCalendars_Level2_IsNull( )
      {
         if ( gxTv_SdtTWFCalendars_Level2 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Serializer-facing property for Level3. Its item element name is TWFCalendars.Level3 and
      /// its item type is SdtTWFCalendars_Level3.
      /// </summary>
      [XmlArray(ElementName="Level3"), XmlArrayItemAttribute(Type=typeof( SdtTWFCalendars_Level3 ), ElementName= "TWFCalendars.Level3" , IsNullable=false )]
      [  SoapElement( ElementName = "Level3" )]
      public GxSilentTrnGridCollection gxTpr_Level3_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level3 == null )
            {
               gxTv_SdtTWFCalendars_Level3 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level3", "GXflow", "SdtTWFCalendars_Level3", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level3 ;
         }

         set {
            if ( gxTv_SdtTWFCalendars_Level3 == null )
            {
               gxTv_SdtTWFCalendars_Level3 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level3", "GXflow", "SdtTWFCalendars_Level3", "GXflow.Programs") ;

            }
            gxTv_SdtTWFCalendars_Level3 = value;
         }

      }

      /// <summary>
      /// Access from code to the Level3 field, hidden from XML and SOAP.
      /// </summary>
      [  SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level3
      {
         get {
            if ( gxTv_SdtTWFCalendars_Level3 == null )
            {
               gxTv_SdtTWFCalendars_Level3 = new GxSilentTrnGridCollection( context, "TWFCalendars.Level3", "GXflow", "SdtTWFCalendars_Level3", "GXflow.Programs") ;

            }
            return gxTv_SdtTWFCalendars_Level3 ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3 = value;
         }

      }

      /// <summary>
      /// Drops Level3, so both serializers skip it until it is created again.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Level3_SetNull( )
      {
         gxTv_SdtTWFCalendars_Level3 = null;
         return  ;
      }

      /// <summary>
      /// Reads the field directly without creating a collection.
      /// </summary>
      public bool gxTv_SdtTWFCalendars_Level3_IsNull( )
      {
         if ( gxTv_SdtTWFCalendars_Level3 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Stores the value as given. The key setter writes INS here when the key changes.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFCalendars_Mode ;
         }

         set {
            gxTv_SdtTWFCalendars_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Blanks the mode text.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Mode_SetNull( )
      {
         gxTv_SdtTWFCalendars_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Stored as a short, and written as a number in XML and JSON.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFCalendars_Initialized ;
         }

         set {
            gxTv_SdtTWFCalendars_Initialized = (short)(value);
         }

      }

      /// <summary>
      /// Stores 0.
      /// </summary>
      public void gxTv_SdtTWFCalendars_Initialized_SetNull( )
      {
         gxTv_SdtTWFCalendars_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Value that the key setter clears to 0 through its SetNull method whenever the key changes.
      /// </summary>
      [  SoapElement( ElementName = "WFCalId_Z" )]
      [  XmlElement( ElementName = "WFCalId_Z"   )]
      public short gxTpr_Wfcalid_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalid_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcalid_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcalid_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcalid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcalid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The key setter clears this to an empty string when the key changes.
      /// </summary>
      [  SoapElement( ElementName = "WFCalName_Z" )]
      [  XmlElement( ElementName = "WFCalName_Z"   )]
      public string gxTpr_Wfcalname_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalname_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcalname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcalname_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcalname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcalname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Cleared to an empty string by the key setter in the same way.
      /// </summary>
      [  SoapElement( ElementName = "WFCalDsc_Z" )]
      [  XmlElement( ElementName = "WFCalDsc_Z"   )]
      public string gxTpr_Wfcaldsc_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcaldsc_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcaldsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcaldsc_Z_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcaldsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcaldsc_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Only this setter and its SetNull method write it; SetNull stores 0.
      /// </summary>
      [  SoapElement( ElementName = "WFCalId_N" )]
      [  XmlElement( ElementName = "WFCalId_N"   )]
      public short gxTpr_Wfcalid_N
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalid_N ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcalid_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcalid_N_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcalid_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcalid_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The name setter stores 0 here and gxTv_SdtTWFCalendars_Wfcalname_SetNull stores 1; this
      /// class's own SetNull below stores 0.
      /// </summary>
      [  SoapElement( ElementName = "WFCalName_N" )]
      [  XmlElement( ElementName = "WFCalName_N"   )]
      public short gxTpr_Wfcalname_N
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcalname_N ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcalname_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcalname_N_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcalname_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcalname_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The description setter stores 0 here and gxTv_SdtTWFCalendars_Wfcaldsc_SetNull stores 1.
      /// </summary>
      [  SoapElement( ElementName = "WFCalDsc_N" )]
      [  XmlElement( ElementName = "WFCalDsc_N"   )]
      public short gxTpr_Wfcaldsc_N
      {
         get {
            return gxTv_SdtTWFCalendars_Wfcaldsc_N ;
         }

         set {
            gxTv_SdtTWFCalendars_Wfcaldsc_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFCalendars_Wfcaldsc_N_SetNull( )
      {
         gxTv_SdtTWFCalendars_Wfcaldsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFCalendars_Wfcaldsc_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanks the strings, then finds the twfcalendars class by name in the assembly captured by
      /// the constructor. It initializes that object, binds it to this one with SetSDT and
      /// registers it with setTransaction before setting its mode to INS, so a new object starts as
      /// an insert.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFCalendars_Wfcalname = "";
         gxTv_SdtTWFCalendars_Wfcaldsc = "";
         gxTv_SdtTWFCalendars_Mode = "";
         gxTv_SdtTWFCalendars_Wfcalname_Z = "";
         gxTv_SdtTWFCalendars_Wfcaldsc_Z = "";
         sTagName = "";
         IGxSilentTrn obj ;
         // constructorCallingAssembly must already be set here, which is why the context
         // constructor assigns it before calling initialize.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfcalendars",  "GXflow.Programs.twfcalendars_bc", new Object[] {context}, constructorCallingAssembly );
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj );
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Adds no members; an instance behaves exactly as the Level1 item type it extends.
      /// </summary>
      public class gxTv_SdtTWFCalendars_Level1_SdtTWFCalendars_Level1Item_80compatibility : SdtTWFCalendars_Level1Item
      {
         public gxTv_SdtTWFCalendars_Level1_SdtTWFCalendars_Level1Item_80compatibility( )
         {
         }
      }

      /// <summary>
      /// Adds no members to the Level2 item type it extends.
      /// </summary>
      public class gxTv_SdtTWFCalendars_Level2_SdtTWFCalendars_Level2Item_80compatibility : SdtTWFCalendars_Level2Item
      {
         public gxTv_SdtTWFCalendars_Level2_SdtTWFCalendars_Level2Item_80compatibility( )
         {
         }
      }

      /// <summary>
      /// Adds no members to the Level3 item type it extends.
      /// </summary>
      public class gxTv_SdtTWFCalendars_Level3_SdtTWFCalendars_Level3_80compatibility : SdtTWFCalendars_Level3
      {
         public gxTv_SdtTWFCalendars_Level3_SdtTWFCalendars_Level3_80compatibility( )
         {
         }
      }


   }

}
