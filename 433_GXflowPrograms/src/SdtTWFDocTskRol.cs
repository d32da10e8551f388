/*
 * Holds one TWFDocTskRol record: five key fields, three text fields and a Level1 child collection,
 * plus the state the transaction object works with, namely a Mode string, an Initialized flag, a
 * _Z field for each value and _N flags for two of the text fields. The context constructor runs
 * initialize, which creates the twfdoctskrol_bc transaction through ClassLoader, binds it to this
 * object and puts it in INS mode; Load and GetMessages then go through that transaction. The same
 * data is written and read as XML in two ways (ToXml/FromXml with XmlSerializer, writexml/readxml
 * with the GXXML reader and writer) and as JSON through ToJSON, and each of these can leave the
 * state fields out. Assigning a different value to any key property switches the record and every
 * Level1 item back to INS and clears the _Z fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Cryptography;
namespace GXflow.Programs
{
   /// <summary>
   /// Root element and type name are both TWFDocTskRol in the GXflow namespace; XmlInclude
   /// registers the Level1 item type so XmlSerializer can handle the items of the Level1 array.
   /// </summary>
   [XmlRoot(ElementName="TWFDocTskRol")]
   [XmlInclude( typeof(SdtTWFDocTskRol_Level1Item ))]
   [XmlType(TypeName="TWFDocTskRol" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFDocTskRol : GxSilentTrnSdt, 
      System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Public parameterless constructor, which XmlSerializer requires when it creates instances,
      /// as in FromXml. It only sets the string fields to empty rather than null and neither
      /// assigns context nor runs initialize, so no transaction object is attached to an instance
      /// made this way.
      /// </summary>
      public SdtTWFDocTskRol( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc = "";

         gxTv_SdtTWFDocTskRol_Wfprcname = "";

         gxTv_SdtTWFDocTskRol_Wfttaskname = "";

         gxTv_SdtTWFDocTskRol_Mode = "";

         gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z = "";

         gxTv_SdtTWFDocTskRol_Wfprcname_Z = "";

         gxTv_SdtTWFDocTskRol_Wfttaskname_Z = "";

      }

      /// <summary>
      /// Builds a working instance: stores the context, records the assembly that called this
      /// constructor, then runs initialize, which needs both of those values.
      /// </summary>
      public SdtTWFDocTskRol( IGxContext context )
      {
         this.context = context;
         // Must be captured before initialize runs, because initialize passes it to
         // ClassLoader.FindInstance to locate the twfdoctskrol_bc class; GetCallingAssembly
         // reports the assembly whose code called this constructor.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Static table shared by every instance; it is created on the first JsonMap call and nothing
      /// in this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks the given value up in the static mapper table and returns the entry cast to a
      /// string; because no entries are added here, every lookup yields null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Asks the attached transaction to load the record with the given five-part key. The array
      /// order (WFPrcId, WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod) matches GetBCKey and the
      /// PK list in GetMetadata, so all three must change together. Relies on the transaction that
      /// initialize registered with setTransaction, so an instance built with the parameterless
      /// constructor has none to call.
      /// </summary>
      public void Load( int AV243WFPrcId ,
                        long AV426WFDocAppId ,
                        long AV422WFDocId ,
                        short AV428WFDocTTaskCod ,
                        int AV429WFDocTRolCod )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AV243WFPrcId,(long)AV426WFDocAppId,(long)AV422WFDocId,(short)AV428WFDocTTaskCod,(int)AV429WFDocTRolCod});
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Describes the key as name and type pairs in the same order in which Load passes values;
      /// for example the third entry is WFDocId with typeof(long), matching the long parameter Load
      /// takes in that place.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         Object[][] aTypes = new Object[][]{new Object[]{"WFPrcId", typeof(int)},new Object[]{"WFDocAppId", typeof(long)},new Object[]{"WFDocId", typeof(long)},new Object[]{"WFDocTTaskCod", typeof(short)},new Object[]{"WFDocTRolCod", typeof(int)}};
         return aTypes;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message items,
      /// giving each its id, text and type. The list is read from index 1 up to ItemCount
      /// inclusive, so for ItemCount 3 the loop reads items 1, 2 and 3; an empty list skips the
      /// loop and an empty collection is returned.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection oCol = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message outItem;
         IGxSilentTrn obj;
         msglist msglist;
         obj = getTransaction();
         msglist = obj.GetMessages();
         while ( ( item <= msglist.ItemCount ) )
         {
            outItem = new SdtMessages_Message(context);
            outItem.gxTpr_Id = msglist.getItemValue(item);
            outItem.gxTpr_Description = msglist.getItemText(item);
            outItem.gxTpr_Type = msglist.getItemType(item);
            oCol.Add(outItem, 0);
            item = (short)(item+1);
         }
         return oCol;
      }

      /// <summary>
      /// Returns fixed descriptive properties for this record type: its name, the BT value, the
      /// five primary-key attributes, WFDocTRolCod as the only PKAssigned entry, the single Level1
      /// level, the foreign keys and the insert, update and delete flags. The lists are JSON text
      /// held in string literals, so any edit must keep the quoting and brackets valid.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFDocTskRol");
         metadata.Set("BT", "WFDocTskRol");
         metadata.Set("PK", "[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\",\"WFDocTTaskCod\",\"WFDocTRolCod\" ]");
         metadata.Set("PKAssigned", "[ \"WFDocTRolCod\" ]");
         metadata.Set("Levels", "[ \"Level1Item\" ]");
         // Four foreign keys; only the last one has a mapping, pairing WFDocTRolCod in this record
         // with WFRolCod, while the other three use matching names and an empty FKMap.
         metadata.Set("FKList", "[ { \"FK\":[ \"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFRolCod\" ],\"FKMap\":[ \"WFDocTRolCod-WFRolCod\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata;
      }

      /// <summary>
      /// Serializes this object into a string with XmlSerializer. When includeState is false, an
      /// override set hides the Level1 array property, Mode, Initialized, every _Z field and both
      /// _N flags, so only the five key fields and the three text fields are written; when it is
      /// true the class attributes apply unchanged. includeHeader decides whether the XML
      /// declaration is emitted.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXml;
         XmlSerializer oSerializer;
         if ( ! includeState )
         {
            XmlAttributeOverrides xAttrOver = new XmlAttributeOverrides();
            XmlAttributes xAttrs = new XmlAttributes();
            xAttrs.XmlIgnore =true;
            // The XmlArray property is the one hidden here because gxTpr_Level1 already carries
            // XmlIgnore; a new state property must be added to this list too, or it will appear in
            // the stateless output.
            xAttrOver.Add(this.GetType(), "gxTpr_Level1_GxSilentTrnGridCollection", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Mode", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Initialized", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfprcid_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdocappid_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdocid_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdocttaskcod_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdoctrolcod_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdoctroldsc_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfprcname_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfttaskname_Z", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfdoctroldsc_N", xAttrs);
            xAttrOver.Add(this.GetType(), "gxTpr_Wfttaskname_N", xAttrs);
            // This constructor overload also takes extra types and a root attribute; the empty
            // type array and null root keep the defaults that come from the class attributes.
            oSerializer = new XmlSerializer(this.GetType(), xAttrOver, new Type[0], (XmlRootAttribute) null, sNameSpace) ;
         }
         else
         {
            oSerializer = new XmlSerializer(this.GetType(), sNameSpace) ;
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = (!( includeHeader));
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
			// Mapping the empty prefix to sNameSpace makes the serializer declare that namespace
			// as the default and write the elements without a prefix.
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( String.Empty, sNameSpace);
         oSerializer.Serialize(writer, this, ns);
         // The writer has filled the memory stream and left its position at the end, so the
         // position must return to the start before reading; without the Seek, ReadToEnd would
         // return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sReader = new System.IO.StreamReader(stream);
         sXml = sReader.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      /// <summary>
      /// Replaces this object's contents with those parsed from s. Blank or whitespace-only text
      /// returns at once and leaves the object unchanged. The text is deserialized with the GXflow
      /// namespace into a separate instance, whose values are then assigned to this one through the
      /// public setters.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if (s.Trim().Length == 0)
            return;
         SdtTWFDocTskRol d;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         // XmlSerializer throws InvalidOperationException for text it cannot read, and this method
         // does not catch it, so the object is left unchanged in that case.
         d = (SdtTWFDocTskRol)ser.Deserialize(reader);
         reader.Close();
         // Order matters: the key setters below switch Mode to INS, clear the _Z fields and mark
         // the current Level1 items whenever a key differs, but Level1, Mode, the _Z fields and
         // the _N flags are assigned afterwards, so the deserialized state wins. For example, if
         // WFPrcId goes from 5 to 7, Mode becomes INS here and is then overwritten by the Mode
         // read from the text.
         gxTpr_Wfprcid = d.gxTpr_Wfprcid;
         gxTpr_Wfdocappid = d.gxTpr_Wfdocappid;
         gxTpr_Wfdocid = d.gxTpr_Wfdocid;
         gxTpr_Wfdocttaskcod = d.gxTpr_Wfdocttaskcod;
         gxTpr_Wfdoctrolcod = d.gxTpr_Wfdoctrolcod;
         // This setter resets Wfdoctroldsc_N to 0, and the Wfttaskname setter two steps on does
         // the same for its flag; the _N assignments at the end restore the deserialized flags.
         gxTpr_Wfdoctroldsc = d.gxTpr_Wfdoctroldsc;
         gxTpr_Wfprcname = d.gxTpr_Wfprcname;
         gxTpr_Wfttaskname = d.gxTpr_Wfttaskname;
         // Takes the collection object that the deserialized instance's getter returns, without
         // copying items; if that instance had no Level1, its getter creates an empty one first,
         // so Level1 is never set to null here.
         gxTpr_Level1 = d.gxTpr_Level1;
         gxTpr_Mode = d.gxTpr_Mode;
         gxTpr_Initialized = d.gxTpr_Initialized;
         gxTpr_Wfprcid_Z = d.gxTpr_Wfprcid_Z;
         gxTpr_Wfdocappid_Z = d.gxTpr_Wfdocappid_Z;
         gxTpr_Wfdocid_Z = d.gxTpr_Wfdocid_Z;
         gxTpr_Wfdocttaskcod_Z = d.gxTpr_Wfdocttaskcod_Z;
         gxTpr_Wfdoctrolcod_Z = d.gxTpr_Wfdoctrolcod_Z;
         gxTpr_Wfdoctroldsc_Z = d.gxTpr_Wfdoctroldsc_Z;
         gxTpr_Wfprcname_Z = d.gxTpr_Wfprcname_Z;
         gxTpr_Wfttaskname_Z = d.gxTpr_Wfttaskname_Z;
         gxTpr_Wfdoctroldsc_N = d.gxTpr_Wfdoctroldsc_N;
         gxTpr_Wfttaskname_N = d.gxTpr_Wfttaskname_N;
      }

      /// <summary>
      /// Reads this record from a GXXMLReader positioned on its start element. For an element with
      /// content it moves past the start tag and loops until it reaches the closing tag or the
      /// reader stops returning a positive status. Each pass tests the current node's local name
      /// against every known field in turn; a match stores the value and advances the reader, so
      /// several fields can be consumed in one pass when they arrive in this order. Returns the
      /// last read status, or minus the pass count on an unmatched node.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short readResult = 1;
         // Kept so the loop can recognise the closing tag and name the element in an error
         // message.
         sTagName = oReader.Name;
         // An element with no content is left as it is, and the method returns the initial 1.
         if ( oReader.IsSimple == 0 )
         {
            readResult = oReader.Read();
            // Counts passes through the loop; on failure the count becomes the size of the
            // negative result.
            nOutParmCount = 0;
            // Continues while the current node is not the closing tag, that is, while its name
            // differs from sTagName or its node type is 1, and while the last read succeeded.
            while (((StringUtil.StrCmp(oReader.Name, sTagName)!=0) || (oReader.NodeType==1)) && (readResult > 0))
            {
               // Reset on each pass; it stays 0 only when the current node matched none of the
               // names below.
               readOk = 0;
               if ( StringUtil.StrCmp(oReader.LocalName, "WFPrcId") == 0 )
               {
                  // Numeric text goes through NumberUtil.Val with '.' as the decimal separator and
                  // is then cast to the field's type. The readOk test checks the status left by
                  // the previous read, before this field's own Read moves on.
                  gxTv_SdtTWFDocTskRol_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocAppId") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocId") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTTaskCod") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocttaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTRolCod") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdoctrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTRolDsc") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdoctroldsc = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFPrcName") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfprcname = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFTTaskName") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfttaskname = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               // Level1 is read by the collection's own readxml after making sure the collection
               // exists. It is only asked to read when the element has content or attributes, so
               // an empty Level1 element leaves the collection as it is but still counts as a
               // match.
               if (StringUtil.StrCmp(oReader.LocalName, "Level1") == 0 )
               {
                  if ( gxTv_SdtTWFDocTskRol_Level1 == null )
                  {
                     gxTv_SdtTWFDocTskRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocTskRol.Level1Item", "GXflow", "SdtTWFDocTskRol_Level1Item", "GXflow.Programs");
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     // The collection's return value replaces readResult, so it, rather than the
                     // earlier status, decides whether this branch sets readOk.
                     readResult = ((GxSimpleCollection)gxTv_SdtTWFDocTskRol_Level1).readxml(oReader, "Level1");
                  }
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Mode = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFPrcId_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocAppId_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocId_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTTaskCod_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTRolCod_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTRolDsc_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFPrcName_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfprcname_Z = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFTTaskName_Z") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfttaskname_Z = oReader.Value;
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFDocTRolDsc_N") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFTTaskName_N") == 0 )
               {
                  gxTv_SdtTWFDocTskRol_Wfttaskname_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  readResult = oReader.Read();
               }
               // One more pass finished; the running count is what a failure reports.
               nOutParmCount = (short)(nOutParmCount+1);
               // When nothing matched in this pass, the element name and the raw XML at the
               // reader's position are appended to context.sSOAPErrMsg, and readResult becomes
               // minus the pass count, which ends the loop; an unknown element met on the third
               // pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  readResult = (short)(nOutParmCount*-1);
               }
            }
         }
         return readResult ;
      }

      /// <summary>
      /// Shortcut that always includes the state fields.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as an element named sName with one child element per field; a blank
      /// sName or sNameSpace falls back to TWFDocTskRol or GXflow, and RTrim makes a value of only
      /// spaces count as blank. The key and text fields are always written, while Level1, Mode,
      /// Initialized, the _Z fields and the _N flags are written only when sIncludeState is true.
      /// Numbers are written as trimmed whole-number text and strings have trailing spaces removed.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFDocTskRol";
         }
         if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" has the marker cut off
         // and gets no xmlns attribute on the root element; for example "[*:nosend]GXflow" becomes
         // "GXflow". Any other namespace is written as xmlns on the root element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfprcid), 6, 0)));
         // An xmlns="GXflow" attribute is written after each child element whenever the effective
         // namespace is not GXflow; when it is GXflow, no attribute is written for the children.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocappid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocTTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocttaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocTRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdoctrolcod), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocTRolDsc", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfdoctroldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcName", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfprcname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFTTaskName", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfttaskname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( sIncludeState )
         {
            // A null Level1 is skipped rather than created, so writing never allocates an empty
            // collection.
            if ( gxTv_SdtTWFDocTskRol_Level1 != null )
            {
               string sNameSpace1;
               // When this record is in GXflow, the collection receives the "[*:nosend]" marker,
               // the same convention this method applies to its own sNameSpace; otherwise it
               // receives plain GXflow.
               if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 =  "GXflow";
               }
               ((GxSilentTrnGridCollection)gxTv_SdtTWFDocTskRol_Level1).writexml(oWriter, "Level1", sNameSpace1);
            }
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocTTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocTRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocTRolDsc_Z", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcName_Z", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfprcname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTTaskName_Z", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Wfttaskname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // SetNull on the text fields sets these flags to 1 and the text setters set them to 0;
            // they are written with a one-digit width.
            oWriter.WriteElement("WFDocTRolDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTTaskName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Wfttaskname_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Shortcut that includes the state fields.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Adds each field as a JSON property under the same names the XML uses. Level1 is added only
      /// when the collection exists, and includeState is passed down so its items follow the same
      /// choice; Mode, Initialized, the _Z fields and the _N flags are added only when includeState
      /// is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFPrcId", gxTv_SdtTWFDocTskRol_Wfprcid, false);
         AddObjectProperty("WFDocAppId", gxTv_SdtTWFDocTskRol_Wfdocappid, false);
         AddObjectProperty("WFDocId", gxTv_SdtTWFDocTskRol_Wfdocid, false);
         AddObjectProperty("WFDocTTaskCod", gxTv_SdtTWFDocTskRol_Wfdocttaskcod, false);
         AddObjectProperty("WFDocTRolCod", gxTv_SdtTWFDocTskRol_Wfdoctrolcod, false);
         AddObjectProperty("WFDocTRolDsc", gxTv_SdtTWFDocTskRol_Wfdoctroldsc, false);
         AddObjectProperty("WFPrcName", gxTv_SdtTWFDocTskRol_Wfprcname, false);
         AddObjectProperty("WFTTaskName", gxTv_SdtTWFDocTskRol_Wfttaskname, false);
         if ( gxTv_SdtTWFDocTskRol_Level1 != null )
         {
            AddObjectProperty("Level1", gxTv_SdtTWFDocTskRol_Level1, includeState);
         }
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFDocTskRol_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFDocTskRol_Initialized, false);
            AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFDocTskRol_Wfprcid_Z, false);
            AddObjectProperty("WFDocAppId_Z", gxTv_SdtTWFDocTskRol_Wfdocappid_Z, false);
            AddObjectProperty("WFDocId_Z", gxTv_SdtTWFDocTskRol_Wfdocid_Z, false);
            AddObjectProperty("WFDocTTaskCod_Z", gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z, false);
            AddObjectProperty("WFDocTRolCod_Z", gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z, false);
            AddObjectProperty("WFDocTRolDsc_Z", gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z, false);
            AddObjectProperty("WFPrcName_Z", gxTv_SdtTWFDocTskRol_Wfprcname_Z, false);
            AddObjectProperty("WFTTaskName_Z", gxTv_SdtTWFDocTskRol_Wfttaskname_Z, false);
            AddObjectProperty("WFDocTRolDsc_N", gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N, false);
            AddObjectProperty("WFTTaskName_N", gxTv_SdtTWFDocTskRol_Wfttaskname_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="WFPrcId")]
      [XmlElement(ElementName="WFPrcId")]
      public int gxTpr_Wfprcid
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfprcid ;
         }

         // When the new value differs from the current one, Mode becomes INS, every _Z field is
         // cleared to 0 or empty, and each existing Level1 item is set to INS with Modified 1.
         // Assigning the same value changes nothing but the field itself, and neither the _N flags
         // nor Initialized are touched.
         set {
            if ( gxTv_SdtTWFDocTskRol_Wfprcid != value )
            {
               gxTv_SdtTWFDocTskRol_Mode = "INS";
               this.gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( );
               if ( gxTv_SdtTWFDocTskRol_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocTskRol_Level1;
                  SdtTWFDocTskRol_Level1Item currItemLevel1;
                  short idx = 1;
                  // Collection items are numbered from 1 to Count inclusive, so an empty
                  // collection skips the loop.
                  while ( idx <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFDocTskRol_Level1Item)collectionLevel1.Item(idx));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            // The value is stored only after the reset, so the comparison above sees the old one.
            gxTv_SdtTWFDocTskRol_Wfprcid = value;
         }
      }

      [SoapElement(ElementName="WFDocAppId")]
      [XmlElement(ElementName="WFDocAppId")]
      public long gxTpr_Wfdocappid
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocappid ;
         }

         // Same reset as the WFPrcId setter: a different value returns the record and all Level1
         // items to INS and clears every _Z field.
         set {
            if ( gxTv_SdtTWFDocTskRol_Wfdocappid != value )
            {
               gxTv_SdtTWFDocTskRol_Mode = "INS";
               this.gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( );
               if ( gxTv_SdtTWFDocTskRol_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocTskRol_Level1;
                  SdtTWFDocTskRol_Level1Item currItemLevel1;
                  short idx = 1;
                  while ( idx <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFDocTskRol_Level1Item)collectionLevel1.Item(idx));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtTWFDocTskRol_Wfdocappid = value;
         }
      }

      [SoapElement(ElementName="WFDocId")]
      [XmlElement(ElementName="WFDocId")]
      public long gxTpr_Wfdocid
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocid ;
         }

         // Same reset as the other key setters, triggered only when WFDocId actually changes.
         set {
            if ( gxTv_SdtTWFDocTskRol_Wfdocid != value )
            {
               gxTv_SdtTWFDocTskRol_Mode = "INS";
               this.gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( );
               if ( gxTv_SdtTWFDocTskRol_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocTskRol_Level1;
                  SdtTWFDocTskRol_Level1Item currItemLevel1;
                  short idx = 1;
                  while ( idx <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFDocTskRol_Level1Item)collectionLevel1.Item(idx));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtTWFDocTskRol_Wfdocid = value;
         }
      }

      [SoapElement(ElementName="WFDocTTaskCod")]
      [XmlElement(ElementName="WFDocTTaskCod")]
      public short gxTpr_Wfdocttaskcod
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocttaskcod ;
         }

         // A change of WFDocTTaskCod triggers the same INS reset of the record, its _Z fields and
         // every Level1 item.
         set {
            if ( gxTv_SdtTWFDocTskRol_Wfdocttaskcod != value )
            {
               gxTv_SdtTWFDocTskRol_Mode = "INS";
               this.gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( );
               if ( gxTv_SdtTWFDocTskRol_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocTskRol_Level1;
                  SdtTWFDocTskRol_Level1Item currItemLevel1;
                  short idx = 1;
                  while ( idx <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFDocTskRol_Level1Item)collectionLevel1.Item(idx));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtTWFDocTskRol_Wfdocttaskcod = value;
         }
      }

      [SoapElement(ElementName="WFDocTRolCod")]
      [XmlElement(ElementName="WFDocTRolCod")]
      public int gxTpr_Wfdoctrolcod
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdoctrolcod ;
         }

         // A change of WFDocTRolCod triggers the same INS reset as the other four key setters.
         set {
            if ( gxTv_SdtTWFDocTskRol_Wfdoctrolcod != value )
            {
               gxTv_SdtTWFDocTskRol_Mode = "INS";
               this.gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( );
               this.gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( );
               if ( gxTv_SdtTWFDocTskRol_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocTskRol_Level1;
                  SdtTWFDocTskRol_Level1Item currItemLevel1;
                  short idx = 1;
                  while ( idx <= collectionLevel1.Count )
                  {
                     currItemLevel1 = ((SdtTWFDocTskRol_Level1Item)collectionLevel1.Item(idx));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtTWFDocTskRol_Wfdoctrolcod = value;
         }
      }

      [SoapElement(ElementName="WFDocTRolDsc")]
      [XmlElement(ElementName="WFDocTRolDsc")]
      public string gxTpr_Wfdoctroldsc
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdoctroldsc ;
         }

         // Any assignment, including an empty string, clears the _N flag to 0.
         set {
            gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N = 0;
            gxTv_SdtTWFDocTskRol_Wfdoctroldsc = value;
         }

      }

      /// <summary>
      /// Marks WFDocTRolDsc as null by setting its _N flag to 1 and emptying the text; writexml and
      /// ToJSON still write the empty text alongside the flag.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfdoctroldsc_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N = 1;
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case; the state set by SetNull shows only in gxTpr_Wfdoctroldsc_N.
      /// </summary>
      public bool gxTv_SdtTWFDocTskRol_Wfdoctroldsc_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcName")]
      [XmlElement(ElementName="WFPrcName")]
      public string gxTpr_Wfprcname
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfprcname ;
         }

         // Unlike the other two text fields, WFPrcName has no _N flag and no SetNull method, so an
         // assignment sets only the text.
         set {
            gxTv_SdtTWFDocTskRol_Wfprcname = value;
         }

      }

      [SoapElement(ElementName="WFTTaskName")]
      [XmlElement(ElementName="WFTTaskName")]
      public string gxTpr_Wfttaskname
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfttaskname ;
         }

         // Clears the WFTTaskName _N flag on every assignment, the same way the WFDocTRolDsc
         // setter does.
         set {
            gxTv_SdtTWFDocTskRol_Wfttaskname_N = 0;
            gxTv_SdtTWFDocTskRol_Wfttaskname = value;
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and empties WFTTaskName.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfttaskname_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfttaskname_N = 1;
         gxTv_SdtTWFDocTskRol_Wfttaskname = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfttaskname_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Level1" )]
      [XmlArray(ElementName="Level1"  )]
      [XmlArrayItemAttribute(Type= typeof( SdtTWFDocTskRol_Level1Item ), ElementName= "TWFDocTskRol.Level1Item"  , IsNullable=false )]
      public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
      {
         // This is the property XmlSerializer uses for Level1, as an array of
         // TWFDocTskRol.Level1Item elements; the getter creates an empty collection on first
         // access, so serialization always finds one.
         get {
            if ( gxTv_SdtTWFDocTskRol_Level1 == null )
            {
               gxTv_SdtTWFDocTskRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocTskRol.Level1Item", "GXflow", "SdtTWFDocTskRol_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFDocTskRol_Level1 ;
         }

         // Whatever happens before, the stored reference ends up as value, including null.
         set {
            if ( gxTv_SdtTWFDocTskRol_Level1 == null )
            {
               gxTv_SdtTWFDocTskRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocTskRol.Level1Item", "GXflow", "SdtTWFDocTskRol_Level1Item", "GXflow.Programs");
            }
            gxTv_SdtTWFDocTskRol_Level1 = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level1
      {
         get {
            if ( gxTv_SdtTWFDocTskRol_Level1 == null )
            {
               gxTv_SdtTWFDocTskRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocTskRol.Level1Item", "GXflow", "SdtTWFDocTskRol_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFDocTskRol_Level1 ;
         }

         // Stores the given reference as it is; null is allowed, and the next get then creates a
         // fresh empty collection.
         set {
            gxTv_SdtTWFDocTskRol_Level1 = value;
         }

      }

      /// <summary>
      /// Drops the collection; writexml and ToJSON then omit Level1 until a getter or readxml
      /// creates it again.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Level1_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Level1 = null;
         return  ;
      }

      /// <summary>
      /// True only while no collection is stored, so any earlier read of a Level1 property makes it
      /// false.
      /// </summary>
      public bool gxTv_SdtTWFDocTskRol_Level1_IsNull( )
      {
         if ( gxTv_SdtTWFDocTskRol_Level1 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Empty subclass of SdtTWFDocTskRol_Level1Item that declares no members of its own.
      /// </summary>
      public class gxTv_SdtTWFDocTskRol_Level1_SdtTWFDocTskRol_Level1Item_80compatibility:SdtTWFDocTskRol_Level1Item {}
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFDocTskRol_Mode ;
         }

         // Within this class only the key setters write a fixed value here, always "INS"; this
         // setter, FromXml and readxml store whatever text they receive.
         set {
            gxTv_SdtTWFDocTskRol_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to empty, the value both constructors start with.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Mode_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"  )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFDocTskRol_Initialized ;
         }

         // Plain storage with no checks; SetNull puts it back to 0.
         set {
            gxTv_SdtTWFDocTskRol_Initialized = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Initialized_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Initialized = (short)(0);
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcId_Z" )]
      [XmlElement(ElementName="WFPrcId_Z"  )]
      public int gxTpr_Wfprcid_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfprcid_Z ;
         }

         // The _Z values are plain storage here: this setter, readxml and FromXml fill them, the
         // key setters clear them through the SetNull methods, and writexml and ToJSON write them
         // only when state is included.
         set {
            gxTv_SdtTWFDocTskRol_Wfprcid_Z = value;
         }

      }

      /// <summary>
      /// Clearing a numeric _Z field means setting it to 0, as every key setter does.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfprcid_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfprcid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocAppId_Z" )]
      [XmlElement(ElementName="WFDocAppId_Z"  )]
      public long gxTpr_Wfdocappid_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocappid_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfdocappid_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfdocappid_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdocappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdocappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocId_Z" )]
      [XmlElement(ElementName="WFDocId_Z"  )]
      public long gxTpr_Wfdocid_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocid_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfdocid_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfdocid_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdocid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdocid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocTTaskCod_Z" )]
      [XmlElement(ElementName="WFDocTTaskCod_Z"  )]
      public short gxTpr_Wfdocttaskcod_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocTRolCod_Z" )]
      [XmlElement(ElementName="WFDocTRolCod_Z"  )]
      public int gxTpr_Wfdoctrolcod_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocTRolDsc_Z" )]
      [XmlElement(ElementName="WFDocTRolDsc_Z"  )]
      public string gxTpr_Wfdoctroldsc_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z = value;
         }

      }

      /// <summary>
      /// Clearing a text _Z field means setting it to empty.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcName_Z" )]
      [XmlElement(ElementName="WFPrcName_Z"  )]
      public string gxTpr_Wfprcname_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfprcname_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfprcname_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfprcname_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfprcname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfprcname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTTaskName_Z" )]
      [XmlElement(ElementName="WFTTaskName_Z"  )]
      public string gxTpr_Wfttaskname_Z
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfttaskname_Z ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfttaskname_Z = value;
         }

      }

      public void gxTv_SdtTWFDocTskRol_Wfttaskname_Z_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfttaskname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfttaskname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocTRolDsc_N" )]
      [XmlElement(ElementName="WFDocTRolDsc_N"  )]
      public short gxTpr_Wfdoctroldsc_N
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N ;
         }

         // Sets only the flag; the WFDocTRolDsc text is left as it is.
         set {
            gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N = value;
         }

      }

      /// <summary>
      /// Puts the flag at 0, the value the WFDocTRolDsc setter also gives it, not the 1 that
      /// gxTv_SdtTWFDocTskRol_Wfdoctroldsc_SetNull uses.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTTaskName_N" )]
      [XmlElement(ElementName="WFTTaskName_N"  )]
      public short gxTpr_Wfttaskname_N
      {
         get {
            return gxTv_SdtTWFDocTskRol_Wfttaskname_N ;
         }

         set {
            gxTv_SdtTWFDocTskRol_Wfttaskname_N = value;
         }

      }

      /// <summary>
      /// Puts the WFTTaskName flag at 0, matching its setter rather than the 1 set by
      /// gxTv_SdtTWFDocTskRol_Wfttaskname_SetNull.
      /// </summary>
      public void gxTv_SdtTWFDocTskRol_Wfttaskname_N_SetNull( )
      {
         gxTv_SdtTWFDocTskRol_Wfttaskname_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocTskRol_Wfttaskname_N_IsNull( )
      {
         return false ;
      }

      #endregion

      /// <summary>
      /// Empties the text fields, Mode and sTagName, then creates the twfdoctskrol_bc transaction,
      /// initializes it, hands it this object with SetSDT(this, 1), stores it with setTransaction
      /// and sets its mode to INS. Load and GetMessages use the stored transaction, so they work
      /// only after this has run. Numeric fields and Level1 are not reset here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc = "";
         gxTv_SdtTWFDocTskRol_Wfprcname = "";
         gxTv_SdtTWFDocTskRol_Wfttaskname = "";
         gxTv_SdtTWFDocTskRol_Mode = "";
         gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z = "";
         gxTv_SdtTWFDocTskRol_Wfprcname_Z = "";
         gxTv_SdtTWFDocTskRol_Wfttaskname_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         // The instance is built with this object's context as its constructor argument and found
         // with the recorded calling assembly, so both must be set before this call, as the
         // context constructor does.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfdoctskrol","GXflow.Programs.twfdoctskrol_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj);
         // The mode is set on the transaction, not on this object's Mode field, which stays empty.
         obj.SetMode("INS");
         return  ;
      }

      #region Static and Reserved
      #endregion
      /// <summary>
      /// Backing fields for the gxTpr_ properties; numeric fields start at 0, and the _Z ones are
      /// cleared back to 0 by the key setters.
      /// </summary>
      short gxTv_SdtTWFDocTskRol_Wfdocttaskcod ;
      short gxTv_SdtTWFDocTskRol_Initialized ;
      short gxTv_SdtTWFDocTskRol_Wfdocttaskcod_Z ;
      short gxTv_SdtTWFDocTskRol_Wfdoctroldsc_N ;
      short gxTv_SdtTWFDocTskRol_Wfttaskname_N ;
      /// <summary>
      /// Working state for readxml: readOk records whether the current pass matched a field, and
      /// nOutParmCount counts passes; each call to readxml overwrites both.
      /// </summary>
      short readOk;
      short nOutParmCount;
      int gxTv_SdtTWFDocTskRol_Wfprcid ;
      int gxTv_SdtTWFDocTskRol_Wfdoctrolcod ;
      int gxTv_SdtTWFDocTskRol_Wfprcid_Z ;
      int gxTv_SdtTWFDocTskRol_Wfdoctrolcod_Z ;
      long gxTv_SdtTWFDocTskRol_Wfdocappid ;
      long gxTv_SdtTWFDocTskRol_Wfdocid ;
      long gxTv_SdtTWFDocTskRol_Wfdocappid_Z ;
      long gxTv_SdtTWFDocTskRol_Wfdocid_Z ;
      /// <summary>
      /// String backing fields; the constructors and initialize set them to empty, and the text
      /// SetNull methods empty them again.
      /// </summary>
      string gxTv_SdtTWFDocTskRol_Wfdoctroldsc ;
      string gxTv_SdtTWFDocTskRol_Wfprcname ;
      string gxTv_SdtTWFDocTskRol_Wfttaskname ;
      string gxTv_SdtTWFDocTskRol_Mode ;
      string gxTv_SdtTWFDocTskRol_Wfdoctroldsc_Z ;
      string gxTv_SdtTWFDocTskRol_Wfprcname_Z ;
      string gxTv_SdtTWFDocTskRol_Wfttaskname_Z ;
      /// <summary>
      /// Name of the element readxml is reading, kept for the end-of-element test and the error
      /// text.
      /// </summary>
      string sTagName ;
      /// <summary>
      /// Set by the context constructor and read by initialize; it stays null for instances made
      /// with the parameterless constructor.
      /// </summary>
      System.Reflection.Assembly constructorCallingAssembly;

      /// <summary>
      /// Starts null and is created on demand by the Level1 getters and readxml; ObjectCollection
      /// records the item type of the collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFDocTskRol_Level1Item ))]
      GxSilentTrnGridCollection gxTv_SdtTWFDocTskRol_Level1=null ;
   }

}
