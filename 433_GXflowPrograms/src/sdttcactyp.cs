/*
 * Holds one TCACtyp record as a data object built on GxSilentTrnSdt, with fifteen data fields, a
 * Mode string, an Initialized value, Z-suffixed counterparts and two _N flags, all in private
 * fields behind public properties. The context constructor must run first: its initialize call
 * creates the tcactyp_bc transaction, binds it to this object and puts it in "INS" mode. Load and
 * GetMessages then reach that transaction through getTransaction. The object travels as XML
 * through ToXml/FromXml (XmlSerializer) or readxml/writexml (the GXXML reader and writer), and as
 * JSON through ToJSON. Each of these paths can include or leave out the Mode, Initialized, Z and
 * _N values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml.Schema;
using System.ServiceModel;
using System.Collections;
using System.Reflection;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GXflow.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType attributes make the serializer use TCACtyp as the element and type
   /// name in the GXflow namespace. IRequiresSessionState is the System.Web marker interface that
   /// asks for read/write session state when this type takes part in an ASP.NET request.
   /// </summary>
   [XmlRoot(ElementName="TCACtyp")]
   [XmlType(TypeName="TCACtyp" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTCACtyp : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// The table is static, so every instance shares one table. JsonMap creates it on first use,
      /// and the shown code never adds entries to it.
      /// </summary>
      private static  Hashtable mapper;

      /// <summary>
      /// This constructor is the one XmlSerializer needs, because it requires a public
      /// parameterless constructor. It only sets the string fields to empty. It does not call
      /// initialize, so no context, transaction or calling assembly is attached here.
      /// </summary>
      public SdtTCACtyp( )
      {
         /* Constructor for serialization */
         gxTv_SdtTCACtyp_Cactypdsc = "";
         gxTv_SdtTCACtyp_Cactyppathfdr = "";
         gxTv_SdtTCACtyp_Mode = "";
         gxTv_SdtTCACtyp_Cactypdsc_Z = "";
         gxTv_SdtTCACtyp_Cactyppathfdr_Z = "";
      }

      /// <summary>
      /// This is the constructor for live use. The context is stored before initialize runs,
      /// because initialize passes it to the transaction object it creates.
      /// </summary>
      public SdtTCACtyp( IGxContext context )
      {
         this.context = context;
         // The calling assembly must be captured before initialize, because initialize hands it to
         // ClassLoader.FindInstance to find the tcactyp_bc type.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks the value up in the shared table and casts the result to string. For a key not in
      /// the table, Hashtable returns null, so the result is null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Loads a record by its two-part key through the transaction that initialize attached.
      /// Loaded values reach this object through the SetSDT binding made in initialize.
      /// </summary>
      public void Load( long AV427CACtypAppId ,
                        long AV421CACtypId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The keys go in the order AppId, Id. This matches GetBCKey and the PK entry in
         // GetMetadata, so swapping them would look up a different record.
         obj.LoadKey(new Object[] {(long)AV427CACtypAppId,(long)AV421CACtypId});
         return  ;
      }

      /// <summary>
      /// Describes the key as two ordered pairs of column name and CLR type, both long. This is the
      /// same order that Load passes to LoadKey.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"CACtypAppId", typeof(long)}, new Object[]{"CACtypId", typeof(long)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a collection of SdtMessages_Message items,
      /// keeping the id, text and type of each item.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short itemNumber = 1;
         IGxCollection sdtMessages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message msg;
         IGxSilentTrn obj;
         msglist dsMessages;
         obj = getTransaction();
         dsMessages = obj.GetMessages();
         // The message list is 1-based, so the counter runs from 1 through ItemCount inclusive. An
         // empty list skips the loop and returns an empty collection.
         while ( itemNumber <= dsMessages.ItemCount )
         {
            msg = new SdtMessages_Message(context);
            msg.gxTpr_Id = dsMessages.getItemValue(itemNumber);
            msg.gxTpr_Description = dsMessages.getItemText(itemNumber);
            msg.gxTpr_Type = dsMessages.getItemType(itemNumber);
            sdtMessages.Add(msg, 0);
            itemNumber = (short)(itemNumber+1);
         }
         return sdtMessages ;
      }

      /// <summary>
      /// Returns fixed key/value metadata: the name, the BT value, the primary key and foreign keys
      /// as JSON text, and flags that allow insert, update and delete.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TCACtyp");
         metadata.Set("BT", "CACtyp");
         // The PK JSON lists CACtypAppId then CACtypId, the same order used by GetBCKey and Load.
         metadata.Set("PK", "[ \"CACtypAppId\",\"CACtypId\" ]");
         // Lists two foreign keys, CATplAppId/CATplId and CATypAppId/CATypId. Each has an empty
         // FKMap array.
         metadata.Set("FKList", "[ { \"FK\":[ \"CATplAppId\",\"CATplId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"CATypAppId\",\"CATypId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer and returns the text read back from a memory
      /// stream. includeHeader controls the XML declaration, and sNameSpace becomes the default
      /// namespace. The name argument is not read here.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         String xml = "";
         XmlSerializer serializer;
         XmlAttributeOverrides overrides;
         XmlAttributes attributes;
         // Without state, one XmlIgnore attribute set is applied to Mode, Initialized, every Z
         // property and both _N properties. Only the fifteen data properties are then written.
         if ( ! includeState )
         {
            overrides = new XmlAttributeOverrides();
            attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypappid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Catplappid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Catplid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypdsc_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypsto_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactyprssreq_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypaudreq_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypverreq_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactyptmeout_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactyppathfdr_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Catypappid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Catypid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypsigreq_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypschreq_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactyppathfdr_N", attributes);
            overrides.Add(this.GetType(), "gxTpr_Cactypschreq_N", attributes);
            // The constructor that takes overrides also takes an empty extra-types array and a
            // null root, so the XmlRoot attribute on the class still names the root element.
            serializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state, the serializer takes its shape from the attributes alone, so all public
            // properties are written, including Mode, Initialized, Z and _N.
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         // OmitXmlDeclaration is the inverse of includeHeader: passing true keeps the <?xml ...?>
         // line.
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
         // carry no prefix.
         ns.Add( "" , sNameSpace);
         serializer.Serialize( writer, this, ns);
         // The stream must be rewound to the start before reading, because serialization leaves
         // its position at the end.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         xml = streamReader.ReadToEnd();
         stream.Close();
         return xml;
      }

      /// <summary>
      /// Fills this object from XML text by deserializing a new SdtTCACtyp in the GXflow namespace
      /// and copying each property across. The name argument is not read.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         // Input that is empty or only whitespace returns at once and leaves every field as it
         // was.
         if (StringUtil.StrCmp(s.Trim(), "") == 0) { return ; }
         SdtTCACtyp deserialized;
         // The namespace is fixed to GXflow, so XML written by ToXml with a different sNameSpace
         // will not match these elements.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtTCACtyp)serializer.Deserialize( reader);
         reader.Close();
         // The copy goes through the public setters. When the new AppId or Id differs from the
         // current one, the setter sets Mode to "INS" and clears the Z fields. The Mode and Z
         // values copied further down then overwrite that, which is why those lines must come
         // after the key lines.
         this.gxTpr_Cactypappid = deserialized.gxTpr_Cactypappid;
         this.gxTpr_Cactypid = deserialized.gxTpr_Cactypid;
         this.gxTpr_Catplappid = deserialized.gxTpr_Catplappid;
         this.gxTpr_Catplid = deserialized.gxTpr_Catplid;
         this.gxTpr_Cactypdsc = deserialized.gxTpr_Cactypdsc;
         this.gxTpr_Cactypsto = deserialized.gxTpr_Cactypsto;
         this.gxTpr_Cactyprssreq = deserialized.gxTpr_Cactyprssreq;
         this.gxTpr_Cactypaudreq = deserialized.gxTpr_Cactypaudreq;
         this.gxTpr_Cactypverreq = deserialized.gxTpr_Cactypverreq;
         this.gxTpr_Cactyptmeout = deserialized.gxTpr_Cactyptmeout;
         this.gxTpr_Cactyppathfdr = deserialized.gxTpr_Cactyppathfdr;
         this.gxTpr_Catypappid = deserialized.gxTpr_Catypappid;
         this.gxTpr_Catypid = deserialized.gxTpr_Catypid;
         this.gxTpr_Cactypsigreq = deserialized.gxTpr_Cactypsigreq;
         this.gxTpr_Cactypschreq = deserialized.gxTpr_Cactypschreq;
         // Mode and Initialized are copied after all data properties, so the deserialized state
         // wins over the "INS" that a changed key set above.
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Cactypappid_Z = deserialized.gxTpr_Cactypappid_Z;
         this.gxTpr_Cactypid_Z = deserialized.gxTpr_Cactypid_Z;
         this.gxTpr_Catplappid_Z = deserialized.gxTpr_Catplappid_Z;
         this.gxTpr_Catplid_Z = deserialized.gxTpr_Catplid_Z;
         this.gxTpr_Cactypdsc_Z = deserialized.gxTpr_Cactypdsc_Z;
         this.gxTpr_Cactypsto_Z = deserialized.gxTpr_Cactypsto_Z;
         this.gxTpr_Cactyprssreq_Z = deserialized.gxTpr_Cactyprssreq_Z;
         this.gxTpr_Cactypaudreq_Z = deserialized.gxTpr_Cactypaudreq_Z;
         this.gxTpr_Cactypverreq_Z = deserialized.gxTpr_Cactypverreq_Z;
         this.gxTpr_Cactyptmeout_Z = deserialized.gxTpr_Cactyptmeout_Z;
         this.gxTpr_Cactyppathfdr_Z = deserialized.gxTpr_Cactyppathfdr_Z;
         this.gxTpr_Catypappid_Z = deserialized.gxTpr_Catypappid_Z;
         this.gxTpr_Catypid_Z = deserialized.gxTpr_Catypid_Z;
         this.gxTpr_Cactypsigreq_Z = deserialized.gxTpr_Cactypsigreq_Z;
         this.gxTpr_Cactypschreq_Z = deserialized.gxTpr_Cactypschreq_Z;
         // Assigning CACtypPathFdr and CACtypSchReq above resets their _N flags to 0. Copying the
         // _N values last restores the flags from the XML.
         this.gxTpr_Cactyppathfdr_N = deserialized.gxTpr_Cactyppathfdr_N;
         this.gxTpr_Cactypschreq_N = deserialized.gxTpr_Cactypschreq_N;
      }

      /// <summary>
      /// Reads this object from a GXXMLReader that is positioned on its start tag. The result is
      /// positive while reading succeeds. On the first child element it cannot match, the result is
      /// the negative count of passes.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         // A simple (self-closing) start element skips the loop, leaving the result at 1 with no
         // fields changed.
         short RcdFound3 = 1;
         sTagName = oReader.Name;
         // The matching end tag is found by comparing element names with sTagName, which is taken
         // from the current reader name here.
         if ( oReader.IsSimple == 0 )
         {
            // Moves past the start tag. A result of zero or less from Read ends the loop below.
            RcdFound3 = (short)(oReader.Read());
            nOutParmCount = 0;
            // The loop continues until the reader reaches a node with the same name as the start
            // tag that is not a start element (NodeType 1). In practice, that node is the closing
            // tag.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RcdFound3 > 0 ) )
            {
               // readOk records whether any branch in this pass consumed an element. It is reset
               // at the start of each pass.
               readOk = 0;
               // The ifs run in field order and each one advances the reader. As a result,
               // elements that arrive in the order writexml emits them can be consumed several at
               // a time within one pass. Elements in another order are picked up on later passes.
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypAppId") )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator. The result
                  // is then cast to the field's integer type.
                  gxTv_SdtTCACtyp_Cactypappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // A branch counts as read only if the reader was still valid before this element
                  // was consumed.
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  // Advances to the next node, so the following ifs test the next element's name
                  // within the same pass.
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypId") )
               {
                  gxTv_SdtTCACtyp_Cactypid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATplAppId") )
               {
                  gxTv_SdtTCACtyp_Catplappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATplId") )
               {
                  gxTv_SdtTCACtyp_Catplid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypDsc") )
               {
                  // String fields take the reader's value as it is, without trimming. writexml
                  // trims trailing blanks on output.
                  gxTv_SdtTCACtyp_Cactypdsc = oReader.Value;
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSto") )
               {
                  gxTv_SdtTCACtyp_Cactypsto = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypRssReq") )
               {
                  gxTv_SdtTCACtyp_Cactyprssreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypAudReq") )
               {
                  gxTv_SdtTCACtyp_Cactypaudreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypVerReq") )
               {
                  gxTv_SdtTCACtyp_Cactypverreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypTmeOut") )
               {
                  // CACtypTmeOut and CATypId are stored as int, while the other numeric ids here
                  // are long.
                  gxTv_SdtTCACtyp_Cactyptmeout = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypPathFdr") )
               {
                  gxTv_SdtTCACtyp_Cactyppathfdr = oReader.Value;
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATypAppId") )
               {
                  gxTv_SdtTCACtyp_Catypappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATypId") )
               {
                  gxTv_SdtTCACtyp_Catypid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSigReq") )
               {
                  gxTv_SdtTCACtyp_Cactypsigreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSchReq") )
               {
                  gxTv_SdtTCACtyp_Cactypschreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               // Mode and Initialized are read whenever they are present, even though writexml
               // only emits them when it includes state.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTCACtyp_Mode = oReader.Value;
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTCACtyp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               // The Z fields are read by the same rule as the data fields, one element per name
               // with the suffix included.
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypAppId_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypId_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATplAppId_Z") )
               {
                  gxTv_SdtTCACtyp_Catplappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATplId_Z") )
               {
                  gxTv_SdtTCACtyp_Catplid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypDsc_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypdsc_Z = oReader.Value;
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSto_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypsto_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypRssReq_Z") )
               {
                  gxTv_SdtTCACtyp_Cactyprssreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypAudReq_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypaudreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypVerReq_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypverreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypTmeOut_Z") )
               {
                  gxTv_SdtTCACtyp_Cactyptmeout_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypPathFdr_Z") )
               {
                  gxTv_SdtTCACtyp_Cactyppathfdr_Z = oReader.Value;
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATypAppId_Z") )
               {
                  gxTv_SdtTCACtyp_Catypappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATypId_Z") )
               {
                  gxTv_SdtTCACtyp_Catypid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSigReq_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypsigreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSchReq_Z") )
               {
                  gxTv_SdtTCACtyp_Cactypschreq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               // The _N flags are read back directly. Unlike FromXml, this path never goes through
               // the property setters, so nothing resets them.
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypPathFdr_N") )
               {
                  gxTv_SdtTCACtyp_Cactyppathfdr_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACtypSchReq_N") )
               {
                  gxTv_SdtTCACtyp_Cactypschreq_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( RcdFound3 > 0 )
                  {
                     readOk = 1;
                  }
                  RcdFound3 = (short)(oReader.Read());
               }
               // Counts passes through the loop, including the pass that fails. This count sets
               // the error result below.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass in which no branch matched means the current element is unknown or out of
               // place. A description and the raw XML go to context.sSOAPErrMsg.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // A negative result stops the loop. For example, if the third pass finds an
                  // unknown element, the method returns -3.
                  RcdFound3 = (short)(nOutParmCount*-1);
               }
            }
         }
         // Returns 1 for a simple element, a positive Read result on success, or the negative pass
         // count on failure.
         return RcdFound3 ;
      }

      /// <summary>
      /// This overload always includes state.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as one element with a child element for each field, in the same order
      /// readxml checks them. The Mode, Initialized, Z and _N children are added only when
      /// sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name, even one made only of trailing spaces, falls back to TCACtyp.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TCACtyp";
         }
         // A blank namespace falls back to GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the root element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Removes the 10-character marker and keeps the rest. For example, "[*:nosend]GXflow"
            // becomes "GXflow", so the child checks below also add no xmlns.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted with a width of 10 and no decimals, and Trim removes surrounding
         // blanks, so a value of 42 is written as 42.
         oWriter.WriteElement("CACtypAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypappid), 10, 0)));
         // When the working namespace is not GXflow, an xmlns attribute naming GXflow is written
         // straight after each child element. This keeps the children in GXflow even under another
         // root namespace.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catplappid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catplid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings lose only their trailing blanks. Leading blanks are kept.
         oWriter.WriteElement("CACtypDsc", StringUtil.RTrim( gxTv_SdtTCACtyp_Cactypdsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // This field and the other short flag fields use a width of 1 with no decimals.
         oWriter.WriteElement("CACtypSto", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypsto), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypRssReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactyprssreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypAudReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypaudreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypVerReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypverreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // CACtypTmeOut and CATypId use a width of 6, unlike the width of 10 used for the long
         // ids.
         oWriter.WriteElement("CACtypTmeOut", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactyptmeout), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypPathFdr", StringUtil.RTrim( gxTv_SdtTCACtyp_Cactyppathfdr));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATypAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catypappid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATypId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catypid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypSigReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypsigreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypSchReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypschreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Without state, the element carries only the fifteen data fields. readxml then leaves
         // Mode, Initialized, Z and _N unchanged.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTCACtyp_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Initialized is formatted with a width of 4.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catplappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catplid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypDsc_Z", StringUtil.RTrim( gxTv_SdtTCACtyp_Cactypdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypSto_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypsto_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypRssReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactyprssreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypAudReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypaudreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypVerReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypverreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypTmeOut_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactyptmeout_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The Z strings are written with trailing blanks removed, in the same way as their
            // data strings.
            oWriter.WriteElement("CACtypPathFdr_Z", StringUtil.RTrim( gxTv_SdtTCACtyp_Cactyppathfdr_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATypAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catypappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATypId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Catypid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypSigReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypsigreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypSchReq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypschreq_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flags come last, matching where readxml checks for them.
            oWriter.WriteElement("CACtypPathFdr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactyppathfdr_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CACtypSchReq_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCACtyp_Cactypschreq_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened at the start, so readxml's loop can stop on this end tag.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// The parameterless form includes state, in the same way as the three-argument writexml.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field as a JSON property through the inherited AddObjectProperty, with the same
      /// names and order as the XML. Mode, Initialized, Z and _N are added only when includeState
      /// is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Every call passes false as the third argument.
         AddObjectProperty("CACtypAppId", gxTv_SdtTCACtyp_Cactypappid, false);
         AddObjectProperty("CACtypId", gxTv_SdtTCACtyp_Cactypid, false);
         AddObjectProperty("CATplAppId", gxTv_SdtTCACtyp_Catplappid, false);
         AddObjectProperty("CATplId", gxTv_SdtTCACtyp_Catplid, false);
         AddObjectProperty("CACtypDsc", gxTv_SdtTCACtyp_Cactypdsc, false);
         AddObjectProperty("CACtypSto", gxTv_SdtTCACtyp_Cactypsto, false);
         AddObjectProperty("CACtypRssReq", gxTv_SdtTCACtyp_Cactyprssreq, false);
         AddObjectProperty("CACtypAudReq", gxTv_SdtTCACtyp_Cactypaudreq, false);
         AddObjectProperty("CACtypVerReq", gxTv_SdtTCACtyp_Cactypverreq, false);
         AddObjectProperty("CACtypTmeOut", gxTv_SdtTCACtyp_Cactyptmeout, false);
         AddObjectProperty("CACtypPathFdr", gxTv_SdtTCACtyp_Cactyppathfdr, false);
         AddObjectProperty("CATypAppId", gxTv_SdtTCACtyp_Catypappid, false);
         AddObjectProperty("CATypId", gxTv_SdtTCACtyp_Catypid, false);
         AddObjectProperty("CACtypSigReq", gxTv_SdtTCACtyp_Cactypsigreq, false);
         AddObjectProperty("CACtypSchReq", gxTv_SdtTCACtyp_Cactypschreq, false);
         // The state block mirrors the one in writexml, so JSON and XML carry the same set of
         // values for a given includeState.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCACtyp_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTCACtyp_Initialized, false);
            AddObjectProperty("CACtypAppId_Z", gxTv_SdtTCACtyp_Cactypappid_Z, false);
            AddObjectProperty("CACtypId_Z", gxTv_SdtTCACtyp_Cactypid_Z, false);
            AddObjectProperty("CATplAppId_Z", gxTv_SdtTCACtyp_Catplappid_Z, false);
            AddObjectProperty("CATplId_Z", gxTv_SdtTCACtyp_Catplid_Z, false);
            AddObjectProperty("CACtypDsc_Z", gxTv_SdtTCACtyp_Cactypdsc_Z, false);
            AddObjectProperty("CACtypSto_Z", gxTv_SdtTCACtyp_Cactypsto_Z, false);
            AddObjectProperty("CACtypRssReq_Z", gxTv_SdtTCACtyp_Cactyprssreq_Z, false);
            AddObjectProperty("CACtypAudReq_Z", gxTv_SdtTCACtyp_Cactypaudreq_Z, false);
            AddObjectProperty("CACtypVerReq_Z", gxTv_SdtTCACtyp_Cactypverreq_Z, false);
            AddObjectProperty("CACtypTmeOut_Z", gxTv_SdtTCACtyp_Cactyptmeout_Z, false);
            AddObjectProperty("CACtypPathFdr_Z", gxTv_SdtTCACtyp_Cactyppathfdr_Z, false);
            AddObjectProperty("CATypAppId_Z", gxTv_SdtTCACtyp_Catypappid_Z, false);
            AddObjectProperty("CATypId_Z", gxTv_SdtTCACtyp_Catypid_Z, false);
            AddObjectProperty("CACtypSigReq_Z", gxTv_SdtTCACtyp_Cactypsigreq_Z, false);
            AddObjectProperty("CACtypSchReq_Z", gxTv_SdtTCACtyp_Cactypschreq_Z, false);
            AddObjectProperty("CACtypPathFdr_N", gxTv_SdtTCACtyp_Cactyppathfdr_N, false);
            AddObjectProperty("CACtypSchReq_N", gxTv_SdtTCACtyp_Cactypschreq_N, false);
         }
         return  ;
      }

      /// <summary>
      /// The first key part. Changing it makes the object describe a different record, so the
      /// setter resets state.
      /// </summary>
      [SoapElement( ElementName = "CACtypAppId" )]
      [XmlElement( ElementName = "CACtypAppId"   )]
      public long gxTpr_Cactypappid
      {
         get {
            return gxTv_SdtTCACtyp_Cactypappid ;
         }

         set {
            // Nothing happens when the same value is assigned again. A changed value, such as 5 to
            // 6 on a loaded record, sets Mode to "INS" and clears every Z field first.
            if ( gxTv_SdtTCACtyp_Cactypappid != value )
            {
               // Mode is changed directly on the field, so the transaction's own mode set in
               // initialize is not touched here.
               gxTv_SdtTCACtyp_Mode = "INS";
               this.gxTv_SdtTCACtyp_Cactypappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catplappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catplid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypdsc_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypsto_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyprssreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypaudreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypverreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyptmeout_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyppathfdr_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catypappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catypid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypsigreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypschreq_Z_SetNull( );
            }
            // The new value is stored after the reset, so the reset happens for any change and
            // never for an identical value.
            gxTv_SdtTCACtyp_Cactypappid = value;
         }

      }

      /// <summary>
      /// The second key part. Its setter applies the same reset rule as CACtypAppId: a different
      /// value sets Mode to "INS" and clears all Z fields.
      /// </summary>
      [SoapElement( ElementName = "CACtypId" )]
      [XmlElement( ElementName = "CACtypId"   )]
      public long gxTpr_Cactypid
      {
         get {
            return gxTv_SdtTCACtyp_Cactypid ;
         }

         set {
            if ( gxTv_SdtTCACtyp_Cactypid != value )
            {
               gxTv_SdtTCACtyp_Mode = "INS";
               this.gxTv_SdtTCACtyp_Cactypappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catplappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catplid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypdsc_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypsto_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyprssreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypaudreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypverreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyptmeout_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactyppathfdr_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catypappid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Catypid_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypsigreq_Z_SetNull( );
               this.gxTv_SdtTCACtyp_Cactypschreq_Z_SetNull( );
            }
            gxTv_SdtTCACtyp_Cactypid = value;
         }

      }

      /// <summary>
      /// A non-key field. Its setter stores the value without touching Mode or the Z fields, and
      /// the same holds for every other non-key setter below.
      /// </summary>
      [SoapElement( ElementName = "CATplAppId" )]
      [XmlElement( ElementName = "CATplAppId"   )]
      public long gxTpr_Catplappid
      {
         get {
            return gxTv_SdtTCACtyp_Catplappid ;
         }

         set {
            gxTv_SdtTCACtyp_Catplappid = value;
         }

      }

      [SoapElement( ElementName = "CATplId" )]
      [XmlElement( ElementName = "CATplId"   )]
      public long gxTpr_Catplid
      {
         get {
            return gxTv_SdtTCACtyp_Catplid ;
         }

         set {
            gxTv_SdtTCACtyp_Catplid = value;
         }

      }

      [SoapElement( ElementName = "CACtypDsc" )]
      [XmlElement( ElementName = "CACtypDsc"   )]
      public string gxTpr_Cactypdsc
      {
         get {
            return gxTv_SdtTCACtyp_Cactypdsc ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypdsc = value;
         }

      }

      [SoapElement( ElementName = "CACtypSto" )]
      [XmlElement( ElementName = "CACtypSto"   )]
      public short gxTpr_Cactypsto
      {
         get {
            return gxTv_SdtTCACtyp_Cactypsto ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypsto = value;
         }

      }

      [SoapElement( ElementName = "CACtypRssReq" )]
      [XmlElement( ElementName = "CACtypRssReq"   )]
      public short gxTpr_Cactyprssreq
      {
         get {
            return gxTv_SdtTCACtyp_Cactyprssreq ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyprssreq = value;
         }

      }

      [SoapElement( ElementName = "CACtypAudReq" )]
      [XmlElement( ElementName = "CACtypAudReq"   )]
      public short gxTpr_Cactypaudreq
      {
         get {
            return gxTv_SdtTCACtyp_Cactypaudreq ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypaudreq = value;
         }

      }

      [SoapElement( ElementName = "CACtypVerReq" )]
      [XmlElement( ElementName = "CACtypVerReq"   )]
      public short gxTpr_Cactypverreq
      {
         get {
            return gxTv_SdtTCACtyp_Cactypverreq ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypverreq = value;
         }

      }

      /// <summary>
      /// Backed by an int field, unlike the long key fields.
      /// </summary>
      [SoapElement( ElementName = "CACtypTmeOut" )]
      [XmlElement( ElementName = "CACtypTmeOut"   )]
      public int gxTpr_Cactyptmeout
      {
         get {
            return gxTv_SdtTCACtyp_Cactyptmeout ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyptmeout = value;
         }

      }

      /// <summary>
      /// One of the two data fields that has an _N flag.
      /// </summary>
      [SoapElement( ElementName = "CACtypPathFdr" )]
      [XmlElement( ElementName = "CACtypPathFdr"   )]
      public string gxTpr_Cactyppathfdr
      {
         get {
            return gxTv_SdtTCACtyp_Cactyppathfdr ;
         }

         set {
            // Assigning any value, including an empty string, clears the _N flag to 0 before the
            // value is stored.
            gxTv_SdtTCACtyp_Cactyppathfdr_N = 0;
            gxTv_SdtTCACtyp_Cactyppathfdr = value;
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and empties the value. Reading the property afterwards returns an
      /// empty string.
      /// </summary>
      public void gxTv_SdtTCACtyp_Cactyppathfdr_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactyppathfdr_N = 1;
         gxTv_SdtTCACtyp_Cactyppathfdr = "";
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactyppathfdr_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A plain long field. It is listed with CATypId as a foreign key pair in GetMetadata.
      /// </summary>
      [SoapElement( ElementName = "CATypAppId" )]
      [XmlElement( ElementName = "CATypAppId"   )]
      public long gxTpr_Catypappid
      {
         get {
            return gxTv_SdtTCACtyp_Catypappid ;
         }

         set {
            gxTv_SdtTCACtyp_Catypappid = value;
         }

      }

      /// <summary>
      /// CATypId is an int here, while its partner CATypAppId is a long.
      /// </summary>
      [SoapElement( ElementName = "CATypId" )]
      [XmlElement( ElementName = "CATypId"   )]
      public int gxTpr_Catypid
      {
         get {
            return gxTv_SdtTCACtyp_Catypid ;
         }

         set {
            gxTv_SdtTCACtyp_Catypid = value;
         }

      }

      [SoapElement( ElementName = "CACtypSigReq" )]
      [XmlElement( ElementName = "CACtypSigReq"   )]
      public short gxTpr_Cactypsigreq
      {
         get {
            return gxTv_SdtTCACtyp_Cactypsigreq ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypsigreq = value;
         }

      }

      /// <summary>
      /// The second data field with an _N flag.
      /// </summary>
      [SoapElement( ElementName = "CACtypSchReq" )]
      [XmlElement( ElementName = "CACtypSchReq"   )]
      public short gxTpr_Cactypschreq
      {
         get {
            return gxTv_SdtTCACtyp_Cactypschreq ;
         }

         set {
            // As with CACtypPathFdr, any assignment clears the _N flag before storing.
            gxTv_SdtTCACtyp_Cactypschreq_N = 0;
            gxTv_SdtTCACtyp_Cactypschreq = value;
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and resets the value to 0.
      /// </summary>
      public void gxTv_SdtTCACtyp_Cactypschreq_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypschreq_N = 1;
         gxTv_SdtTCACtyp_Cactypschreq = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypschreq_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Key setters set this to "INS" when a key changes. ToXml without state leaves it out.
      /// </summary>
      [SoapElement( ElementName = "Mode" )]
      [XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCACtyp_Mode ;
         }

         set {
            gxTv_SdtTCACtyp_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to an empty string.
      /// </summary>
      public void gxTv_SdtTCACtyp_Mode_SetNull( )
      {
         gxTv_SdtTCACtyp_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Read and written as a number. It is copied in FromXml and sent only with state.
      /// </summary>
      [SoapElement( ElementName = "Initialized" )]
      [XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTCACtyp_Initialized ;
         }

         set {
            gxTv_SdtTCACtyp_Initialized = value;
         }

      }

      public void gxTv_SdtTCACtyp_Initialized_SetNull( )
      {
         gxTv_SdtTCACtyp_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The key setters and this SetNull reset the Z fields. Plain assignment only happens through
      /// this setter, FromXml, or readxml.
      /// </summary>
      [SoapElement( ElementName = "CACtypAppId_Z" )]
      [XmlElement( ElementName = "CACtypAppId_Z"   )]
      public long gxTpr_Cactypappid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypappid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypappid_Z = value;
         }

      }

      /// <summary>
      /// Clears to 0. This is also what each key setter calls when a key changes.
      /// </summary>
      public void gxTv_SdtTCACtyp_Cactypappid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypId_Z" )]
      [XmlElement( ElementName = "CACtypId_Z"   )]
      public long gxTpr_Cactypid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypid_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CATplAppId_Z" )]
      [XmlElement( ElementName = "CATplAppId_Z"   )]
      public long gxTpr_Catplappid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Catplappid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Catplappid_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Catplappid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Catplappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Catplappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CATplId_Z" )]
      [XmlElement( ElementName = "CATplId_Z"   )]
      public long gxTpr_Catplid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Catplid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Catplid_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Catplid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Catplid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Catplid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String Z field. Clearing it sets an empty string rather than null.
      /// </summary>
      [SoapElement( ElementName = "CACtypDsc_Z" )]
      [XmlElement( ElementName = "CACtypDsc_Z"   )]
      public string gxTpr_Cactypdsc_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypdsc_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypdsc_Z = value;
         }

      }

      /// <summary>
      /// Resets to an empty string, matching the value the constructors give it.
      /// </summary>
      public void gxTv_SdtTCACtyp_Cactypdsc_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypdsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypSto_Z" )]
      [XmlElement( ElementName = "CACtypSto_Z"   )]
      public short gxTpr_Cactypsto_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypsto_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypsto_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypsto_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypsto_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypsto_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypRssReq_Z" )]
      [XmlElement( ElementName = "CACtypRssReq_Z"   )]
      public short gxTpr_Cactyprssreq_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactyprssreq_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyprssreq_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactyprssreq_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactyprssreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactyprssreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypAudReq_Z" )]
      [XmlElement( ElementName = "CACtypAudReq_Z"   )]
      public short gxTpr_Cactypaudreq_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypaudreq_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypaudreq_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypaudreq_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypaudreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypaudreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypVerReq_Z" )]
      [XmlElement( ElementName = "CACtypVerReq_Z"   )]
      public short gxTpr_Cactypverreq_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypverreq_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypverreq_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypverreq_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypverreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypverreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypTmeOut_Z" )]
      [XmlElement( ElementName = "CACtypTmeOut_Z"   )]
      public int gxTpr_Cactyptmeout_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactyptmeout_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyptmeout_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactyptmeout_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactyptmeout_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactyptmeout_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Z counterpart of CACtypPathFdr. Its setter does not touch the _N flag.
      /// </summary>
      [SoapElement( ElementName = "CACtypPathFdr_Z" )]
      [XmlElement( ElementName = "CACtypPathFdr_Z"   )]
      public string gxTpr_Cactyppathfdr_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactyppathfdr_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyppathfdr_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactyppathfdr_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactyppathfdr_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactyppathfdr_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CATypAppId_Z" )]
      [XmlElement( ElementName = "CATypAppId_Z"   )]
      public long gxTpr_Catypappid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Catypappid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Catypappid_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Catypappid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Catypappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Catypappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CATypId_Z" )]
      [XmlElement( ElementName = "CATypId_Z"   )]
      public int gxTpr_Catypid_Z
      {
         get {
            return gxTv_SdtTCACtyp_Catypid_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Catypid_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Catypid_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Catypid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Catypid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypSigReq_Z" )]
      [XmlElement( ElementName = "CACtypSigReq_Z"   )]
      public short gxTpr_Cactypsigreq_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypsigreq_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypsigreq_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypsigreq_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypsigreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypsigreq_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "CACtypSchReq_Z" )]
      [XmlElement( ElementName = "CACtypSchReq_Z"   )]
      public short gxTpr_Cactypschreq_Z
      {
         get {
            return gxTv_SdtTCACtyp_Cactypschreq_Z ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypschreq_Z = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypschreq_Z_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypschreq_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypschreq_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Property for the CACtypPathFdr flag. SetNull on CACtypPathFdr sets it to 1, and assigning
      /// CACtypPathFdr sets it to 0.
      /// </summary>
      [SoapElement( ElementName = "CACtypPathFdr_N" )]
      [XmlElement( ElementName = "CACtypPathFdr_N"   )]
      public short gxTpr_Cactyppathfdr_N
      {
         get {
            return gxTv_SdtTCACtyp_Cactyppathfdr_N ;
         }

         set {
            gxTv_SdtTCACtyp_Cactyppathfdr_N = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactyppathfdr_N_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactyppathfdr_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactyppathfdr_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Property for the CACtypSchReq flag. It follows the same rule as the CACtypPathFdr flag.
      /// </summary>
      [SoapElement( ElementName = "CACtypSchReq_N" )]
      [XmlElement( ElementName = "CACtypSchReq_N"   )]
      public short gxTpr_Cactypschreq_N
      {
         get {
            return gxTv_SdtTCACtyp_Cactypschreq_N ;
         }

         set {
            gxTv_SdtTCACtyp_Cactypschreq_N = value;
         }

      }

      public void gxTv_SdtTCACtyp_Cactypschreq_N_SetNull( )
      {
         gxTv_SdtTCACtyp_Cactypschreq_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCACtyp_Cactypschreq_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets empty strings, then creates the tcactyp_bc transaction through ClassLoader and binds
      /// it to this object. It must run before Load or GetMessages, because they go through
      /// getTransaction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCACtyp_Cactypdsc = "";
         gxTv_SdtTCACtyp_Cactyppathfdr = "";
         gxTv_SdtTCACtyp_Mode = "";
         gxTv_SdtTCACtyp_Cactypdsc_Z = "";
         gxTv_SdtTCACtyp_Cactyppathfdr_Z = "";
         // sTagName is later overwritten by readxml with the reader's current element name.
         sTagName = "";
         IGxSilentTrn obj ;
         // FindInstance looks up the type by name, passes the context as the constructor argument,
         // and uses the assembly captured in the constructor. The result is cast to IGxSilentTrn.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "tcactyp",  "GXflow.Programs.tcactyp_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // The transaction is initialized before it is linked to this object with SetSDT(this, 1)
         // and stored through setTransaction.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The transaction starts in "INS" mode, set directly on the transaction object rather
         // than on this object's Mode field.
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Per-pass flag in readxml: 1 once any branch consumed an element in the current pass.
      /// </summary>
      private short readOk ;
      /// <summary>
      /// Pass counter in readxml. Its negative becomes the failure result.
      /// </summary>
      private short nOutParmCount ;
      /// <summary>
      /// Short data fields, written to XML with a width of 1.
      /// </summary>
      private short gxTv_SdtTCACtyp_Cactypsto ;
      private short gxTv_SdtTCACtyp_Cactyprssreq ;
      private short gxTv_SdtTCACtyp_Cactypaudreq ;
      private short gxTv_SdtTCACtyp_Cactypverreq ;
      private short gxTv_SdtTCACtyp_Cactypsigreq ;
      private short gxTv_SdtTCACtyp_Cactypschreq ;
      private short gxTv_SdtTCACtyp_Initialized ;
      /// <summary>
      /// Short Z fields, reset to 0 by their SetNull methods and by the key setters.
      /// </summary>
      private short gxTv_SdtTCACtyp_Cactypsto_Z ;
      private short gxTv_SdtTCACtyp_Cactyprssreq_Z ;
      private short gxTv_SdtTCACtyp_Cactypaudreq_Z ;
      private short gxTv_SdtTCACtyp_Cactypverreq_Z ;
      private short gxTv_SdtTCACtyp_Cactypsigreq_Z ;
      private short gxTv_SdtTCACtyp_Cactypschreq_Z ;
      /// <summary>
      /// The _N flags for CACtypPathFdr and CACtypSchReq: 1 after their SetNull, 0 after any
      /// assignment through their data property.
      /// </summary>
      private short gxTv_SdtTCACtyp_Cactyppathfdr_N ;
      private short gxTv_SdtTCACtyp_Cactypschreq_N ;
      /// <summary>
      /// The int fields, written to XML with a width of 6.
      /// </summary>
      private int gxTv_SdtTCACtyp_Cactyptmeout ;
      private int gxTv_SdtTCACtyp_Cactyptmeout_Z ;
      private int gxTv_SdtTCACtyp_Catypid ;
      private int gxTv_SdtTCACtyp_Catypid_Z ;
      /// <summary>
      /// The long fields: key parts and foreign id pairs, written with a width of 10.
      /// </summary>
      private long gxTv_SdtTCACtyp_Cactypappid ;
      private long gxTv_SdtTCACtyp_Catplappid ;
      private long gxTv_SdtTCACtyp_Catypappid ;
      private long gxTv_SdtTCACtyp_Cactypid ;
      private long gxTv_SdtTCACtyp_Catplid ;
      private long gxTv_SdtTCACtyp_Cactypappid_Z ;
      private long gxTv_SdtTCACtyp_Cactypid_Z ;
      private long gxTv_SdtTCACtyp_Catplappid_Z ;
      private long gxTv_SdtTCACtyp_Catplid_Z ;
      private long gxTv_SdtTCACtyp_Catypappid_Z ;
      /// <summary>
      /// String fields. The constructors start them as empty strings, not null, so RTrim and the
      /// XML writers receive a value.
      /// </summary>
      private string gxTv_SdtTCACtyp_Cactypdsc ;
      private string gxTv_SdtTCACtyp_Mode ;
      private string gxTv_SdtTCACtyp_Cactypdsc_Z ;
      /// <summary>
      /// Holds the element name that readxml started on, used to detect the end tag.
      /// </summary>
      private string sTagName ;
      private string gxTv_SdtTCACtyp_Cactyppathfdr ;
      private string gxTv_SdtTCACtyp_Cactyppathfdr_Z ;
      /// <summary>
      /// Calling assembly from the context constructor, passed to ClassLoader in initialize. It
      /// stays null when the parameterless constructor is used.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }

}
