/*
 * Holds one CAApp record and ties it to a transaction object loaded by name, which loads records
 * by CAAppId and reports their messages. The context constructor records the calling assembly, and
 * initialize then blanks the strings, attaches the tcaapp_bc transaction and sets that transaction
 * to "INS" mode. Data move in and out as XML through XmlSerializer (ToXml, FromXml) or through the
 * framework's reader and writer (readxml, writexml), and as JSON through ToJSON. Each of these
 * paths can include or leave out the state members Mode, Initialized and the _Z and _N copies.
 * Changing CAAppId sets Mode to "INS" and blanks every _Z field, and assigning any of the five
 * members that have an _N flag clears that flag.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.WebServices;
using GeneXus.Management;
namespace GXflow.Programs{
   /// <summary>
   /// Both XmlSerializer and the SOAP attributes on the properties see this type as the element
   /// TCAApp in namespace GXflow. The session-state marker interface asks ASP.NET to give the
   /// request read and write session state. Each data member has a private field and a public
   /// gxTpr_ property that carries its element name, and many also have SetNull and IsNull methods.
   /// readxml, writexml and ToJSON repeat the same element names as literal strings, so renaming a
   /// member means changing all of them together.
   /// </summary>
   [XmlRoot(ElementName="TCAApp")]
   [XmlType(TypeName="TCAApp" , Namespace="GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCAApp : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it on first use instead
      /// of at type load.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// XmlSerializer needs this parameterless constructor, and FromXml uses it for its temporary
      /// copy. It only sets the string fields to "" so that none of them is null. It sets no
      /// context and does not call initialize, so an instance built this way has no transaction
      /// attached and no recorded calling assembly.
      /// </summary>
      public SdtTCAApp( )
      {
         /* Constructor for serialization */
         gxTv_SdtTCAApp_Caappdsc = "";
         gxTv_SdtTCAApp_Caapppathfdr = "";
         gxTv_SdtTCAApp_Caappschidxpath = "";
         gxTv_SdtTCAApp_Caappcertsfdr = "";
         gxTv_SdtTCAApp_Mode = "";
         gxTv_SdtTCAApp_Caappdsc_Z = "";
         gxTv_SdtTCAApp_Caapppathfdr_Z = "";
         gxTv_SdtTCAApp_Caappschidxpath_Z = "";
         gxTv_SdtTCAApp_Caappcertsfdr_Z = "";
      }

      /// <summary>
      /// The calling assembly must be stored before initialize runs, because initialize passes it
      /// to ClassLoader.FindInstance to find the transaction type. Swapping the two lines would
      /// pass null there.
      /// </summary>
      public SdtTCAApp(IGxContext context)
      {
         this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Returns the entry for value, or null when the key is absent, which is what a Hashtable
      /// indexer gives for a missing key.
      /// </summary>
      public override String JsonMap(String value)
      {
         // Lazy creation happens on the first call from any instance, since the field is static.
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Asks the attached transaction to load the record whose key is AV2CAAppId. The key goes in
      /// a one-element object array holding a long, which matches the single long key column that
      /// GetBCKey declares. The instance needs a transaction, so it must have been built with a
      /// context so that initialize ran.
      /// </summary>
      public void Load( long AV2CAAppId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV2CAAppId});
         return  ;
      }

      /// <summary>
      /// Declares the key as one column, CAAppId, of type long. Load builds its key array in this
      /// same order and type.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"CAAppId", typeof(long)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message items,
      /// keeping their order. Each item copies the id, the text and the type of one list entry.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection GXt_objcol_SdtMessages_Message1 = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist msgList = obj.GetMessages();
         // List indexes are 1-based and run from 1 through ItemCount inclusive. An empty list
         // skips the loop and returns an empty collection.
         while ( ( item <= msgList.ItemCount ) )
         {
            SdtMessages_Message m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msgList.getItemValue(item);
            m1.gxTpr_Description = msgList.getItemText(item);
            m1.gxTpr_Type = msgList.getItemType(item);
            GXt_objcol_SdtMessages_Message1.Add(m1, 0);
            item = (short)(item+1);
         }
         return GXt_objcol_SdtMessages_Message1 ;
      }

      /// <summary>
      /// Builds a fresh PrireNor with fixed entries on each call. The entries are the name TCAApp,
      /// BT CAApp, the key as a JSON-style array text holding CAAppId, and insert, update and
      /// delete each allowed as the string "True".
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TCAApp");
         metadata.Set("BT", "CAApp");
         metadata.Set("PK", "[ \"CAAppId\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object to an XML string with XmlSerializer in namespace sNameSpace. When
      /// includeState is true every property is written. When it is false, Mode, Initialized and
      /// every _Z and _N property are marked XmlIgnore, so only the ten data members appear.
      /// includeHeader decides whether the XML declaration is written.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLToReturn;
         XmlSerializer serializer;
         if ( ! includeState )
         {
            // Each property gets its own XmlAttributes object carrying XmlIgnore. The overrides
            // are keyed by the gxTpr_ property names, not by element names, so a property added or
            // renamed later needs its own entry here to be left out.
            XmlAttributeOverrides attributes = new XmlAttributeOverrides();
            XmlAttributes ignoreAttributes;
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Mode", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Initialized", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappid_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappdsc_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappestreq_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappaudreq_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caapptyp_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caapppathfdr_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappschreq_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappschidxpath_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappautinscert_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappcertsfdr_Z", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caapppathfdr_N", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappschreq_N", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappschidxpath_N", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappautinscert_N", ignoreAttributes);
            ignoreAttributes = new XmlAttributes();
            ignoreAttributes.XmlIgnore = true;
            attributes.Add(this.GetType(), "gxTpr_Caappcertsfdr_N", ignoreAttributes);
            // The extra-types array is empty and the root attribute is null, so the root element
            // still takes its name from the class's own XmlRoot attribute.
            serializer = new XmlSerializer(this.GetType(), attributes, new Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state included, no overrides are needed and all serializable properties are
            // written.
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         // Serializes into an in-memory stream, then rewinds it and reads it back as text.
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         System.IO.StreamReader reader;
         XmlWriter writer;
         XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
         XmlWriterSettings writerSettings = new XmlWriterSettings();
         // Example: includeHeader true writes the leading <?xml ...?> declaration, and false omits
         // it.
         writerSettings.OmitXmlDeclaration = !(includeHeader);
         writer = XmlWriter.Create(stream, writerSettings);
         // Mapping the empty prefix to sNameSpace writes the namespace as the default xmlns with
         // no prefix. Supplying this namespace set also keeps the serializer from adding its usual
         // xsi and xsd declarations.
         xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, xmlSerializerNamespaces);
         // The stream position sits at the end after writing, so it must be rewound before the
         // reader can see the document.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         reader = new System.IO.StreamReader(stream);
         sXMLToReturn = reader.ReadToEnd();
         stream.Close();
         return sXMLToReturn ;
      }

      /// <summary>
      /// Replaces this object's members with those parsed from s. Empty or whitespace-only input
      /// returns at once and leaves the object untouched. Otherwise the XML is deserialized into a
      /// temporary instance with namespace GXflow, and every property is copied across through the
      /// public setters.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtTCAApp deserialized = new SdtTCAApp();
         XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         // If Deserialize throws on XML that does not match the type, the exception is not caught
         // here, and no member of this object has been changed yet.
         deserialized = (SdtTCAApp)(deserializer.Deserialize(reader));
         reader.Close();
         // The id is copied first. Its setter sets Mode to "INS" and blanks the _Z fields when the
         // id changes, and the later lines then overwrite Mode and the _Z fields with the parsed
         // values. Example: current id 5 and parsed id 7 give Mode "INS" after this line, and Mode
         // becomes the parsed value at the Mode line. Moving this line below the state lines would
         // wipe the parsed _Z values.
         gxTpr_Caappid = deserialized.gxTpr_Caappid;
         gxTpr_Caappdsc = deserialized.gxTpr_Caappdsc;
         gxTpr_Caappestreq = deserialized.gxTpr_Caappestreq;
         gxTpr_Caappaudreq = deserialized.gxTpr_Caappaudreq;
         gxTpr_Caapptyp = deserialized.gxTpr_Caapptyp;
         // These setters reset their _N flags to 0, and the _N lines further down then restore the
         // parsed flags. Keeping the _N copies last preserves flags that were set to 1 in the XML.
         gxTpr_Caapppathfdr = deserialized.gxTpr_Caapppathfdr;
         gxTpr_Caappschreq = deserialized.gxTpr_Caappschreq;
         gxTpr_Caappschidxpath = deserialized.gxTpr_Caappschidxpath;
         gxTpr_Caappautinscert = deserialized.gxTpr_Caappautinscert;
         gxTpr_Caappcertsfdr = deserialized.gxTpr_Caappcertsfdr;
         gxTpr_Mode = deserialized.gxTpr_Mode;
         gxTpr_Initialized = deserialized.gxTpr_Initialized;
         gxTpr_Caappid_Z = deserialized.gxTpr_Caappid_Z;
         gxTpr_Caappdsc_Z = deserialized.gxTpr_Caappdsc_Z;
         gxTpr_Caappestreq_Z = deserialized.gxTpr_Caappestreq_Z;
         gxTpr_Caappaudreq_Z = deserialized.gxTpr_Caappaudreq_Z;
         gxTpr_Caapptyp_Z = deserialized.gxTpr_Caapptyp_Z;
         gxTpr_Caapppathfdr_Z = deserialized.gxTpr_Caapppathfdr_Z;
         gxTpr_Caappschreq_Z = deserialized.gxTpr_Caappschreq_Z;
         gxTpr_Caappschidxpath_Z = deserialized.gxTpr_Caappschidxpath_Z;
         gxTpr_Caappautinscert_Z = deserialized.gxTpr_Caappautinscert_Z;
         gxTpr_Caappcertsfdr_Z = deserialized.gxTpr_Caappcertsfdr_Z;
         gxTpr_Caapppathfdr_N = deserialized.gxTpr_Caapppathfdr_N;
         gxTpr_Caappschreq_N = deserialized.gxTpr_Caappschreq_N;
         gxTpr_Caappschidxpath_N = deserialized.gxTpr_Caappschidxpath_N;
         gxTpr_Caappautinscert_N = deserialized.gxTpr_Caappautinscert_N;
         gxTpr_Caappcertsfdr_N = deserialized.gxTpr_Caappcertsfdr_N;
         return  ;
      }

      /// <summary>
      /// Reads this object's child elements from oReader, which must be positioned on the outer
      /// element. It returns a positive code on success, the reader's own code when a Read fails,
      /// or a negative pass count when an element is not recognised. When IsSimple is not 0 it
      /// returns 1 without reading anything.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short ErrCode = 1;
         // Remembers the outer tag name so the loop can stop at its closing node and so the error
         // text can name it.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            ErrCode = oReader.Read();
            nOutParmCount = 0;
            // The loop ends on a node named like the outer tag that is not a start element
            // (NodeType 1 is an element start), or when a Read returns 0 or less. An inner start
            // element that happens to share the outer name therefore does not end the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ErrCode > 0 ) )
            {
               // Reset on every pass. Any matching branch below sets it to 1, and a pass where
               // nothing matched is treated as an error.
               readOk = 0;
               // The checks are separate ifs, not else-ifs. After a match reads ahead, the next
               // check tests the new node, so consecutive elements in this listed order can all be
               // consumed in a single pass. Elements in another order are still read, just on
               // later passes.
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppId") )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator, and the
                  // result is cast to long. The short members below are parsed the same way and
                  // cast to short, and string members take the text unchanged.
                  gxTv_SdtTCAApp_Caappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // ErrCode here still holds the result of the previous Read. If that Read failed
                  // earlier in the same pass, readOk stays 0 for this element.
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppDsc") )
               {
                  gxTv_SdtTCAApp_Caappdsc = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppEstReq") )
               {
                  gxTv_SdtTCAApp_Caappestreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAudReq") )
               {
                  gxTv_SdtTCAApp_Caappaudreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppTyp") )
               {
                  gxTv_SdtTCAApp_Caapptyp = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppPathFdr") )
               {
                  gxTv_SdtTCAApp_Caapppathfdr = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchReq") )
               {
                  gxTv_SdtTCAApp_Caappschreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchIdxPath") )
               {
                  gxTv_SdtTCAApp_Caappschidxpath = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAutInsCert") )
               {
                  gxTv_SdtTCAApp_Caappautinscert = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppCertsFdr") )
               {
                  gxTv_SdtTCAApp_Caappcertsfdr = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               // Mode, Initialized and the _Z and _N elements are accepted whether or not the
               // writer included state. Any of these elements that is missing from the input keeps
               // its current value in this object.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTCAApp_Mode = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTCAApp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppId_Z") )
               {
                  gxTv_SdtTCAApp_Caappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppDsc_Z") )
               {
                  gxTv_SdtTCAApp_Caappdsc_Z = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppEstReq_Z") )
               {
                  gxTv_SdtTCAApp_Caappestreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAudReq_Z") )
               {
                  gxTv_SdtTCAApp_Caappaudreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppTyp_Z") )
               {
                  gxTv_SdtTCAApp_Caapptyp_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppPathFdr_Z") )
               {
                  gxTv_SdtTCAApp_Caapppathfdr_Z = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchReq_Z") )
               {
                  gxTv_SdtTCAApp_Caappschreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchIdxPath_Z") )
               {
                  gxTv_SdtTCAApp_Caappschidxpath_Z = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAutInsCert_Z") )
               {
                  gxTv_SdtTCAApp_Caappautinscert_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppCertsFdr_Z") )
               {
                  gxTv_SdtTCAApp_Caappcertsfdr_Z = oReader.Value;
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppPathFdr_N") )
               {
                  gxTv_SdtTCAApp_Caapppathfdr_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchReq_N") )
               {
                  gxTv_SdtTCAApp_Caappschreq_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchIdxPath_N") )
               {
                  gxTv_SdtTCAApp_Caappschidxpath_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAutInsCert_N") )
               {
                  gxTv_SdtTCAApp_Caappautinscert_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppCertsFdr_N") )
               {
                  gxTv_SdtTCAApp_Caappcertsfdr_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  ErrCode = oReader.Read();
               }
               // Counts passes, so a negative result tells which pass met the unknown element.
               nOutParmCount = (short)(nOutParmCount+1);
               // Example: if the third pass matches nothing, the error text names the outer tag,
               // the reader's raw XML at that point is appended to context.sSOAPErrMsg, and
               // ErrCode becomes -3, which ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  ErrCode = (short)(nOutParmCount*-1);
               }
            }
         }
         return ErrCode ;
      }

      /// <summary>
      /// Writes with state included, the same as calling the four-argument overload with true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as one element with a child element per member, using the framework's
      /// XML writer. A blank name becomes TCAApp and a blank namespace becomes GXflow. The ten data
      /// members are always written, and Mode, Initialized and all _Z and _N members follow only
      /// when sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "TCAApp";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element, and the marker is cut off. Example: "[*:nosend]GXflow"
         // has length 16, so Right(..., 6) leaves "GXflow", and the checks below then add no
         // attribute.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers go through StringUtil.Str with a length and no decimals, and are then trimmed
         // of padding, so 42 is written as "42". The id uses length 10, Initialized uses 4, and
         // the other short members use 1. String members are only right-trimmed, so any leading
         // spaces are kept.
         oWriter.WriteElement("CAAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappid), 10, 0)));
         // When the effective namespace is not GXflow, an xmlns attribute naming GXflow is written
         // right after each element call. When the namespace is GXflow, no attribute is added.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppDsc", StringUtil.RTrim( gxTv_SdtTCAApp_Caappdsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppEstReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappestreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppAudReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappaudreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppTyp", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caapptyp), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppPathFdr", StringUtil.RTrim( gxTv_SdtTCAApp_Caapppathfdr));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppSchReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappschreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppSchIdxPath", StringUtil.RTrim( gxTv_SdtTCAApp_Caappschidxpath));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppAutInsCert", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappautinscert), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppCertsFdr", StringUtil.RTrim( gxTv_SdtTCAApp_Caappcertsfdr));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The state elements follow in the same order that readxml checks them, so a single
         // readxml pass can consume them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTCAApp_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppDsc_Z", StringUtil.RTrim( gxTv_SdtTCAApp_Caappdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppEstReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappestreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppAudReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappaudreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppTyp_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caapptyp_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppPathFdr_Z", StringUtil.RTrim( gxTv_SdtTCAApp_Caapppathfdr_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppSchReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappschreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppSchIdxPath_Z", StringUtil.RTrim( gxTv_SdtTCAApp_Caappschidxpath_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppAutInsCert_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappautinscert_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppCertsFdr_Z", StringUtil.RTrim( gxTv_SdtTCAApp_Caappcertsfdr_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppPathFdr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caapppathfdr_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppSchReq_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappschreq_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppSchIdxPath_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappschidxpath_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppAutInsCert_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappautinscert_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CAAppCertsFdr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCAApp_Caappcertsfdr_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened with sName at the top of this method.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Adds every member, state included, through the flag overload.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the ten data members under their element names through the base class's
      /// AddObjectProperty. When includeState is true it then adds Mode, Initialized and every _Z
      /// and _N member. Nothing is returned here, and the JSON is whatever AddObjectProperty has
      /// built up.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("CAAppId", gxTv_SdtTCAApp_Caappid, false);
         AddObjectProperty("CAAppDsc", gxTv_SdtTCAApp_Caappdsc, false);
         AddObjectProperty("CAAppEstReq", gxTv_SdtTCAApp_Caappestreq, false);
         AddObjectProperty("CAAppAudReq", gxTv_SdtTCAApp_Caappaudreq, false);
         AddObjectProperty("CAAppTyp", gxTv_SdtTCAApp_Caapptyp, false);
         AddObjectProperty("CAAppPathFdr", gxTv_SdtTCAApp_Caapppathfdr, false);
         AddObjectProperty("CAAppSchReq", gxTv_SdtTCAApp_Caappschreq, false);
         AddObjectProperty("CAAppSchIdxPath", gxTv_SdtTCAApp_Caappschidxpath, false);
         AddObjectProperty("CAAppAutInsCert", gxTv_SdtTCAApp_Caappautinscert, false);
         AddObjectProperty("CAAppCertsFdr", gxTv_SdtTCAApp_Caappcertsfdr, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCAApp_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTCAApp_Initialized, false);
            AddObjectProperty("CAAppId_Z", gxTv_SdtTCAApp_Caappid_Z, false);
            AddObjectProperty("CAAppDsc_Z", gxTv_SdtTCAApp_Caappdsc_Z, false);
            AddObjectProperty("CAAppEstReq_Z", gxTv_SdtTCAApp_Caappestreq_Z, false);
            AddObjectProperty("CAAppAudReq_Z", gxTv_SdtTCAApp_Caappaudreq_Z, false);
            AddObjectProperty("CAAppTyp_Z", gxTv_SdtTCAApp_Caapptyp_Z, false);
            AddObjectProperty("CAAppPathFdr_Z", gxTv_SdtTCAApp_Caapppathfdr_Z, false);
            AddObjectProperty("CAAppSchReq_Z", gxTv_SdtTCAApp_Caappschreq_Z, false);
            AddObjectProperty("CAAppSchIdxPath_Z", gxTv_SdtTCAApp_Caappschidxpath_Z, false);
            AddObjectProperty("CAAppAutInsCert_Z", gxTv_SdtTCAApp_Caappautinscert_Z, false);
            AddObjectProperty("CAAppCertsFdr_Z", gxTv_SdtTCAApp_Caappcertsfdr_Z, false);
            AddObjectProperty("CAAppPathFdr_N", gxTv_SdtTCAApp_Caapppathfdr_N, false);
            AddObjectProperty("CAAppSchReq_N", gxTv_SdtTCAApp_Caappschreq_N, false);
            AddObjectProperty("CAAppSchIdxPath_N", gxTv_SdtTCAApp_Caappschidxpath_N, false);
            AddObjectProperty("CAAppAutInsCert_N", gxTv_SdtTCAApp_Caappautinscert_N, false);
            AddObjectProperty("CAAppCertsFdr_N", gxTv_SdtTCAApp_Caappcertsfdr_N, false);
         }
         return  ;
      }



      /// <summary>
      /// Setting a different id sets Mode to "INS" and blanks all ten _Z fields to 0 or "".
      /// Example: with id 5 and CAAppDsc_Z "A", setting 7 leaves Mode "INS" and CAAppDsc_Z "",
      /// while setting 5 again changes only the stored field. The data members and _N flags are
      /// left as they were.
      /// </summary>
      [SoapElement(ElementName="CAAppId" )]
      [XmlElement(ElementName="CAAppId" )]
      public long gxTpr_Caappid
      {
         get {
            return gxTv_SdtTCAApp_Caappid ;
         }

         set {
            if ( gxTv_SdtTCAApp_Caappid != value )
            {
               gxTv_SdtTCAApp_Mode = "INS";
               this.gxTv_SdtTCAApp_Caappid_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappdsc_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappestreq_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappaudreq_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caapptyp_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caapppathfdr_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappschreq_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappschidxpath_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappautinscert_Z_SetNull( );
               this.gxTv_SdtTCAApp_Caappcertsfdr_Z_SetNull( );
            }
            gxTv_SdtTCAApp_Caappid = (long)(value);
         }

      }

      /// <summary>
      /// A plain assignment that, unlike the id setter, does not touch Mode or the _Z fields.
      /// </summary>
      [SoapElement(ElementName="CAAppDsc" )]
      [XmlElement(ElementName="CAAppDsc"   )]
      public string gxTpr_Caappdsc
      {
         get {
            return gxTv_SdtTCAApp_Caappdsc ;
         }

         set {
            gxTv_SdtTCAApp_Caappdsc = (string)(value);
         }

      }

      [SoapElement(ElementName="CAAppEstReq" )]
      [XmlElement(ElementName="CAAppEstReq"   )]
      public short gxTpr_Caappestreq
      {
         get {
            return gxTv_SdtTCAApp_Caappestreq ;
         }

         set {
            gxTv_SdtTCAApp_Caappestreq = (short)(value);
         }

      }

      [SoapElement(ElementName="CAAppAudReq" )]
      [XmlElement(ElementName="CAAppAudReq"   )]
      public short gxTpr_Caappaudreq
      {
         get {
            return gxTv_SdtTCAApp_Caappaudreq ;
         }

         set {
            gxTv_SdtTCAApp_Caappaudreq = (short)(value);
         }

      }

      [SoapElement(ElementName="CAAppTyp" )]
      [XmlElement(ElementName="CAAppTyp"   )]
      public short gxTpr_Caapptyp
      {
         get {
            return gxTv_SdtTCAApp_Caapptyp ;
         }

         set {
            gxTv_SdtTCAApp_Caapptyp = (short)(value);
         }

      }

      /// <summary>
      /// Assigning any value, even "", clears the _N flag to 0. Only
      /// gxTv_SdtTCAApp_Caapppathfdr_SetNull sets the flag to 1.
      /// </summary>
      [SoapElement(ElementName="CAAppPathFdr" )]
      [XmlElement(ElementName="CAAppPathFdr"   )]
      public string gxTpr_Caapppathfdr
      {
         get {
            return gxTv_SdtTCAApp_Caapppathfdr ;
         }

         set {
            gxTv_SdtTCAApp_Caapppathfdr_N = 0;
            gxTv_SdtTCAApp_Caapppathfdr = (string)(value);
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and blanks the value. After this call the value equals an assigned
      /// "", so only the flag tells the two cases apart.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caapppathfdr_SetNull( )
      {
         gxTv_SdtTCAApp_Caapppathfdr_N = 1;
         gxTv_SdtTCAApp_Caapppathfdr = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caapppathfdr_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Handles its _N flag like CAAppPathFdr: any assignment, 0 included, sets the flag to 0.
      /// </summary>
      [SoapElement(ElementName="CAAppSchReq" )]
      [XmlElement(ElementName="CAAppSchReq"   )]
      public short gxTpr_Caappschreq
      {
         get {
            return gxTv_SdtTCAApp_Caappschreq ;
         }

         set {
            gxTv_SdtTCAApp_Caappschreq_N = 0;
            gxTv_SdtTCAApp_Caappschreq = (short)(value);
         }

      }

      /// <summary>
      /// Stores 0 with the flag at 1, so a reader must check the _N flag to tell this case from an
      /// assigned 0.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappschreq_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschreq_N = 1;
         gxTv_SdtTCAApp_Caappschreq = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschreq_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Any assignment, "" included, clears the matching _N flag.
      /// </summary>
      [SoapElement(ElementName="CAAppSchIdxPath" )]
      [XmlElement(ElementName="CAAppSchIdxPath"   )]
      public string gxTpr_Caappschidxpath
      {
         get {
            return gxTv_SdtTCAApp_Caappschidxpath ;
         }

         set {
            gxTv_SdtTCAApp_Caappschidxpath_N = 0;
            gxTv_SdtTCAApp_Caappschidxpath = (string)(value);
         }

      }

      /// <summary>
      /// Sets the flag to 1 and blanks the value, just as the CAAppPathFdr version does.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappschidxpath_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschidxpath_N = 1;
         gxTv_SdtTCAApp_Caappschidxpath = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschidxpath_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Any assignment, 0 included, clears the matching _N flag.
      /// </summary>
      [SoapElement(ElementName="CAAppAutInsCert" )]
      [XmlElement(ElementName="CAAppAutInsCert"   )]
      public short gxTpr_Caappautinscert
      {
         get {
            return gxTv_SdtTCAApp_Caappautinscert ;
         }

         set {
            gxTv_SdtTCAApp_Caappautinscert_N = 0;
            gxTv_SdtTCAApp_Caappautinscert = (short)(value);
         }

      }

      /// <summary>
      /// Stores 0 with the flag at 1, so the flag alone tells it from an assigned 0.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappautinscert_SetNull( )
      {
         gxTv_SdtTCAApp_Caappautinscert_N = 1;
         gxTv_SdtTCAApp_Caappautinscert = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappautinscert_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Any assignment clears the matching _N flag to 0.
      /// </summary>
      [SoapElement(ElementName="CAAppCertsFdr" )]
      [XmlElement(ElementName="CAAppCertsFdr"   )]
      public string gxTpr_Caappcertsfdr
      {
         get {
            return gxTv_SdtTCAApp_Caappcertsfdr ;
         }

         set {
            gxTv_SdtTCAApp_Caappcertsfdr_N = 0;
            gxTv_SdtTCAApp_Caappcertsfdr = (string)(value);
         }

      }

      /// <summary>
      /// Sets the flag to 1 and blanks the value to "".
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappcertsfdr_SetNull( )
      {
         gxTv_SdtTCAApp_Caappcertsfdr_N = 1;
         gxTv_SdtTCAApp_Caappcertsfdr = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappcertsfdr_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Set by callers, by readxml and FromXml, and by the CAAppId setter. initialize only blanks
      /// this field, while it sets the transaction itself to "INS" separately.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCAApp_Mode ;
         }

         set {
            gxTv_SdtTCAApp_Mode = (string)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Mode_SetNull( )
      {
         gxTv_SdtTCAApp_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Written by writexml with length 4, and only when state is included.
      /// </summary>
      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTCAApp_Initialized ;
         }

         set {
            gxTv_SdtTCAApp_Initialized = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Initialized_SetNull( )
      {
         gxTv_SdtTCAApp_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Its value comes only from this setter, readxml or FromXml. Changing CAAppId resets it to 0
      /// through the matching SetNull.
      /// </summary>
      [SoapElement(ElementName="CAAppId_Z" )]
      [XmlElement(ElementName="CAAppId_Z"   )]
      public long gxTpr_Caappid_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappid_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappid_Z = (long)(value);
         }

      }

      /// <summary>
      /// Called by the CAAppId setter together with the nine other _Z resets.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappid_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanked to "" by the CAAppId setter whenever the id changes.
      /// </summary>
      [SoapElement(ElementName="CAAppDsc_Z" )]
      [XmlElement(ElementName="CAAppDsc_Z"   )]
      public string gxTpr_Caappdsc_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappdsc_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappdsc_Z = (string)(value);
         }

      }

      /// <summary>
      /// Resets to "", the same value the constructors give it.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caappdsc_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappdsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppEstReq_Z" )]
      [XmlElement(ElementName="CAAppEstReq_Z"   )]
      public short gxTpr_Caappestreq_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappestreq_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappestreq_Z = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappestreq_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappestreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappestreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppAudReq_Z" )]
      [XmlElement(ElementName="CAAppAudReq_Z"   )]
      public short gxTpr_Caappaudreq_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappaudreq_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappaudreq_Z = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappaudreq_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappaudreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappaudreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppTyp_Z" )]
      [XmlElement(ElementName="CAAppTyp_Z"   )]
      public short gxTpr_Caapptyp_Z
      {
         get {
            return gxTv_SdtTCAApp_Caapptyp_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caapptyp_Z = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caapptyp_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caapptyp_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caapptyp_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanked to "" by the CAAppId setter whenever the id changes, and left out of ToXml output
      /// when state is excluded.
      /// </summary>
      [SoapElement(ElementName="CAAppPathFdr_Z" )]
      [XmlElement(ElementName="CAAppPathFdr_Z"   )]
      public string gxTpr_Caapppathfdr_Z
      {
         get {
            return gxTv_SdtTCAApp_Caapppathfdr_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caapppathfdr_Z = (string)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caapppathfdr_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caapppathfdr_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caapppathfdr_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppSchReq_Z" )]
      [XmlElement(ElementName="CAAppSchReq_Z"   )]
      public short gxTpr_Caappschreq_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappschreq_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappschreq_Z = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappschreq_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppSchIdxPath_Z" )]
      [XmlElement(ElementName="CAAppSchIdxPath_Z"   )]
      public string gxTpr_Caappschidxpath_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappschidxpath_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappschidxpath_Z = (string)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappschidxpath_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschidxpath_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschidxpath_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppAutInsCert_Z" )]
      [XmlElement(ElementName="CAAppAutInsCert_Z"   )]
      public short gxTpr_Caappautinscert_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappautinscert_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappautinscert_Z = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappautinscert_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappautinscert_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappautinscert_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CAAppCertsFdr_Z" )]
      [XmlElement(ElementName="CAAppCertsFdr_Z"   )]
      public string gxTpr_Caappcertsfdr_Z
      {
         get {
            return gxTv_SdtTCAApp_Caappcertsfdr_Z ;
         }

         set {
            gxTv_SdtTCAApp_Caappcertsfdr_Z = (string)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappcertsfdr_Z_SetNull( )
      {
         gxTv_SdtTCAApp_Caappcertsfdr_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappcertsfdr_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Is 1 after gxTv_SdtTCAApp_Caapppathfdr_SetNull and 0 after any assignment to CAAppPathFdr.
      /// Setting it here changes only the flag, not the value it goes with.
      /// </summary>
      [SoapElement(ElementName="CAAppPathFdr_N" )]
      [XmlElement(ElementName="CAAppPathFdr_N"   )]
      public short gxTpr_Caapppathfdr_N
      {
         get {
            return gxTv_SdtTCAApp_Caapppathfdr_N ;
         }

         set {
            gxTv_SdtTCAApp_Caapppathfdr_N = (short)(value);
         }

      }

      /// <summary>
      /// Sets the flag to 0, which is the same state an assignment to CAAppPathFdr leaves.
      /// </summary>
      public  void gxTv_SdtTCAApp_Caapppathfdr_N_SetNull( )
      {
         gxTv_SdtTCAApp_Caapppathfdr_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caapppathfdr_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Is 1 after gxTv_SdtTCAApp_Caappschreq_SetNull and 0 after any assignment to CAAppSchReq.
      /// Setting it here changes only the flag.
      /// </summary>
      [SoapElement(ElementName="CAAppSchReq_N" )]
      [XmlElement(ElementName="CAAppSchReq_N"   )]
      public short gxTpr_Caappschreq_N
      {
         get {
            return gxTv_SdtTCAApp_Caappschreq_N ;
         }

         set {
            gxTv_SdtTCAApp_Caappschreq_N = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappschreq_N_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschreq_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschreq_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Is 1 after gxTv_SdtTCAApp_Caappschidxpath_SetNull and 0 after any assignment to
      /// CAAppSchIdxPath.
      /// </summary>
      [SoapElement(ElementName="CAAppSchIdxPath_N" )]
      [XmlElement(ElementName="CAAppSchIdxPath_N"   )]
      public short gxTpr_Caappschidxpath_N
      {
         get {
            return gxTv_SdtTCAApp_Caappschidxpath_N ;
         }

         set {
            gxTv_SdtTCAApp_Caappschidxpath_N = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappschidxpath_N_SetNull( )
      {
         gxTv_SdtTCAApp_Caappschidxpath_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappschidxpath_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Is 1 after gxTv_SdtTCAApp_Caappautinscert_SetNull and 0 after any assignment to
      /// CAAppAutInsCert.
      /// </summary>
      [SoapElement(ElementName="CAAppAutInsCert_N" )]
      [XmlElement(ElementName="CAAppAutInsCert_N"   )]
      public short gxTpr_Caappautinscert_N
      {
         get {
            return gxTv_SdtTCAApp_Caappautinscert_N ;
         }

         set {
            gxTv_SdtTCAApp_Caappautinscert_N = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappautinscert_N_SetNull( )
      {
         gxTv_SdtTCAApp_Caappautinscert_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappautinscert_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Is 1 after gxTv_SdtTCAApp_Caappcertsfdr_SetNull and 0 after any assignment to
      /// CAAppCertsFdr.
      /// </summary>
      [SoapElement(ElementName="CAAppCertsFdr_N" )]
      [XmlElement(ElementName="CAAppCertsFdr_N"   )]
      public short gxTpr_Caappcertsfdr_N
      {
         get {
            return gxTv_SdtTCAApp_Caappcertsfdr_N ;
         }

         set {
            gxTv_SdtTCAApp_Caappcertsfdr_N = (short)(value);
         }

      }

      public  void gxTv_SdtTCAApp_Caappcertsfdr_N_SetNull( )
      {
         gxTv_SdtTCAApp_Caappcertsfdr_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCAApp_Caappcertsfdr_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanks every string field and the readxml tag name so that none is null. It then creates
      /// the transaction by name through ClassLoader.FindInstance, passing the context and the
      /// assembly recorded by the constructor. If the object found is not an IGxSilentTrn, the cast
      /// throws InvalidCastException.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtTCAApp_Caappdsc = "";
         gxTv_SdtTCAApp_Caapppathfdr = "";
         gxTv_SdtTCAApp_Caappschidxpath = "";
         gxTv_SdtTCAApp_Caappcertsfdr = "";
         gxTv_SdtTCAApp_Mode = "";
         gxTv_SdtTCAApp_Caappdsc_Z = "";
         gxTv_SdtTCAApp_Caapppathfdr_Z = "";
         gxTv_SdtTCAApp_Caappschidxpath_Z = "";
         gxTv_SdtTCAApp_Caappcertsfdr_Z = "";
         sTagName = "";
         IGxSilentTrn obj ;
         obj = ((IGxSilentTrn)ClassLoader.FindInstance( "tcaapp",  "GXflow.Programs.tcaapp_bc", new Object[] {context} , constructorCallingAssembly) );
         obj.initialize();
         // Gives the transaction this object before storing it with setTransaction, which Load and
         // GetMessages later read through getTransaction.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The mode is set last, so a fresh object's transaction starts in "INS" while this
         // object's own Mode field is still "".
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Backing fields for the gxTpr_ properties. writexml formats the short data members with
      /// length 1 and the long id with length 10.
      /// </summary>
      private short gxTv_SdtTCAApp_Caappestreq ;
      private short gxTv_SdtTCAApp_Caappaudreq ;
      private short gxTv_SdtTCAApp_Caapptyp ;
      private short gxTv_SdtTCAApp_Caappschreq ;
      private short gxTv_SdtTCAApp_Caappautinscert ;
      private short gxTv_SdtTCAApp_Initialized ;
      private short gxTv_SdtTCAApp_Caappestreq_Z ;
      private short gxTv_SdtTCAApp_Caappaudreq_Z ;
      private short gxTv_SdtTCAApp_Caapptyp_Z ;
      private short gxTv_SdtTCAApp_Caappschreq_Z ;
      private short gxTv_SdtTCAApp_Caappautinscert_Z ;
      private short gxTv_SdtTCAApp_Caapppathfdr_N ;
      private short gxTv_SdtTCAApp_Caappschreq_N ;
      private short gxTv_SdtTCAApp_Caappschidxpath_N ;
      private short gxTv_SdtTCAApp_Caappautinscert_N ;
      private short gxTv_SdtTCAApp_Caappcertsfdr_N ;
      /// <summary>
      /// Working state for readxml: readOk records whether the current pass matched an element, and
      /// nOutParmCount counts the passes made.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private long gxTv_SdtTCAApp_Caappid ;
      private long gxTv_SdtTCAApp_Caappid_Z ;
      private string gxTv_SdtTCAApp_Caappdsc ;
      private string gxTv_SdtTCAApp_Mode ;
      private string gxTv_SdtTCAApp_Caappdsc_Z ;
      /// <summary>
      /// Outer tag name captured at the start of readxml and used both to end its loop and in its
      /// error text.
      /// </summary>
      private string sTagName ;
      private string gxTv_SdtTCAApp_Caapppathfdr ;
      private string gxTv_SdtTCAApp_Caappschidxpath ;
      private string gxTv_SdtTCAApp_Caappcertsfdr ;
      private string gxTv_SdtTCAApp_Caapppathfdr_Z ;
      private string gxTv_SdtTCAApp_Caappschidxpath_Z ;
      private string gxTv_SdtTCAApp_Caappcertsfdr_Z ;
      /// <summary>
      /// Assembly that called the context constructor, which initialize hands to FindInstance to
      /// resolve the transaction type. It stays null after the parameterless constructor.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }

}
