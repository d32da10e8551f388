/*
 * Holds one record keyed by six values (a process id, a task code, and two UID/version pairs) plus
 * a non-key WFAttId, and keeps it in step with a transaction object that initialize looks up and
 * binds to this instance. Data moves in and out four ways: XmlSerializer-based ToXml/FromXml, the
 * hand-written readxml/writexml pair, and ToJSON. Each path carries the state fields (Mode,
 * Initialized and the seven _Z values) only when state is requested. Assigning a different value
 * to any of the six key properties sets Mode to "INS" and clears every _Z value. Load and
 * GetMessages work through the transaction from getTransaction(), which is attached by initialize,
 * and only the context constructor calls initialize.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Mime;
namespace GXflow.Programs {
   /// <summary>
   /// These attributes fix the root element name and the namespace that XmlSerializer uses in ToXml
   /// and FromXml; the "GXflow" namespace here must match the one FromXml passes to its serializer.
   /// </summary>
   [XmlRoot(ElementName="TWFTaskDynAppMap")]
   [XmlType(TypeName="TWFTaskDynAppMap" , Namespace="GXflow" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTWFTaskDynAppMap : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Parameterless constructor, needed by XmlSerializer, which builds a fresh instance in
      /// FromXml through it. It only sets the string fields to empty, leaving the numeric fields at
      /// zero; it does not call initialize, so no transaction is bound on this path.
      /// </summary>
      public SdtTWFTaskDynAppMap( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFTaskDynAppMap_Wfdynappuid = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid = "";
         gxTv_SdtTWFTaskDynAppMap_Wfattid = "";
         gxTv_SdtTWFTaskDynAppMap_Mode = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z = "";
         gxTv_SdtTWFTaskDynAppMap_Wfattid_Z = "";
      }

      /// <summary>
      /// Normal runtime constructor: stores the context first, because initialize passes it to the
      /// transaction it creates.
      /// </summary>
      public SdtTWFTaskDynAppMap( IGxContext context )
      {
         this.context = context;
         // Records which assembly called this constructor; this must happen before initialize,
         // because ClassLoader.FindInstance receives it to locate the transaction type.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Static table shared by every instance and created lazily on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks up the given name in the shared mapper; a Hashtable lookup returns null for a name
      /// it does not hold, and nothing in this class adds entries.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Loads a record by its full key by handing the six values to the bound transaction's
      /// LoadKey; the context constructor must have run so that getTransaction() has an object to
      /// return.
      /// </summary>
      public void Load( int AV243WFPrcId ,
                        short AV241WFTaskCod ,
                        string AV663WFDynAppUID ,
                        int AV664WFDynAppVersion ,
                        string AV661WFDynAppFldUID ,
                        int AV662WFDynAppFldVersion )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The array order (process id, task code, UID, version, field UID, field version) and the
         // casts must match the key layout that GetBCKey declares, because the values are passed
         // by position.
         obj.LoadKey(new Object[] {(int)AV243WFPrcId,(short)AV241WFTaskCod,(string)AV663WFDynAppUID,(int)AV664WFDynAppVersion,(string)AV661WFDynAppFldUID,(int)AV662WFDynAppFldVersion});
         return  ;
      }

      /// <summary>
      /// Describes the six key columns in order, each as a name and CLR type pair; Load and the PK
      /// entry in GetMetadata follow the same order.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFTaskCod", typeof(short)}, new Object[]{"WFDynAppUID", typeof(string)}, new Object[]{"WFDynAppVersion", typeof(int)}, new Object[]{"WFDynAppFldUID", typeof(string)}, new Object[]{"WFDynAppFldVersion", typeof(int)}});
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message
      /// objects, one per message, keeping each message's id, text and type.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short gxindex = 1;
         IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message m1;
         IGxSilentTrn obj ;
         obj = getTransaction();
         msglist BCMessages = obj.GetMessages();
         // The message list is 1-based, so the loop runs from 1 up to and including ItemCount; an
         // empty list gives an empty collection.
         while ( ( gxindex <= BCMessages.ItemCount ) )
         {
            m1 =new SdtMessages_Message(context);
            m1.gxTpr_Id = BCMessages.getItemValue(gxindex);
            m1.gxTpr_Description = BCMessages.getItemText(gxindex);
            m1.gxTpr_Type = BCMessages.getItemType(gxindex);
            msgs.Add(m1, 0);
            gxindex = (short)(gxindex+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Builds a name/value description of the record: its name, the base table, the primary key
      /// as a JSON array, the foreign-key groups, and flags that allow insert, update and delete.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFTaskDynAppMap");
         metadata.Set("BT", "WFTaskDynAppMap");
         // The key columns listed here are the same six, in the same order, as in GetBCKey.
         metadata.Set("PK", "[ \"WFPrcId\",\"WFTaskCod\",\"WFDynAppUID\",\"WFDynAppVersion\",\"WFDynAppFldUID\",\"WFDynAppFldVersion\" ]");
         // Each entry names a group of columns that make up one foreign key, and each has an empty
         // FKMap; WFAttId takes part only together with WFPrcId.
         metadata.Set("FKList", "[ { \"FK\":[ \"WFDynAppFldUID\",\"WFDynAppFldVersion\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFDynAppUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFDynAppUID\",\"WFDynAppVersion\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFAttId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object to an XML string with XmlSerializer; includeHeader controls the XML
      /// declaration, and includeState decides whether Mode, Initialized and the _Z properties are
      /// written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         XmlSerializer oXmlSerializer;
         if ( ! includeState )
         {
            // Without state, one shared XmlIgnore attribute set is applied to the nine state
            // properties, so the output carries only the seven data fields.
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfprcid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wftaskcod_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappuid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappversion_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappflduid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappfldversion_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfattid_Z", attributes);
            // The empty extra-types array and null root attribute leave the type's own XmlRoot in
            // force; only the ignore overrides and the namespace differ.
            oXmlSerializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state, every public serializable property is written, including Mode,
            // Initialized and all _Z values.
            oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // For example, includeHeader false sets OmitXmlDeclaration to true, so the string starts
         // directly with the root element.
         settings.OmitXmlDeclaration = !(includeHeader) ;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Maps the empty prefix to the target namespace, so elements are written in the default
         // namespace and carry no prefix.
         ns.Add(String.Empty, sNameSpace) ;
         oXmlSerializer.Serialize((XmlWriter) writer, (SdtTWFTaskDynAppMap)(this), ns);
         // The serializer leaves the stream positioned at its end, so it is rewound before the
         // reader copies the whole buffer into the result string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLSerialized = streamReader.ReadToEnd();
         stream.Close();
         return sXMLSerialized ;
      }

      /// <summary>
      /// Replaces this object's values with those parsed from an XML string produced in the same
      /// shape as ToXml; a blank or whitespace-only string leaves the object unchanged.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         SdtTWFTaskDynAppMap obj;
         if ( s.Trim().Length == 0 ) return;
         // The namespace is always "GXflow", so input written under another namespace by ToXml
         // does not bind here.
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader stringReader = new StringReader(s);
         obj = (SdtTWFTaskDynAppMap)(oXmlSerializer.Deserialize((TextReader) stringReader));
         stringReader.Close();
         // Values are copied through the public properties, so each key setter that sees a changed
         // value sets Mode to "INS" and clears the _Z values as a side effect.
         this.gxTpr_Wfprcid = obj.gxTpr_Wfprcid ;
         this.gxTpr_Wftaskcod = obj.gxTpr_Wftaskcod ;
         this.gxTpr_Wfdynappuid = obj.gxTpr_Wfdynappuid ;
         this.gxTpr_Wfdynappversion = obj.gxTpr_Wfdynappversion ;
         this.gxTpr_Wfdynappflduid = obj.gxTpr_Wfdynappflduid ;
         this.gxTpr_Wfdynappfldversion = obj.gxTpr_Wfdynappfldversion ;
         this.gxTpr_Wfattid = obj.gxTpr_Wfattid ;
         // Mode, Initialized and the _Z values are copied after the keys on purpose: this
         // overwrites the "INS" mode and the cleared _Z values that the key setters just produced,
         // so the parsed state is what remains.
         this.gxTpr_Mode = obj.gxTpr_Mode ;
         this.gxTpr_Initialized = obj.gxTpr_Initialized ;
         this.gxTpr_Wfprcid_Z = obj.gxTpr_Wfprcid_Z ;
         this.gxTpr_Wftaskcod_Z = obj.gxTpr_Wftaskcod_Z ;
         this.gxTpr_Wfdynappuid_Z = obj.gxTpr_Wfdynappuid_Z ;
         this.gxTpr_Wfdynappversion_Z = obj.gxTpr_Wfdynappversion_Z ;
         this.gxTpr_Wfdynappflduid_Z = obj.gxTpr_Wfdynappflduid_Z ;
         this.gxTpr_Wfdynappfldversion_Z = obj.gxTpr_Wfdynappfldversion_Z ;
         this.gxTpr_Wfattid_Z = obj.gxTpr_Wfattid_Z ;
         return  ;
      }

      /// <summary>
      /// Parses this object's child elements from the current reader position and returns a status:
      /// positive while reading succeeds, or the negative pass number at which an element was not
      /// recognised.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         // Starts at 1 (success), so an element with no children returns 1 with every field left
         // as it was.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // Only a complex element (IsSimple is 0) has children to read; the first Read moves onto
         // the first child.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader is back on a node named like the opening tag that is
            // not a start element (NodeType 1), i.e. the closing tag, or until a read error makes
            // the status zero or negative.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Cleared on every pass; the pass counts as failed unless at least one known
               // element below matches.
               readOk = (short)(0);
               // The checks are separate ifs in a fixed order, and each match calls Read, so a
               // single pass can take several consecutive fields when they arrive in this order,
               // and fewer when they arrive out of order.
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrcId") )
               {
                  // Numeric text is parsed with "." as the decimal separator and then cast; for
                  // example "42" gives 42.
                  gxTv_SdtTWFTaskDynAppMap_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // The field counts as read only if the status was still positive before this
                  // element; the following Read then updates the status.
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFTaskCod") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wftaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppUID") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappuid = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppVersion") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppFldUID") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppFldVersion") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFAttId") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfattid = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               // The state elements are accepted whenever they appear, so input written without
               // state simply leaves Mode, Initialized and the _Z fields unchanged.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Mode = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrcId_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFTaskCod_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppUID_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppVersion_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppFldUID_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFDynAppFldVersion_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFAttId_Z") )
               {
                  gxTv_SdtTWFTaskDynAppMap_Wfattid_Z = oReader.Value;
                  if ( ! ( GXSoapError <= 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes, not fields; this count gives the negative status when a pass
               // matches nothing.
               nOutParmCount = (short)(nOutParmCount+1);
               // No known element matched in this pass, for example an unexpected tag, so the tag
               // name and the raw XML at that point are added to the context's SOAP error text.
               if ( ( readOk == 0 ) )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // A failure on the third pass sets the status to -3, which is zero or below and
                  // so ends the loop.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Default overload, always writing the state fields as well.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
         return  ;
      }

      /// <summary>
      /// Writes this object as one element with a child element per field, using the type name and
      /// "GXflow" whenever the given name or namespace is blank.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // RTrim makes a name of only trailing spaces count as empty, so it also falls back to the
         // default.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFTaskDynAppMap";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // The marker is stripped before the namespace is compared below; for example
            // "[*:nosend]GXflow" becomes "GXflow", and then no child gets its own xmlns either.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted with StringUtil.Str at a width of 6 (4 for the short fields) and
         // no decimals, then trimmed, so 42 is written as "42".
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfprcid), 6, 0)));
         // When the effective namespace is not "GXflow", each child element is followed by an
         // xmlns attribute of "GXflow"; this check repeats after every element below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wftaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String values are right-trimmed only, so leading spaces are kept and trailing padding
         // is dropped.
         oWriter.WriteElement("WFDynAppUID", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfdynappuid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDynAppVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfdynappversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDynAppFldUID", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDynAppFldVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFAttId", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfattid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized and the _Z values are written only with state, in the same order that
         // readxml expects them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppUID_Z", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppFldUID_Z", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppFldVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFAttId_Z", StringUtil.RTrim( gxTv_SdtTWFTaskDynAppMap_Wfattid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the outer element that was opened with sName.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Default overload, always including the state fields in the JSON.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field as a named JSON property: first the six key fields and WFAttId, then the
      /// state fields only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFPrcId", gxTv_SdtTWFTaskDynAppMap_Wfprcid, false);
         AddObjectProperty("WFTaskCod", gxTv_SdtTWFTaskDynAppMap_Wftaskcod, false);
         AddObjectProperty("WFDynAppUID", gxTv_SdtTWFTaskDynAppMap_Wfdynappuid, false);
         AddObjectProperty("WFDynAppVersion", gxTv_SdtTWFTaskDynAppMap_Wfdynappversion, false);
         AddObjectProperty("WFDynAppFldUID", gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid, false);
         AddObjectProperty("WFDynAppFldVersion", gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion, false);
         AddObjectProperty("WFAttId", gxTv_SdtTWFTaskDynAppMap_Wfattid, false);
         // Without state, a reader of this JSON sees no Mode, Initialized or _Z values.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFTaskDynAppMap_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFTaskDynAppMap_Initialized, false);
            AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z, false);
            AddObjectProperty("WFTaskCod_Z", gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z, false);
            AddObjectProperty("WFDynAppUID_Z", gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z, false);
            AddObjectProperty("WFDynAppVersion_Z", gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z, false);
            AddObjectProperty("WFDynAppFldUID_Z", gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z, false);
            AddObjectProperty("WFDynAppFldVersion_Z", gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z, false);
            AddObjectProperty("WFAttId_Z", gxTv_SdtTWFTaskDynAppMap_Wfattid_Z, false);
         }
      }

      /// <summary>
      /// Key property: a set that changes the value marks the record as a new insert and clears
      /// every _Z value; setting the same value leaves all state alone. The other five key
      /// properties below follow the same rule.
      /// </summary>
      [SoapElement(ElementName="WFPrcId" )]
      [XmlElement(ElementName="WFPrcId"   )]
      public int gxTpr_Wfprcid
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfprcid ;
         }

         set {
            // For example, with a current value of 5, setting 5 changes nothing, while setting 6
            // sets Mode to "INS" and zeroes or empties all seven _Z fields before storing 6.
            if ( gxTv_SdtTWFTaskDynAppMap_Wfprcid != value )
            {
               // The mode is changed through the field directly, so it does not pass through the
               // gxTpr_Mode setter.
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wfprcid = (int)(value);
         }

      }

      [SoapElement(ElementName="WFTaskCod" )]
      [XmlElement(ElementName="WFTaskCod"   )]
      public short gxTpr_Wftaskcod
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wftaskcod ;
         }

         set {
            if ( gxTv_SdtTWFTaskDynAppMap_Wftaskcod != value )
            {
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wftaskcod = (short)(value);
         }

      }

      [SoapElement(ElementName="WFDynAppUID" )]
      [XmlElement(ElementName="WFDynAppUID"   )]
      public string gxTpr_Wfdynappuid
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappuid ;
         }

         set {
            // Strings are compared with StringUtil.StrCmp, and a non-zero result is what counts as
            // a change here.
            if ( StringUtil.StrCmp(gxTv_SdtTWFTaskDynAppMap_Wfdynappuid, value) != 0 )
            {
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wfdynappuid = (string)(value);
         }

      }

      [SoapElement(ElementName="WFDynAppVersion" )]
      [XmlElement(ElementName="WFDynAppVersion"   )]
      public int gxTpr_Wfdynappversion
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappversion ;
         }

         set {
            if ( gxTv_SdtTWFTaskDynAppMap_Wfdynappversion != value )
            {
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wfdynappversion = (int)(value);
         }

      }

      [SoapElement(ElementName="WFDynAppFldUID" )]
      [XmlElement(ElementName="WFDynAppFldUID"   )]
      public string gxTpr_Wfdynappflduid
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid ;
         }

         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid, value) != 0 )
            {
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid = (string)(value);
         }

      }

      [SoapElement(ElementName="WFDynAppFldVersion" )]
      [XmlElement(ElementName="WFDynAppFldVersion"   )]
      public int gxTpr_Wfdynappfldversion
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion ;
         }

         set {
            if ( gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion != value )
            {
               gxTv_SdtTWFTaskDynAppMap_Mode = "INS";
               this.gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( );
            }
            gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion = (int)(value);
         }

      }

      /// <summary>
      /// Unlike the six key properties, this setter leaves Mode and the _Z values untouched;
      /// WFAttId is not among the key columns in GetBCKey.
      /// </summary>
      [SoapElement(ElementName="WFAttId" )]
      [XmlElement(ElementName="WFAttId"   )]
      public string gxTpr_Wfattid
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfattid ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfattid = (string)(value);
         }

      }

      /// <summary>
      /// Plain accessor for the mode string; it is empty after construction and set to "INS" by any
      /// key change or by FromXml and readxml.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Mode ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Clearing the mode makes it the empty string, not null.
      /// </summary>
      public void gxTv_SdtTWFTaskDynAppMap_Mode_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Mode = "";
         return  ;
      }

      /// <summary>
      /// Always reports false, whatever the field holds; each other _IsNull method here behaves the
      /// same way.
      /// </summary>
      public bool gxTv_SdtTWFTaskDynAppMap_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Plain accessor without side effects; its value is carried only when state is included in
      /// XML or JSON.
      /// </summary>
      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Initialized ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Initialized_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties are plain accessors; only the key setters clear them as a group, and
      /// FromXml and readxml restore them from input.
      /// </summary>
      [SoapElement(ElementName="WFPrcId_Z" )]
      [XmlElement(ElementName="WFPrcId_Z"   )]
      public int gxTpr_Wfprcid_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z = (int)(value);
         }

      }

      /// <summary>
      /// Clearing sets 0 for numeric _Z fields and "" for string ones, which is how the key setters
      /// reset them.
      /// </summary>
      public void gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskCod_Z" )]
      [XmlElement(ElementName="WFTaskCod_Z"   )]
      public short gxTpr_Wftaskcod_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDynAppUID_Z" )]
      [XmlElement(ElementName="WFDynAppUID_Z"   )]
      public string gxTpr_Wfdynappuid_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDynAppVersion_Z" )]
      [XmlElement(ElementName="WFDynAppVersion_Z"   )]
      public int gxTpr_Wfdynappversion_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z = (int)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDynAppFldUID_Z" )]
      [XmlElement(ElementName="WFDynAppFldUID_Z"   )]
      public string gxTpr_Wfdynappflduid_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDynAppFldVersion_Z" )]
      [XmlElement(ElementName="WFDynAppFldVersion_Z"   )]
      public int gxTpr_Wfdynappfldversion_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z = (int)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFAttId_Z" )]
      [XmlElement(ElementName="WFAttId_Z"   )]
      public string gxTpr_Wfattid_Z
      {
         get {
            return gxTv_SdtTWFTaskDynAppMap_Wfattid_Z ;
         }

         set {
            gxTv_SdtTWFTaskDynAppMap_Wfattid_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_SetNull( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfattid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFTaskDynAppMap_Wfattid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string fields and sets up the transaction that Load and GetMessages use: finds
      /// the component instance, initializes it, binds this object to it, stores it, and puts it in
      /// insert mode.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFTaskDynAppMap_Wfdynappuid = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid = "";
         gxTv_SdtTWFTaskDynAppMap_Wfattid = "";
         gxTv_SdtTWFTaskDynAppMap_Mode = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z = "";
         gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z = "";
         gxTv_SdtTWFTaskDynAppMap_Wfattid_Z = "";
         sTagName = "";
         IGxSilentTrn obj ;
         // The instance is looked up by name and built with the current context, using the
         // assembly recorded by the constructor; the result is cast to IGxSilentTrn, so any other
         // type makes the cast throw.
         obj = (IGxSilentTrn) ClassLoader.FindInstance( "twftaskdynappmap",  "GXflow.Programs.twftaskdynappmap_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // Binds this object to the transaction, so the transaction works on these fields.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // A newly bound transaction starts in "INS" mode, while the Mode field here stays empty
         // until a key change or an input sets it.
         obj.SetMode("INS");
      }

      short gxTv_SdtTWFTaskDynAppMap_Wftaskcod ;
      private short gxTv_SdtTWFTaskDynAppMap_Initialized ;
      private short gxTv_SdtTWFTaskDynAppMap_Wftaskcod_Z ;
      /// <summary>
      /// Per-pass flag in readxml: 1 once some known element in the pass was read while the status
      /// was still positive.
      /// </summary>
      private short readOk ;
      /// <summary>
      /// Number of readxml passes so far; negated, it becomes the error status.
      /// </summary>
      private short nOutParmCount ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfprcid ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfdynappversion ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfprcid_Z ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfdynappversion_Z ;
      private int gxTv_SdtTWFTaskDynAppMap_Wfdynappfldversion_Z ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfdynappuid ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfattid ;
      /// <summary>
      /// Mode string shared by the key setters, FromXml, readxml, writexml and ToJSON; the key
      /// setters write "INS" into it.
      /// </summary>
      private string gxTv_SdtTWFTaskDynAppMap_Mode ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfdynappuid_Z ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfdynappflduid_Z ;
      private string gxTv_SdtTWFTaskDynAppMap_Wfattid_Z ;
      /// <summary>
      /// Name of the element that readxml entered; the loop ends when the reader returns to a
      /// closing node of this name.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// Set only by the context constructor and read by initialize when locating the transaction
      /// type.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;
      #pragma warning restore 1591
   }
}
