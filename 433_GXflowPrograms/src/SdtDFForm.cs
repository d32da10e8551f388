/*
 * Holds one DFForm record, keyed by the integer pair DFFormId and DFFormVer, as a
 * business-component data object whose loads and messages are served by a "dfform_bc" transaction.
 * That transaction is found by name and linked to this object in initialize(), which only the
 * context constructor runs. The record can be written and read as XML in two ways: through
 * XmlSerializer in ToXml/FromXml, or through the GeneXus reader and writer in readxml/writexml. It
 * can also be written as JSON. Besides the ten data values, it carries Mode, Initialized, a _Z
 * copy of each data value and two _N flags; the includeState switches add or drop all of these
 * together. Changing either key through its property sets Mode to "INS" and clears every _Z copy.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// The XmlRoot and XmlType attributes fix the element and type name "DFForm" in namespace
   /// "GXflow", and XmlSerializerFormat makes WCF use XmlSerializer for this type. The class
   /// inherits the silent-transaction SDT base and carries the session-state marker interface.
   /// </summary>
   [XmlRoot(ElementName="DFForm")]
   [XmlType(TypeName="DFForm" , Namespace="GXflow")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDFForm : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer uses this constructor, for example inside FromXml. It only sets the string
      /// fields to "". It does not call initialize(), so no transaction is attached, DFFormRunDLT
      /// keeps the bool default false, and context stays unset.
      /// </summary>
      public SdtDFForm( )
      {
         /* Constructor for serialization */
         gxTv_SdtDFForm_Dfformname = "";
         gxTv_SdtDFForm_Dfformprefix = "";
         gxTv_SdtDFForm_Dfformhelpurl = "";
         gxTv_SdtDFForm_Mode = "";
         gxTv_SdtDFForm_Dfformname_Z = "";
         gxTv_SdtDFForm_Dfformprefix_Z = "";
         gxTv_SdtDFForm_Dfformhelpurl_Z = "";
      }

      /// <summary>
      /// This is the working constructor. It stores the context and then runs initialize(), which
      /// creates and links the business-component transaction that Load and GetMessages later read
      /// through getTransaction().
      /// </summary>
      public SdtDFForm( IGxContext context )
      {
         this.context = context;
         // Capture the calling assembly before initialize() runs, because initialize() passes it
         // to ClassLoader.FindInstance to locate the transaction class.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// This static table is shared by every instance and created on the first JsonMap call.
      /// Nothing in this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON name in the shared table. A key with no entry gives null, because a
      /// Hashtable indexer returns null for a missing key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Asks the attached transaction to load the record with this key. The caller must have used
      /// the context constructor, since only initialize() sets the transaction.
      /// </summary>
      public void Load( int AV113DFFormId ,
                        int AV114DFFormVer )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key values go in the same order as GetBCKey declares them: DFFormId first, then
         // DFFormVer.
         obj.LoadKey(new Object[] {(int)AV113DFFormId,(int)AV114DFFormVer});
         return  ;
      }

      /// <summary>
      /// Describes the composite key as name/type pairs, in the order Load passes the values:
      /// DFFormId then DFFormVer, both int.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"DFFormId", typeof(int)}, new Object[]{"DFFormVer", typeof(int)}});
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message
      /// objects, keeping each entry's id, text and type. An empty list gives an empty collection.
      /// </summary>
      public override GeneXus.Utils.IGxCollection GetMessages( )
      {
         short  sIdx = 1;
         GeneXus.Utils.IGxCollection oTrnMsgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message sdtTrnMsg;
         IGxSilentTrn obj ;
         obj = getTransaction();
         GeneXus.Application.msglist sdtMSGList = obj.GetMessages();
         // The message list is indexed from 1, so the loop runs from 1 to ItemCount inclusive.
         // With 3 messages it reads items 1, 2 and 3.
         while ( sIdx <= sdtMSGList.ItemCount )
         {
            sdtTrnMsg = new SdtMessages_Message(context);
            sdtTrnMsg.gxTpr_Id = sdtMSGList.getItemValue(sIdx);
            sdtTrnMsg.gxTpr_Description = sdtMSGList.getItemText(sIdx);
            sdtTrnMsg.gxTpr_Type = sdtMSGList.getItemType(sIdx);
            oTrnMsgs.Add(sdtTrnMsg, 0);
            sIdx = (short)(sIdx+1);
         }
         return oTrnMsgs ;
      }

      /// <summary>
      /// Builds name/value metadata for this component: its name, the key fields and the allowed
      /// operations, each value stored as text.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "DFForm");
         metadata.Set("BT", "DFForm");
         // The key lists are stored as JSON-array text. PK and PKAssigned name the same two
         // fields.
         metadata.Set("PK", "[ \"DFFormId\",\"DFFormVer\" ]");
         metadata.Set("PKAssigned", "[ \"DFFormId\",\"DFFormVer\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      #region Xml

      /// <summary>
      /// Serializes this object with XmlSerializer into a string. includeHeader decides whether an
      /// XML declaration is written. When includeState is false, the state members are left out, so
      /// only the ten data values appear.
      /// </summary>
      public override string ToXml(bool includeHeader ,
                                   bool includeState ,
                                   String name ,
                                   String sNameSpace )
      {
         String sXml;
         XmlSerializer xmlSerializer;
         // Without state, each Mode, Initialized, _Z and _N property gets an XmlIgnore override,
         // so the serializer skips exactly the members that writexml also writes only under
         // sIncludeState.
         if ( ! includeState )
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            // One XmlAttributes object with XmlIgnore set is shared by all these overrides. Adding
            // a new state property means adding its name here as well, or it will appear in
            // stateless output.
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformver_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformguid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformname_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformact_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformpmtwth_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformpmthgh_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformprefix_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformhelpurl_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformrundlt_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformpmtwth_N", attributes);
            overrides.Add(this.GetType(), "gxTpr_Dfformpmthgh_N", attributes);
            // An empty extra-types array and a null root mean the serializer uses the type's own
            // XmlRoot, under the given default namespace.
            xmlSerializer = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
         }
         else
         {
            xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
         // With includeHeader false the writer omits the "<?xml ...?>" declaration.
         writerSettings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, writerSettings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add( "", sNameSpace );
         xmlSerializer.Serialize( xmlWriter, this, ns);
         // Rewind the memory stream to its start so the StreamReader reads the whole written
         // document.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
         sXml = streamReader.ReadToEnd();
         stream.Close();
         return  sXml ;
      }

      /// <summary>
      /// Fills this object from XML made by ToXml. The name argument is not used. Blank or
      /// whitespace-only input leaves every field unchanged.
      /// </summary>
      public override void FromXml(string s ,
                                   string name )
      {
         // RTrim lets a string of only trailing blanks count as empty, so nothing is deserialized.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( s)) )
         {
            return  ;
         }
         SdtDFForm obj;
         // Deserialization always uses namespace "GXflow", whatever namespace was used when the
         // XML was written.
         XmlSerializer deserializer = new XmlSerializer( this.GetType(), "GXflow");
         System.IO.TextReader reader = new System.IO.StringReader(s);
         obj = (SdtDFForm)deserializer.Deserialize( reader);
         reader.Close();
         // Values go in through the public setters, and the order matters. The two key setters can
         // set Mode to "INS" and clear the _Z fields, so the keys are copied first and Mode and
         // the _Z values are copied afterwards to overwrite that side effect.
         gxTpr_Dfformid = obj.gxTpr_Dfformid ;
         gxTpr_Dfformver = obj.gxTpr_Dfformver ;
         gxTpr_Dfformguid = obj.gxTpr_Dfformguid ;
         gxTpr_Dfformname = obj.gxTpr_Dfformname ;
         gxTpr_Dfformact = obj.gxTpr_Dfformact ;
         gxTpr_Dfformpmtwth = obj.gxTpr_Dfformpmtwth ;
         gxTpr_Dfformpmthgh = obj.gxTpr_Dfformpmthgh ;
         gxTpr_Dfformprefix = obj.gxTpr_Dfformprefix ;
         gxTpr_Dfformhelpurl = obj.gxTpr_Dfformhelpurl ;
         gxTpr_Dfformrundlt = obj.gxTpr_Dfformrundlt ;
         // Mode is copied after both keys so that the "INS" set by a changed key does not replace
         // the deserialized Mode.
         gxTpr_Mode = obj.gxTpr_Mode ;
         gxTpr_Initialized = obj.gxTpr_Initialized ;
         gxTpr_Dfformid_Z = obj.gxTpr_Dfformid_Z ;
         gxTpr_Dfformver_Z = obj.gxTpr_Dfformver_Z ;
         gxTpr_Dfformguid_Z = obj.gxTpr_Dfformguid_Z ;
         gxTpr_Dfformname_Z = obj.gxTpr_Dfformname_Z ;
         gxTpr_Dfformact_Z = obj.gxTpr_Dfformact_Z ;
         gxTpr_Dfformpmtwth_Z = obj.gxTpr_Dfformpmtwth_Z ;
         gxTpr_Dfformpmthgh_Z = obj.gxTpr_Dfformpmthgh_Z ;
         gxTpr_Dfformprefix_Z = obj.gxTpr_Dfformprefix_Z ;
         gxTpr_Dfformhelpurl_Z = obj.gxTpr_Dfformhelpurl_Z ;
         gxTpr_Dfformrundlt_Z = obj.gxTpr_Dfformrundlt_Z ;
         // The _N flags are copied last because the DFFormPmtWth and DFFormPmtHgh setters above
         // reset them to 0.
         gxTpr_Dfformpmtwth_N = obj.gxTpr_Dfformpmtwth_N ;
         gxTpr_Dfformpmthgh_N = obj.gxTpr_Dfformpmthgh_N ;
         return  ;
      }

      /// <summary>
      /// Reads the child elements of the current element into the fields, matching each child by
      /// its local name. The result is positive on success. A negative result is minus the pass
      /// count at which an element was not recognized, and the error text is appended to
      /// context.sSOAPErrMsg.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         // Remember the start tag's name, so the loop can tell when it reaches the matching end
         // tag.
         sTagName = oReader.Name;
         // When the reader reports a simple element, no children are read and the result stays 1.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keep reading until an end tag with the start tag's name is reached. A start element
            // (NodeType 1) with the same name keeps the loop going. The loop also stops as soon as
            // GXSoapError is 0 or negative.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk starts at 0 on each pass, and any recognized element sets it to 1.
               readOk = 0;
               // These ifs are not else-ifs. After a match the reader moves on, so the following
               // ifs can match the next sibling within the same pass, provided it comes later in
               // this order.
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormId") == 0 )
               {
                  // Numbers are parsed with "." as the decimal separator and then cast to int.
                  gxTv_SdtDFForm_Dfformid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormVer") == 0 )
               {
                  gxTv_SdtDFForm_Dfformver = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormGuid") == 0 )
               {
                  // The text is converted to a Guid through StringUtil.StrToGuid.
                  gxTv_SdtDFForm_Dfformguid = StringUtil.StrToGuid( oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormName") == 0 )
               {
                  gxTv_SdtDFForm_Dfformname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormAct") == 0 )
               {
                  // Only the exact texts "true" or "1" give true. Any other value, including an
                  // empty one, gives false.
                  gxTv_SdtDFForm_Dfformact = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtWth") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmtwth = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtHgh") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmthgh = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPrefix") == 0 )
               {
                  gxTv_SdtDFForm_Dfformprefix = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormHelpURL") == 0 )
               {
                  gxTv_SdtDFForm_Dfformhelpurl = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormRunDLT") == 0 )
               {
                  gxTv_SdtDFForm_Dfformrundlt = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtDFForm_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  // Initialized is parsed like the other numbers but stored as a short.
                  gxTv_SdtDFForm_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormId_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormVer_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormGuid_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformguid_Z = StringUtil.StrToGuid( oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormName_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormAct_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformact_Z = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtWth_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmtwth_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtHgh_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmthgh_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPrefix_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformprefix_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormHelpURL_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformhelpurl_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormRunDLT_Z") == 0 )
               {
                  gxTv_SdtDFForm_Dfformrundlt_Z = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtWth_N") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmtwth_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DFFormPmtHgh_N") == 0 )
               {
                  gxTv_SdtDFForm_Dfformpmthgh_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts the passes through the loop. The count becomes the size of the negative
               // error code.
               nOutParmCount = (short)(nOutParmCount+1);
               // If no name matched on this pass, the unknown element's raw XML is appended to the
               // error text.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
                  // Example: if the third pass finds an unknown element, nOutParmCount is 3 and
                  // the result is -3, which ends the loop.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // The caller gets either the last Read() result or the negative code set above.
         return GXSoapError ;
      }

      /// <summary>
      /// Writes the element with state included, which matches the no-argument ToJSON.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as one element with a child element per field. The state children
      /// (Mode, Initialized, _Z, _N) are written only when sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name defaults to "DFForm" and a blank namespace defaults to "GXflow".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DFForm";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that begins with the 10-character "[*:nosend]" suppresses the xmlns
         // attribute on the root, and the rest of the text is used for the comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Example: "[*:nosend]GXflow" has length 16, and Right(…, 6) leaves "GXflow". No xmlns
            // is then written on the root or on any child.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Integers are written by StringUtil.Str with length 6 and 0 decimals, and Trim removes
         // the padding.
         oWriter.WriteElement("DFFormId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformid), 6, 0)));
         // When the working namespace is not "GXflow", each child element is given xmlns="GXflow"
         // so that its fields stay in that namespace.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformver), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The Guid is written in its ToString() form, which is what StrToGuid reads back in
         // readxml.
         oWriter.WriteElement("DFFormGuid", StringUtil.RTrim( gxTv_SdtDFForm_Dfformguid.ToString()));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormName", StringUtil.RTrim( gxTv_SdtDFForm_Dfformname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Bools are written through StringUtil.BoolToStr. readxml treats only "true" or "1" as
         // true.
         oWriter.WriteElement("DFFormAct", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFForm_Dfformact)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormPmtWth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmtwth), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormPmtHgh", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmthgh), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormPrefix", StringUtil.RTrim( gxTv_SdtDFForm_Dfformprefix));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormHelpURL", StringUtil.RTrim( gxTv_SdtDFForm_Dfformhelpurl));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DFFormRunDLT", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFForm_Dfformrundlt)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The same state set that ToXml drops when includeState is false.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFForm_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformver_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormGuid_Z", StringUtil.RTrim( gxTv_SdtDFForm_Dfformguid_Z.ToString()));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormName_Z", StringUtil.RTrim( gxTv_SdtDFForm_Dfformname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormAct_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFForm_Dfformact_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormPmtWth_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmtwth_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormPmtHgh_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmthgh_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormPrefix_Z", StringUtil.RTrim( gxTv_SdtDFForm_Dfformprefix_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormHelpURL_Z", StringUtil.RTrim( gxTv_SdtDFForm_Dfformhelpurl_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormRunDLT_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFForm_Dfformrundlt_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flags are written with length 1, while Initialized uses length 4.
            oWriter.WriteElement("DFFormPmtWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmtwth_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("DFFormPmtHgh_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFForm_Dfformpmthgh_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// The default JSON output includes the state properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field as a JSON property under the same names used in the XML. The state
      /// properties are added only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DFFormId", gxTv_SdtDFForm_Dfformid, false);
         AddObjectProperty("DFFormVer", gxTv_SdtDFForm_Dfformver, false);
         AddObjectProperty("DFFormGuid", gxTv_SdtDFForm_Dfformguid, false);
         AddObjectProperty("DFFormName", gxTv_SdtDFForm_Dfformname, false);
         AddObjectProperty("DFFormAct", gxTv_SdtDFForm_Dfformact, false);
         AddObjectProperty("DFFormPmtWth", gxTv_SdtDFForm_Dfformpmtwth, false);
         AddObjectProperty("DFFormPmtHgh", gxTv_SdtDFForm_Dfformpmthgh, false);
         AddObjectProperty("DFFormPrefix", gxTv_SdtDFForm_Dfformprefix, false);
         AddObjectProperty("DFFormHelpURL", gxTv_SdtDFForm_Dfformhelpurl, false);
         AddObjectProperty("DFFormRunDLT", gxTv_SdtDFForm_Dfformrundlt, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtDFForm_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtDFForm_Initialized, false);
            AddObjectProperty("DFFormId_Z", gxTv_SdtDFForm_Dfformid_Z, false);
            AddObjectProperty("DFFormVer_Z", gxTv_SdtDFForm_Dfformver_Z, false);
            AddObjectProperty("DFFormGuid_Z", gxTv_SdtDFForm_Dfformguid_Z, false);
            AddObjectProperty("DFFormName_Z", gxTv_SdtDFForm_Dfformname_Z, false);
            AddObjectProperty("DFFormAct_Z", gxTv_SdtDFForm_Dfformact_Z, false);
            AddObjectProperty("DFFormPmtWth_Z", gxTv_SdtDFForm_Dfformpmtwth_Z, false);
            AddObjectProperty("DFFormPmtHgh_Z", gxTv_SdtDFForm_Dfformpmthgh_Z, false);
            AddObjectProperty("DFFormPrefix_Z", gxTv_SdtDFForm_Dfformprefix_Z, false);
            AddObjectProperty("DFFormHelpURL_Z", gxTv_SdtDFForm_Dfformhelpurl_Z, false);
            AddObjectProperty("DFFormRunDLT_Z", gxTv_SdtDFForm_Dfformrundlt_Z, false);
            AddObjectProperty("DFFormPmtWth_N", gxTv_SdtDFForm_Dfformpmtwth_N, false);
            AddObjectProperty("DFFormPmtHgh_N", gxTv_SdtDFForm_Dfformpmthgh_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Each property's SoapElement and XmlElement give its element name, and XmlSerializer uses
      /// these names in ToXml and FromXml.
      /// </summary>
      [ SoapElement( ElementName = "DFFormId" )]
      [ XmlElement( ElementName = "DFFormId"   )]
      public int gxTpr_Dfformid
      {
         get {
            return gxTv_SdtDFForm_Dfformid ;
         }

         // Assigning a DFFormId different from the current one sets Mode to "INS" and clears all
         // ten _Z fields. Assigning the same value changes nothing but the field.
         set {
            if ( gxTv_SdtDFForm_Dfformid != value )
            {
               // Example: changing DFFormId from 5 to 7 sets Mode to "INS", and every _Z field
               // goes back to 0, "", Guid.Empty or false.
               gxTv_SdtDFForm_Mode = "INS";
               this.gxTv_SdtDFForm_Dfformid_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformver_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformguid_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformname_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformact_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformpmtwth_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformpmthgh_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformprefix_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformhelpurl_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformrundlt_Z_SetNull( );
            }
            // The new value is stored after the reset, whether or not it changed.
            gxTv_SdtDFForm_Dfformid = value;
         }

      }

      [ SoapElement( ElementName = "DFFormVer" )]
      [ XmlElement( ElementName = "DFFormVer"   )]
      public int gxTpr_Dfformver
      {
         get {
            return gxTv_SdtDFForm_Dfformver ;
         }

         // Same rule as DFFormId: a changed version sets Mode to "INS" and clears the ten _Z
         // fields.
         set {
            if ( gxTv_SdtDFForm_Dfformver != value )
            {
               gxTv_SdtDFForm_Mode = "INS";
               this.gxTv_SdtDFForm_Dfformid_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformver_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformguid_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformname_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformact_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformpmtwth_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformpmthgh_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformprefix_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformhelpurl_Z_SetNull( );
               this.gxTv_SdtDFForm_Dfformrundlt_Z_SetNull( );
            }
            gxTv_SdtDFForm_Dfformver = value;
         }

      }

      /// <summary>
      /// Unlike the two keys, the other data setters only store the value and leave Mode and the _Z
      /// fields alone.
      /// </summary>
      [ SoapElement( ElementName = "DFFormGuid" )]
      [ XmlElement( ElementName = "DFFormGuid"   )]
      public Guid gxTpr_Dfformguid
      {
         get {
            return gxTv_SdtDFForm_Dfformguid ;
         }

         set {
            gxTv_SdtDFForm_Dfformguid = (Guid)(value);
         }

      }

      [ SoapElement( ElementName = "DFFormName" )]
      [ XmlElement( ElementName = "DFFormName"   )]
      public string gxTpr_Dfformname
      {
         get {
            return gxTv_SdtDFForm_Dfformname ;
         }

         set {
            gxTv_SdtDFForm_Dfformname = (string)(value);
         }

      }

      [ SoapElement( ElementName = "DFFormAct" )]
      [ XmlElement( ElementName = "DFFormAct"   )]
      public bool gxTpr_Dfformact
      {
         get {
            return gxTv_SdtDFForm_Dfformact ;
         }

         set {
            gxTv_SdtDFForm_Dfformact = (bool)(value);
         }

      }

      /// <summary>
      /// Any assignment, including 0, clears the DFFormPmtWth_N flag.
      /// </summary>
      [ SoapElement( ElementName = "DFFormPmtWth" )]
      [ XmlElement( ElementName = "DFFormPmtWth"   )]
      public int gxTpr_Dfformpmtwth
      {
         get {
            return gxTv_SdtDFForm_Dfformpmtwth ;
         }

         set {
            gxTv_SdtDFForm_Dfformpmtwth_N = 0;
            gxTv_SdtDFForm_Dfformpmtwth = (int)(value);
         }

      }

      /// <summary>
      /// Sets DFFormPmtWth_N to 1 and the value to 0. The property setter is what clears the flag
      /// again.
      /// </summary>
      public void gxTv_SdtDFForm_Dfformpmtwth_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmtwth_N = 1;
         gxTv_SdtDFForm_Dfformpmtwth = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmtwth_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pattern as DFFormPmtWth, with the DFFormPmtHgh_N flag.
      /// </summary>
      [ SoapElement( ElementName = "DFFormPmtHgh" )]
      [ XmlElement( ElementName = "DFFormPmtHgh"   )]
      public int gxTpr_Dfformpmthgh
      {
         get {
            return gxTv_SdtDFForm_Dfformpmthgh ;
         }

         set {
            // Any assignment clears DFFormPmtHgh_N, so FromXml has to copy that flag after this
            // property.
            gxTv_SdtDFForm_Dfformpmthgh_N = 0;
            gxTv_SdtDFForm_Dfformpmthgh = (int)(value);
         }

      }

      /// <summary>
      /// Sets DFFormPmtHgh_N to 1 and the value to 0.
      /// </summary>
      public void gxTv_SdtDFForm_Dfformpmthgh_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmthgh_N = 1;
         gxTv_SdtDFForm_Dfformpmthgh = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmthgh_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormPrefix" )]
      [ XmlElement( ElementName = "DFFormPrefix"   )]
      public string gxTpr_Dfformprefix
      {
         get {
            return gxTv_SdtDFForm_Dfformprefix ;
         }

         set {
            gxTv_SdtDFForm_Dfformprefix = (string)(value);
         }

      }

      [ SoapElement( ElementName = "DFFormHelpURL" )]
      [ XmlElement( ElementName = "DFFormHelpURL"   )]
      public string gxTpr_Dfformhelpurl
      {
         get {
            return gxTv_SdtDFForm_Dfformhelpurl ;
         }

         set {
            gxTv_SdtDFForm_Dfformhelpurl = (string)(value);
         }

      }

      [ SoapElement( ElementName = "DFFormRunDLT" )]
      [ XmlElement( ElementName = "DFFormRunDLT"   )]
      public bool gxTpr_Dfformrundlt
      {
         get {
            return gxTv_SdtDFForm_Dfformrundlt ;
         }

         set {
            gxTv_SdtDFForm_Dfformrundlt = (bool)(value);
         }

      }

      /// <summary>
      /// Mode is set to "INS" by initialize() and by a changed key. This setter stores any text
      /// without checking it.
      /// </summary>
      [ SoapElement( ElementName = "Mode" )]
      [ XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtDFForm_Mode ;
         }

         set {
            gxTv_SdtDFForm_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Sets Mode to "", the same value the constructors start with.
      /// </summary>
      public void gxTv_SdtDFForm_Mode_SetNull( )
      {
         gxTv_SdtDFForm_Mode = "";
         return  ;
      }

      public bool gxTv_SdtDFForm_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Initialized is a short that is only stored, serialized and parsed in this class.
      /// </summary>
      [ SoapElement( ElementName = "Initialized" )]
      [ XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtDFForm_Initialized ;
         }

         set {
            gxTv_SdtDFForm_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtDFForm_Initialized_SetNull( )
      {
         gxTv_SdtDFForm_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties are plain storage. Their only side effect in this class is being reset
      /// by the key setters.
      /// </summary>
      [ SoapElement( ElementName = "DFFormId_Z" )]
      [ XmlElement( ElementName = "DFFormId_Z"   )]
      public int gxTpr_Dfformid_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformid_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformid_Z = (int)(value);
         }

      }

      /// <summary>
      /// Each _Z SetNull puts its field back to the type's empty value: 0, "", Guid.Empty or false.
      /// </summary>
      public void gxTv_SdtDFForm_Dfformid_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformid_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormVer_Z" )]
      [ XmlElement( ElementName = "DFFormVer_Z"   )]
      public int gxTpr_Dfformver_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformver_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformver_Z = (int)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformver_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformver_Z = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformver_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormGuid_Z" )]
      [ XmlElement( ElementName = "DFFormGuid_Z"   )]
      public Guid gxTpr_Dfformguid_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformguid_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformguid_Z = (Guid)(value);
         }

      }

      /// <summary>
      /// Guid.Empty is the cleared value for the Guid copy.
      /// </summary>
      public void gxTv_SdtDFForm_Dfformguid_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformguid_Z = System.Guid.Empty;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformguid_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormName_Z" )]
      [ XmlElement( ElementName = "DFFormName_Z"   )]
      public string gxTpr_Dfformname_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformname_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformname_Z = (string)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformname_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformname_Z = "";
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformname_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormAct_Z" )]
      [ XmlElement( ElementName = "DFFormAct_Z"   )]
      public bool gxTpr_Dfformact_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformact_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformact_Z = (bool)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformact_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformact_Z = false;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformact_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormPmtWth_Z" )]
      [ XmlElement( ElementName = "DFFormPmtWth_Z"   )]
      public int gxTpr_Dfformpmtwth_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformpmtwth_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformpmtwth_Z = (int)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformpmtwth_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmtwth_Z = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmtwth_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormPmtHgh_Z" )]
      [ XmlElement( ElementName = "DFFormPmtHgh_Z"   )]
      public int gxTpr_Dfformpmthgh_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformpmthgh_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformpmthgh_Z = (int)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformpmthgh_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmthgh_Z = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmthgh_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormPrefix_Z" )]
      [ XmlElement( ElementName = "DFFormPrefix_Z"   )]
      public string gxTpr_Dfformprefix_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformprefix_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformprefix_Z = (string)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformprefix_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformprefix_Z = "";
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformprefix_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormHelpURL_Z" )]
      [ XmlElement( ElementName = "DFFormHelpURL_Z"   )]
      public string gxTpr_Dfformhelpurl_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformhelpurl_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformhelpurl_Z = (string)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformhelpurl_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformhelpurl_Z = "";
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformhelpurl_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormRunDLT_Z" )]
      [ XmlElement( ElementName = "DFFormRunDLT_Z"   )]
      public bool gxTpr_Dfformrundlt_Z
      {
         get {
            return gxTv_SdtDFForm_Dfformrundlt_Z ;
         }

         set {
            gxTv_SdtDFForm_Dfformrundlt_Z = (bool)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformrundlt_Z_SetNull( )
      {
         gxTv_SdtDFForm_Dfformrundlt_Z = false;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformrundlt_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _N properties expose the flags that the DFFormPmtWth and DFFormPmtHgh setters and
      /// SetNull methods change.
      /// </summary>
      [ SoapElement( ElementName = "DFFormPmtWth_N" )]
      [ XmlElement( ElementName = "DFFormPmtWth_N"   )]
      public short gxTpr_Dfformpmtwth_N
      {
         get {
            return gxTv_SdtDFForm_Dfformpmtwth_N ;
         }

         set {
            gxTv_SdtDFForm_Dfformpmtwth_N = (short)(value);
         }

      }

      /// <summary>
      /// Sets the flag itself to 0 and does not touch DFFormPmtWth.
      /// </summary>
      public void gxTv_SdtDFForm_Dfformpmtwth_N_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmtwth_N = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmtwth_N_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "DFFormPmtHgh_N" )]
      [ XmlElement( ElementName = "DFFormPmtHgh_N"   )]
      public short gxTpr_Dfformpmthgh_N
      {
         get {
            return gxTv_SdtDFForm_Dfformpmthgh_N ;
         }

         set {
            gxTv_SdtDFForm_Dfformpmthgh_N = (short)(value);
         }

      }

      public void gxTv_SdtDFForm_Dfformpmthgh_N_SetNull( )
      {
         gxTv_SdtDFForm_Dfformpmthgh_N = 0;
         return  ;
      }

      public bool gxTv_SdtDFForm_Dfformpmthgh_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets the defaults and then attaches the business-component transaction. The context
      /// constructor calls it, after context and constructorCallingAssembly are set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDFForm_Dfformname = "";
         gxTv_SdtDFForm_Dfformprefix = "";
         gxTv_SdtDFForm_Dfformhelpurl = "";
         gxTv_SdtDFForm_Mode = "";
         gxTv_SdtDFForm_Dfformname_Z = "";
         gxTv_SdtDFForm_Dfformprefix_Z = "";
         gxTv_SdtDFForm_Dfformhelpurl_Z = "";
         gxTv_SdtDFForm_Dfformguid = System.Guid.Empty;
         // DFFormRunDLT defaults to true here. The parameterless constructor leaves it false.
         gxTv_SdtDFForm_Dfformrundlt = true;
         gxTv_SdtDFForm_Dfformguid_Z = System.Guid.Empty;
         sTagName = "";
         IGxSilentTrn obj ;
         // Finds the "GXflow.Programs.dfform_bc" class by name, passing the current context to its
         // constructor and searching from the stored calling assembly.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "dfform","GXflow.Programs.dfform_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // Links the transaction back to this object before it is stored with setTransaction, so
         // later calls through getTransaction() work on this object.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The transaction starts in "INS" mode.
         obj.SetMode( "INS");
         return  ;
      }

      #endregion

      /// <summary>
      /// Fields written by the property setters and read by the serializers. The _N flags are 0
      /// after a value is set and 1 after SetNull.
      /// </summary>
      private short gxTv_SdtDFForm_Initialized ;
      private short gxTv_SdtDFForm_Dfformpmtwth_N ;
      private short gxTv_SdtDFForm_Dfformpmthgh_N ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state used only during one readxml call.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private int gxTv_SdtDFForm_Dfformid ;
      private int gxTv_SdtDFForm_Dfformver ;
      private int gxTv_SdtDFForm_Dfformpmtwth ;
      private int gxTv_SdtDFForm_Dfformpmthgh ;
      /// <summary>
      /// The _Z fields are reset together by the two key setters and are serialized only when state
      /// is included.
      /// </summary>
      private int gxTv_SdtDFForm_Dfformid_Z ;
      private int gxTv_SdtDFForm_Dfformver_Z ;
      private int gxTv_SdtDFForm_Dfformpmtwth_Z ;
      private int gxTv_SdtDFForm_Dfformpmthgh_Z ;
      private string gxTv_SdtDFForm_Dfformname ;
      private string gxTv_SdtDFForm_Mode ;
      private string gxTv_SdtDFForm_Dfformname_Z ;
      /// <summary>
      /// The start tag's name during readxml. initialize() resets it to "".
      /// </summary>
      private string sTagName ;
      private bool gxTv_SdtDFForm_Dfformact ;
      private bool gxTv_SdtDFForm_Dfformrundlt ;
      private bool gxTv_SdtDFForm_Dfformact_Z ;
      private bool gxTv_SdtDFForm_Dfformrundlt_Z ;
      private string gxTv_SdtDFForm_Dfformprefix ;
      private string gxTv_SdtDFForm_Dfformhelpurl ;
      private string gxTv_SdtDFForm_Dfformprefix_Z ;
      private string gxTv_SdtDFForm_Dfformhelpurl_Z ;
      private Guid gxTv_SdtDFForm_Dfformguid ;
      private Guid gxTv_SdtDFForm_Dfformguid_Z ;
      /// <summary>
      /// The assembly that called the context constructor, which initialize() uses when loading the
      /// transaction class.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;
   }

}
