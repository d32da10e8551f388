/*
 * Holds one workflow notification record and a wrapper that serializes notification template
 * recipient items as data contracts. The record is keyed by object id, object type and trigger,
 * carries a template id, and keeps a Mode string, an Initialized flag and _Z copies of its four
 * fields. The context constructor finds a transaction object through ClassLoader, binds this
 * instance to it and puts it in "INS" mode; Load and GetMessages then work through that
 * transaction. The record can be written and read as XML through XmlSerializer or the GeneXus
 * reader and writer, or written as JSON, with the Mode, Initialized and _Z fields included only
 * when state is requested.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using Jalnora.Security;
using GeneXus.Http.Client;
using GeneXus.Programs;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace GXflow.Programs {
   /// <summary>
   /// Exposes a SdtTWFNotificationTemplates_Recipients item to data-contract serialization under
   /// the name "TWFNotificationTemplates.Recipients"; each property reads and writes the wrapped
   /// item through sdt.
   /// </summary>
   [DataContract(Name = @"TWFNotificationTemplates.Recipients", Namespace = "GXflow")]
   public class SdtTWFNotificationTemplates_Recipients_RESTInterface : GxGenericCollectionItem<SdtTWFNotificationTemplates_Recipients>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped item unset; checkSdt supplies one when the serializer builds an
      /// instance this way.
      /// </summary>
      public SdtTWFNotificationTemplates_Recipients_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Hands the given item to the base type, whose Sdt property the accessors below use.
      /// </summary>
      public SdtTWFNotificationTemplates_Recipients_RESTInterface( SdtTWFNotificationTemplates_Recipients psdt ) : base(psdt)
      {	
      }

      #pragma warning disable CS0649

      /// <summary>
      /// The Order values fix the element order 0, 1, 2 in serialized output; the getter trims
      /// trailing spaces, so a stored "AB  " is sent as "AB", while the setter stores what it
      /// receives untrimmed.
      /// </summary>
      [DataMember( Name = "WFNotTplRcpId" , Order = 0 )]
      [GxSeudo()] 
      public  string gxTpr_Wfnottplrcpid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Wfnottplrcpid) ;
         }

         set { 
            sdt.gxTpr_Wfnottplrcpid = value;
         }
      }

      /// <summary>
      /// Same rule as WFNotTplRcpId: trimmed on read, stored as given.
      /// </summary>
      [DataMember( Name = "WFNotTplRcpType" , Order = 1 )]
      [GxSeudo()] 
      public  string gxTpr_Wfnottplrcptype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Wfnottplrcptype) ;
         }

         set { 
            sdt.gxTpr_Wfnottplrcptype = value;
         }
      }

      /// <summary>
      /// Same trim-on-read, store-as-given rule as the other two members.
      /// </summary>
      [DataMember( Name = "WFNotTplRcpPos" , Order = 2 )]
      [GxSeudo()] 
      public  string gxTpr_Wfnottplrcppos
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Wfnottplrcppos) ;
         }

         set { 
            sdt.gxTpr_Wfnottplrcppos = value;
         }
      }

      #pragma warning restore CS0649

      /// <summary>
      /// Typed view of the base Sdt that every accessor above goes through.
      /// </summary>
      public SdtTWFNotificationTemplates_Recipients sdt
      {
         get { 
            return (SdtTWFNotificationTemplates_Recipients)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so without this hook sdt would
      /// still be null when the first property setter runs and the setter would throw a
      /// NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFNotificationTemplates_Recipients() ;
         }
      }
   }

   /// <summary>
   /// The XmlSerializer-visible properties of this class are the gxTpr_ members; the gxTv_ fields
   /// behind them are private.
   /// </summary>
   [XmlRoot(ElementName="TWFNotifications")]
   [XmlType(TypeName="TWFNotifications" , Namespace="GXflow" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTWFNotifications : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor, and FromXml's temporary
      /// instance is built with it. It does not call initialize, so no transaction is attached and
      /// constructorCallingAssembly stays null.
      /// </summary>
      public SdtTWFNotifications( )
      {
         gxTv_SdtTWFNotifications_Wfnotobjid = "";
         gxTv_SdtTWFNotifications_Mode = "";
         gxTv_SdtTWFNotifications_Wfnotobjid_Z = "";
      }

      /// <summary>
      /// The context and the calling assembly must be stored before initialize, because initialize
      /// passes both to ClassLoader.FindInstance.
      /// </summary>
      public SdtTWFNotifications( IGxContext context )
      {
         this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #pragma warning disable CS0618
      /// <summary>
      /// Static, so one table is shared by every instance; nothing in this class adds entries to
      /// it.
      /// </summary>
      private static Hashtable mapper;
      #pragma warning restore CS0618

      /// <summary>
      /// Creates the table on first use and returns the entry for value, or null when it has none.
      /// As shown, the table is empty, so every lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// The three key parts are passed in the same order and with the same types that GetBCKey
      /// declares; the casts keep the boxed values as string, short and short.
      /// </summary>
      public  void Load( string AV533WFNotObjId ,
                          short AV534WFNotObjType ,
                          short AV535WFNotTrigger )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV533WFNotObjId,(short)AV534WFNotObjType,(short)AV535WFNotTrigger});
         return  ;
      }

      /// <summary>
      /// Gives the key as name and CLR type pairs in the order Load expects.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{ new Object[]{"WFNotObjId", typeof(string)}, new Object[]{"WFNotObjType", typeof(short)}, new Object[]{"WFNotTrigger", typeof(short)}} );
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message
      /// objects. An empty list yields an empty collection.
      /// </summary>
      public override GeneXus.Utils.IGxCollection GetMessages( )
      {
         // The list is read with 1-based indexes, so the loop runs from 1 through ItemCount
         // inclusive.
         short item = 1;
         GeneXus.Utils.IGxCollection msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message m1 ;
         IGxSilentTrn obj;
         msglist msglist;
         obj = getTransaction();
         msglist = obj.GetMessages();
         while ( ( item <= msglist.ItemCount ) )
         {
            m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msglist.getItemValue(item);
            m1.gxTpr_Description = msglist.getItemText(item);
            m1.gxTpr_Type = msglist.getItemType(item);
            msgs.Add(m1, 0);
            item = (short)(item+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Returns a description of the record: its name, base table, primary key as a JSON array,
      /// one foreign key on WFNotTplId with an empty map, and permission flags for insert, update
      /// and delete.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFNotifications");
         metadata.Set("BT", "WFNotifications");
         metadata.Set("PK", "[ \"WFNotObjId\",\"WFNotObjType\",\"WFNotTrigger\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFNotTplId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Builds an XML string with XmlSerializer. sNameSpace becomes the default namespace and is
      /// bound to the empty prefix.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXML;
         XmlSerializer s;
         // Without state, XmlIgnore overrides hide Mode, Initialized and the four _Z properties,
         // so only the four data fields are written.
         if ( ! includeState )
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes ignoreModeAttr = new XmlAttributes();
            ignoreModeAttr.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", ignoreModeAttr);
            overrides.Add(this.GetType(), "gxTpr_Initialized", ignoreModeAttr);
            overrides.Add(this.GetType(), "gxTpr_Wfnotobjid_Z", ignoreModeAttr);
            overrides.Add(this.GetType(), "gxTpr_Wfnotobjtype_Z", ignoreModeAttr);
            overrides.Add(this.GetType(), "gxTpr_Wfnottrigger_Z", ignoreModeAttr);
            overrides.Add(this.GetType(), "gxTpr_Wfnottplid_Z", ignoreModeAttr);
            s = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
         }
         else
         {
            s = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // includeHeader false omits the XML declaration.
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create( stream, settings );
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         s.Serialize( writer, this, ns);
         // The stream is rewound so the reader returns the whole document. StreamReader decodes
         // UTF-8 by default, which matches the writer's default encoding, and it consumes the byte
         // order mark.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXML = sr.ReadToEnd();
         stream.Close();
         return sXML ;
      }

      /// <summary>
      /// Whitespace-only input returns and leaves this object untouched; a null s throws on Trim.
      /// Otherwise the text is deserialized with the fixed namespace "GXflow" into a temporary
      /// instance, and its ten properties are copied onto this one.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtTWFNotifications deserialized;
         XmlSerializer s1 = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtTWFNotifications)s1.Deserialize(reader);
         reader.Close();
         SdtTWFNotifications obj;
         obj = this;
         // The key setters can set Mode to "INS" and clear the _Z fields. Because Mode and the _Z
         // fields are copied afterwards, the deserialized values win: if the id changes from "A"
         // to "B", Mode briefly becomes "INS" and is then overwritten by the incoming Mode.
         obj.gxTpr_Wfnotobjid = deserialized.gxTpr_Wfnotobjid;
         obj.gxTpr_Wfnotobjtype = deserialized.gxTpr_Wfnotobjtype;
         obj.gxTpr_Wfnottrigger = deserialized.gxTpr_Wfnottrigger;
         obj.gxTpr_Wfnottplid = deserialized.gxTpr_Wfnottplid;
         obj.gxTpr_Mode = deserialized.gxTpr_Mode;
         obj.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         obj.gxTpr_Wfnotobjid_Z = deserialized.gxTpr_Wfnotobjid_Z;
         obj.gxTpr_Wfnotobjtype_Z = deserialized.gxTpr_Wfnotobjtype_Z;
         obj.gxTpr_Wfnottrigger_Z = deserialized.gxTpr_Wfnottrigger_Z;
         obj.gxTpr_Wfnottplid_Z = deserialized.gxTpr_Wfnottplid_Z;
         return  ;
      }

      /// <summary>
      /// Returns a positive value on success and a negative value on failure. A simple element
      /// returns 1 without reading any children. Otherwise the loop reads children until it reaches
      /// a node with the start tag's name whose NodeType is not 1, or until a read returns a
      /// non-positive value.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = (string)oReader.Name;
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The checks below are independent ifs, not else-ifs. Each match advances the reader,
            // so one pass can consume several consecutive elements in the listed order, and
            // nOutParmCount counts passes, not elements.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotObjId") == 0 )
               {
                  // readOk is set only while the previous read succeeded; the value is taken
                  // before the reader moves on.
                  gxTv_SdtTWFNotifications_Wfnotobjid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotObjType") == 0 )
               {
                  // The numeric fields are parsed with "." as the decimal separator and cast to
                  // short.
                  gxTv_SdtTWFNotifications_Wfnotobjtype = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotTrigger") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnottrigger = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotTplId") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnottplid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtTWFNotifications_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  gxTv_SdtTWFNotifications_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotObjId_Z") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnotobjid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotObjType_Z") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnotobjtype_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotTrigger_Z") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnottrigger_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNotTplId_Z") == 0 )
               {
                  gxTv_SdtTWFNotifications_Wfnottplid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing appends to context.sSOAPErrMsg, so messages from
               // several failures accumulate. It then returns minus the pass count. For example,
               // if the third pass finds an unknown element, the method returns -3 and the loop
               // ends.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + (String)(oReader.ReadRawXML());
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Defaults to writing the state fields.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name or namespace falls back to "TWFNotifications" or "GXflow". After each
      /// element, an xmlns attribute of "GXflow" is written whenever the effective namespace is not
      /// "GXflow".
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFNotifications";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker "[*:nosend]" suppresses the root
         // xmlns attribute. The marker is then stripped, so "[*:nosend]GXflow" becomes "GXflow"
         // for the comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("WFNotObjId", StringUtil.RTrim( gxTv_SdtTWFNotifications_Wfnotobjid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Numbers are formatted with Str and a width of 2, or 4 for the template id and
         // Initialized, with zero decimals, then trimmed; a type of 5 is written as "5".
         oWriter.WriteElement("WFNotObjType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnotobjtype), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNotTrigger", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnottrigger), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNotTplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnottplid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized and the _Z fields are written only when sIncludeState is true, in the
         // same order readxml accepts them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNotifications_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotObjId_Z", StringUtil.RTrim( gxTv_SdtTWFNotifications_Wfnotobjid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotObjType_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnotobjtype_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotTrigger_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnottrigger_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotTplId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotifications_Wfnottplid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Defaults to including the state fields.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the four data fields first and the state fields only when includeState is true,
      /// matching the XML layouts.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFNotObjId", gxTv_SdtTWFNotifications_Wfnotobjid, false);
         AddObjectProperty("WFNotObjType", gxTv_SdtTWFNotifications_Wfnotobjtype, false);
         AddObjectProperty("WFNotTrigger", gxTv_SdtTWFNotifications_Wfnottrigger, false);
         AddObjectProperty("WFNotTplId", gxTv_SdtTWFNotifications_Wfnottplid, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFNotifications_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFNotifications_Initialized, false);
            AddObjectProperty("WFNotObjId_Z", gxTv_SdtTWFNotifications_Wfnotobjid_Z, false);
            AddObjectProperty("WFNotObjType_Z", gxTv_SdtTWFNotifications_Wfnotobjtype_Z, false);
            AddObjectProperty("WFNotTrigger_Z", gxTv_SdtTWFNotifications_Wfnottrigger_Z, false);
            AddObjectProperty("WFNotTplId_Z", gxTv_SdtTWFNotifications_Wfnottplid_Z, false);
         }
         return  ;
      }

      /// <summary>
      /// Changing any key part marks the record as new: Mode becomes "INS" and all four _Z fields
      /// are reset to "" or 0. Assigning an equal value leaves Mode and the _Z fields alone.
      /// </summary>
      [SoapElement(ElementName="WFNotObjId" )]
      [XmlElement(ElementName="WFNotObjId"   )]
      public string gxTpr_Wfnotobjid
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnotobjid ;
         }

         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFNotifications_Wfnotobjid, value) != 0 )
            {
               gxTv_SdtTWFNotifications_Mode = "INS";
               this.gxTv_SdtTWFNotifications_Wfnotobjid_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnotobjtype_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottrigger_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottplid_Z_SetNull( );
            }
            gxTv_SdtTWFNotifications_Wfnotobjid = value;
         }
      }

      /// <summary>
      /// Same rule as the object id: a different value sets Mode to "INS" and clears the _Z fields.
      /// </summary>
      [SoapElement(ElementName="WFNotObjType" )]
      [XmlElement(ElementName="WFNotObjType"   )]
      public short gxTpr_Wfnotobjtype
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnotobjtype ;
         }

         set {
            if ( gxTv_SdtTWFNotifications_Wfnotobjtype != value )
            {
               gxTv_SdtTWFNotifications_Mode = "INS";
               this.gxTv_SdtTWFNotifications_Wfnotobjid_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnotobjtype_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottrigger_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottplid_Z_SetNull( );
            }
            gxTv_SdtTWFNotifications_Wfnotobjtype = value;
         }
      }

      /// <summary>
      /// Same key-change rule as the other two key parts.
      /// </summary>
      [SoapElement(ElementName="WFNotTrigger" )]
      [XmlElement(ElementName="WFNotTrigger"   )]
      public short gxTpr_Wfnottrigger
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnottrigger ;
         }

         set {
            if ( gxTv_SdtTWFNotifications_Wfnottrigger != value )
            {
               gxTv_SdtTWFNotifications_Mode = "INS";
               this.gxTv_SdtTWFNotifications_Wfnotobjid_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnotobjtype_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottrigger_Z_SetNull( );
               this.gxTv_SdtTWFNotifications_Wfnottplid_Z_SetNull( );
            }
            gxTv_SdtTWFNotifications_Wfnottrigger = value;
         }
      }

      /// <summary>
      /// The template id is not part of the key, so its setter does not touch Mode or the _Z
      /// fields.
      /// </summary>
      [SoapElement(ElementName="WFNotTplId" )]
      [XmlElement(ElementName="WFNotTplId"   )]
      public short gxTpr_Wfnottplid
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnottplid ;
         }

         set {
            gxTv_SdtTWFNotifications_Wfnottplid = value;
         }
      }

      /// <summary>
      /// Starts as "" on this object; the key setters set it to "INS". initialize puts the
      /// transaction, not this field, into "INS".
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFNotifications_Mode ;
         }

         set {
            gxTv_SdtTWFNotifications_Mode = value;
         }
      }

      /// <summary>
      /// The SetNull methods below reset their field to "" or 0, and the matching IsNull methods
      /// return false unconditionally.
      /// </summary>
      public void gxTv_SdtTWFNotifications_Mode_SetNull( )
      {
         gxTv_SdtTWFNotifications_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Written, read and copied only as part of the state group.
      /// </summary>
      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFNotifications_Initialized ;
         }

         set {
            gxTv_SdtTWFNotifications_Initialized = value;
         }
      }

      public void gxTv_SdtTWFNotifications_Initialized_SetNull( )
      {
         gxTv_SdtTWFNotifications_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z fields are cleared whenever a key part changes, and they travel only with the state
      /// group in XML and JSON.
      /// </summary>
      [SoapElement(ElementName="WFNotObjId_Z" )]
      [XmlElement(ElementName="WFNotObjId_Z"   )]
      public string gxTpr_Wfnotobjid_Z
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnotobjid_Z ;
         }

         set {
            gxTv_SdtTWFNotifications_Wfnotobjid_Z = value;
         }
      }

      public void gxTv_SdtTWFNotifications_Wfnotobjid_Z_SetNull( )
      {
         gxTv_SdtTWFNotifications_Wfnotobjid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Wfnotobjid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFNotObjType_Z" )]
      [XmlElement(ElementName="WFNotObjType_Z"   )]
      public short gxTpr_Wfnotobjtype_Z
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnotobjtype_Z ;
         }

         set {
            gxTv_SdtTWFNotifications_Wfnotobjtype_Z = value;
         }
      }

      public void gxTv_SdtTWFNotifications_Wfnotobjtype_Z_SetNull( )
      {
         gxTv_SdtTWFNotifications_Wfnotobjtype_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Wfnotobjtype_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFNotTrigger_Z" )]
      [XmlElement(ElementName="WFNotTrigger_Z"   )]
      public short gxTpr_Wfnottrigger_Z
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnottrigger_Z ;
         }

         set {
            gxTv_SdtTWFNotifications_Wfnottrigger_Z = value;
         }
      }

      public void gxTv_SdtTWFNotifications_Wfnottrigger_Z_SetNull( )
      {
         gxTv_SdtTWFNotifications_Wfnottrigger_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Wfnottrigger_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFNotTplId_Z" )]
      [XmlElement(ElementName="WFNotTplId_Z"   )]
      public short gxTpr_Wfnottplid_Z
      {
         get {
            return gxTv_SdtTWFNotifications_Wfnottplid_Z ;
         }

         set {
            gxTv_SdtTWFNotifications_Wfnottplid_Z = value;
         }
      }

      public void gxTv_SdtTWFNotifications_Wfnottplid_Z_SetNull( )
      {
         gxTv_SdtTWFNotifications_Wfnottplid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotifications_Wfnottplid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string fields, then loads the transaction by name with this context and the
      /// calling assembly, initializes it, binds this object to it, stores it as this object's
      /// transaction and sets it to "INS". The numeric fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFNotifications_Wfnotobjid = "";
         gxTv_SdtTWFNotifications_Mode = "";
         gxTv_SdtTWFNotifications_Wfnotobjid_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfnotifications", "GXflow.Programs.twfnotifications_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj );
         obj.SetMode("INS");
         return  ;
      }
      short gxTv_SdtTWFNotifications_Wfnotobjtype ;
      short gxTv_SdtTWFNotifications_Wfnottrigger ;
      short gxTv_SdtTWFNotifications_Wfnottplid ;
      short gxTv_SdtTWFNotifications_Initialized ;
      short gxTv_SdtTWFNotifications_Wfnotobjtype_Z ;
      short gxTv_SdtTWFNotifications_Wfnottrigger_Z ;
      short gxTv_SdtTWFNotifications_Wfnottplid_Z ;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml, kept as fields, so
      /// overlapping readxml calls on one instance share them.
      /// </summary>
      short readOk;
      short nOutParmCount;
      string gxTv_SdtTWFNotifications_Wfnotobjid ;
      string gxTv_SdtTWFNotifications_Mode ;
      string gxTv_SdtTWFNotifications_Wfnotobjid_Z ;
      string sTagName;
      /// <summary>
      /// Set only by the context constructor; it stays null for instances made with the
      /// parameterless constructor.
      /// </summary>
      System.Reflection.Assembly constructorCallingAssembly ;
   }

   #pragma warning restore 162
}
