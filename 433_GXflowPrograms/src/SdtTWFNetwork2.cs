/*
 * Holds one record identified by five key values (WFNetPrcId, WFNetTaskCod, WFNPPty, WFNPPrcId,
 * WFNPTaskCod), along with label, condition and default fields, and binds it to a transaction
 * object created in initialize, which Load and GetMessages then use. Alongside the data it keeps
 * state: a Mode string, an Initialized flag, a _Z copy of each data field, and _N flags for the
 * three nullable fields. Changing any key property through its setter sets Mode to "INS" and
 * clears every _Z value. The record converts to and from XML in two ways (XmlSerializer in
 * ToXml/FromXml, and a hand-written reader and writer in readxml/writexml) and to JSON, and each
 * writer can leave the state fields out.
 */
using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// These attributes make XmlSerializer use TWFNetwork2 as the root element name in the GXflow
   /// namespace. ToXml and FromXml rely on them, while readxml and writexml build the same element
   /// names by hand.
   /// </summary>
   [XmlRoot(ElementName = "TWFNetwork2")]
   [XmlType(TypeName = "TWFNetwork2" , Namespace = "GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFNetwork2 : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor, and FromXml deserializes into
      /// an instance made this way. It only gives the string fields empty values so they are never
      /// null. It does not call initialize, so no transaction object is attached here and no
      /// context is set.
      /// </summary>
      public SdtTWFNetwork2( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFNetwork2_Wfnppty = "";
         gxTv_SdtTWFNetwork2_Wfnplab = "";
         gxTv_SdtTWFNetwork2_Wfnpcndprg = "";
         gxTv_SdtTWFNetwork2_Mode = "";
         gxTv_SdtTWFNetwork2_Wfnppty_Z = "";
         gxTv_SdtTWFNetwork2_Wfnplab_Z = "";
         gxTv_SdtTWFNetwork2_Wfnpcndprg_Z = "";
      }

      public SdtTWFNetwork2(IGxContext context )
      {
         // The context must be stored first, because initialize passes it to the transaction
         // object it creates.
         this.context = context;
         // The assembly is captured before initialize runs, since initialize hands it to
         // ClassLoader.FindInstance. GetCallingAssembly reports the assembly whose code called
         // this constructor, so it has to be read in this constructor and not later.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override string JsonMap( string value )
      {
         // The table is static, so every instance shares it, and it is created on the first call.
         // A Hashtable lookup of a key it does not contain yields null, so the cast result is then
         // null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The five parameters are the key parts in the same order that GetBCKey and the PK metadata
      /// list them. They are passed straight to the transaction object without validation.
      /// </summary>
      public void Load( int AV332WFNetPrcId ,
                        short AV333WFNetTaskCod ,
                        string AV575WFNPPty ,
                        int AV499WFNPPrcId ,
                        short AV498WFNPTaskCod )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The array order must stay WFNetPrcId, WFNetTaskCod, WFNPPty, WFNPPrcId, WFNPTaskCod to
         // match GetBCKey. The explicit casts box each value as int, short or string, matching the
         // types that GetBCKey declares.
         obj.LoadKey(new Object[] {(int)AV332WFNetPrcId,(short)AV333WFNetTaskCod,(string)AV575WFNPPty,(int)AV499WFNPPrcId,(short)AV498WFNPTaskCod});
         return  ;
      }

      public override Object[][] GetBCKey( )
      {
         // Each inner array pairs a key field name with its CLR type, in key order. Two int parts,
         // two short parts and one string part match the backing field types and the casts used in
         // Load.
         return (Object[][])(new Object[][]{new Object[]{"WFNetPrcId", typeof(int)}, new Object[]{"WFNetTaskCod", typeof(short)}, new Object[]{"WFNPPty", typeof(string)}, new Object[]{"WFNPPrcId", typeof(int)}, new Object[]{"WFNPTaskCod", typeof(short)}});
      }

      public override IGxCollection GetMessages( )
      {
         // Message items are read with 1-based indexes, so the counter starts at 1 and runs up to
         // ItemCount inclusive. It is a short, which caps the loop at short.MaxValue items.
         short item = 1;
         IGxCollection sdt;
         SdtMessages_Message sdt_message;
         IGxSilentTrn trn;
         msglist msgs;
         // The result collection is built empty first, so if the transaction reports no messages
         // the method returns an empty collection rather than null.
         sdt = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs")  ;
         trn = getTransaction();
         msgs = trn.GetMessages();
         // Each transaction message becomes a new SdtMessages_Message carrying its id, text and
         // type, in the same order the transaction reports them. For example, with ItemCount 2 the
         // loop reads items 1 and 2 and then stops when item reaches 3.
         while ( item <= msgs.ItemCount )
         {
            sdt_message = new SdtMessages_Message(context);
            sdt_message.gxTpr_Id = msgs.getItemValue(item);
            sdt_message.gxTpr_Description = msgs.getItemText(item);
            sdt_message.gxTpr_Type = msgs.getItemType(item);
            sdt.Add(sdt_message, 0);
            item = (short)(item+1);
         }
         return sdt ;
      }

      public override PrireNor GetMetadata( )
      {
         // The metadata holds the names as literal strings with JSON-style arrays. Its PK entry
         // lists the same five fields, in the same order, as GetBCKey. If a key field is added or
         // renamed, this string, GetBCKey and Load must be changed together.
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFNetwork2");
         metadata.Set("BT", "WFNet2");
         metadata.Set("PK", "[ \"WFNetPrcId\",\"WFNetTaskCod\",\"WFNPPty\",\"WFNPPrcId\",\"WFNPTaskCod\" ]");
         metadata.Set("PKAssigned", "[ \"WFNPPrcId\",\"WFNPTaskCod\" ]");
         // There are two foreign key entries: WFNetPrcId/WFNetTaskCod with an empty map, and
         // WFPrcId/WFTaskCod with a map that ties WFNPPrcId to WFPrcId and WFNPTaskCod to
         // WFTaskCod. The two PKAssigned fields are exactly the ones mapped in the second entry.
         metadata.Set("FKList", "[ { \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[ \"WFNPPrcId-WFPrcId\",\"WFNPTaskCod-WFTaskCod\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return  metadata ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         System.Xml.Serialization.XmlSerializer ser;
         // Without state, every state property is marked XmlIgnore: Mode, Initialized, each _Z
         // copy, and the three _N flags. This is the same set that writexml and ToJSON leave out
         // when their include-state flag is false. WFNPDefault has no _N flag, so there is no
         // entry for one.
         if ( ! includeState )
         {
            System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();
            System.Xml.Serialization.XmlAttributes  attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            xOver.Add(this.GetType(), "gxTpr_Mode", attrs);
            xOver.Add(this.GetType(), "gxTpr_Initialized", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnetprcid_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnettaskcod_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnppty_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpprcid_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnptaskcod_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnplab_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpcndprg_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpcndcode_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpdefault_Z", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnplab_N", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpcndprg_N", attrs);
            xOver.Add(this.GetType(), "gxTpr_Wfnpcndcode_N", attrs);
            // This overload takes the attribute overrides, no extra types, no root override, and
            // sNameSpace as the default namespace. A new serializer is built on each call.
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), xOver, new Type[0], null, sNameSpace);
         }
         else
         {
            // With state included, no overrides are needed, so every public property with an
            // XmlElement attribute is written.
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream ms = stream;
         // The XML declaration is written only when includeHeader is true, because
         // OmitXmlDeclaration is set to its negation.
         System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces xmlserializernamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes elements appear unprefixed in that
         // namespace, and keeps the serializer from adding its default xsi/xsd declarations.
         xmlserializernamespaces.Add(String.Empty, sNameSpace);
         ser.Serialize(xw, this, xmlserializernamespaces);
         // The stream is rewound to its start after serializing, because the writer leaves the
         // position at the end and the reader would otherwise read nothing.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         string result = sr.ReadToEnd();
         stream.Close();
         return result;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // An empty or all-whitespace string returns at once and leaves every field as it was.
         if (s.Trim().Length == 0) return;
         System.IO.StringReader stringReader;
         System.Xml.Serialization.XmlSerializer tmp;
         // The namespace is fixed to GXflow here, whatever ToXml may have been given, so input
         // must use that namespace to be read.
         tmp = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         stringReader = new System.IO.StringReader(s);
         SdtTWFNetwork2 new_sdt;
         // A separate instance is deserialized and its values are then copied across, so this
         // object keeps its own context and transaction object.
         new_sdt = (SdtTWFNetwork2)tmp.Deserialize(stringReader);
         stringReader.Close();
         // The key properties are assigned first through their setters. If a key differs, the
         // setter sets Mode to "INS" and clears the _Z copies. The later lines then overwrite Mode
         // and the _Z values with the deserialized ones, so moving these lines would change the
         // result.
         this.gxTpr_Wfnetprcid = new_sdt.gxTpr_Wfnetprcid ;
         this.gxTpr_Wfnettaskcod = new_sdt.gxTpr_Wfnettaskcod ;
         this.gxTpr_Wfnppty = new_sdt.gxTpr_Wfnppty ;
         this.gxTpr_Wfnpprcid = new_sdt.gxTpr_Wfnpprcid ;
         this.gxTpr_Wfnptaskcod = new_sdt.gxTpr_Wfnptaskcod ;
         // The WFNPLab, WFNPCndPrg and WFNPCndCode setters reset their _N flags to 0. The _N
         // values copied at the end restore the deserialized flags, which is why they come last.
         this.gxTpr_Wfnplab = new_sdt.gxTpr_Wfnplab ;
         this.gxTpr_Wfnpcndprg = new_sdt.gxTpr_Wfnpcndprg ;
         this.gxTpr_Wfnpcndcode = new_sdt.gxTpr_Wfnpcndcode ;
         this.gxTpr_Wfnpdefault = new_sdt.gxTpr_Wfnpdefault ;
         // The state fields are copied after the data fields so that the input's Mode, Initialized
         // and _Z values win over anything the key setters reset.
         this.gxTpr_Mode = new_sdt.gxTpr_Mode ;
         this.gxTpr_Initialized = new_sdt.gxTpr_Initialized ;
         this.gxTpr_Wfnetprcid_Z = new_sdt.gxTpr_Wfnetprcid_Z ;
         this.gxTpr_Wfnettaskcod_Z = new_sdt.gxTpr_Wfnettaskcod_Z ;
         this.gxTpr_Wfnppty_Z = new_sdt.gxTpr_Wfnppty_Z ;
         this.gxTpr_Wfnpprcid_Z = new_sdt.gxTpr_Wfnpprcid_Z ;
         this.gxTpr_Wfnptaskcod_Z = new_sdt.gxTpr_Wfnptaskcod_Z ;
         this.gxTpr_Wfnplab_Z = new_sdt.gxTpr_Wfnplab_Z ;
         this.gxTpr_Wfnpcndprg_Z = new_sdt.gxTpr_Wfnpcndprg_Z ;
         this.gxTpr_Wfnpcndcode_Z = new_sdt.gxTpr_Wfnpcndcode_Z ;
         this.gxTpr_Wfnpdefault_Z = new_sdt.gxTpr_Wfnpdefault_Z ;
         this.gxTpr_Wfnplab_N = new_sdt.gxTpr_Wfnplab_N ;
         this.gxTpr_Wfnpcndprg_N = new_sdt.gxTpr_Wfnpcndprg_N ;
         this.gxTpr_Wfnpcndcode_N = new_sdt.gxTpr_Wfnpcndcode_N ;
         return  ;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         // The result starts at 1, a positive value meaning success. If the current node is simple
         // (IsSimple not 0), nothing is read and 1 is returned.
         short GXSoapError = 1;
         // The name of the opening tag is kept so the loop can recognise the matching closing
         // node.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // The first Read moves off the opening tag, and its result becomes the running status.
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the node is not named like the opening tag, or is still of
            // NodeType 1, and stops as soon as the status is zero or negative. It therefore ends
            // on the closing node of the record or on the first failure.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk records whether any known element matched during this pass. The checks
               // below run one after another, so after a match and Read, the following checks test
               // the new node in the same pass. Elements in the order listed here can therefore be
               // consumed in a single pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId") )
               {
                  // Numeric elements are parsed with NumberUtil.Val using '.' as the decimal
                  // separator and then cast to the field's int or short type.
                  gxTv_SdtTWFNetwork2_Wfnetprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // A match counts as read only if the status is still positive from the previous
                  // Read. Then Read advances and its result becomes the new status.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod") )
               {
                  gxTv_SdtTWFNetwork2_Wfnettaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPty") )
               {
                  // String elements are stored exactly as the reader returns them, with no
                  // trimming, unlike writexml, which trims trailing spaces on output.
                  gxTv_SdtTWFNetwork2_Wfnppty = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPrcId") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCod") )
               {
                  gxTv_SdtTWFNetwork2_Wfnptaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab") )
               {
                  gxTv_SdtTWFNetwork2_Wfnplab = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndprg = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndcode = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPDefault") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpdefault = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Mode and Initialized are read directly into their fields, bypassing the property
               // setters. Reading the key elements likewise does not reset Mode or the _Z values.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFNetwork2_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFNetwork2_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnetprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnettaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPty_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnppty_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPrcId_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCod_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnptaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnplab_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndprg_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndcode_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPDefault_Z") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpdefault_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab_N") )
               {
                  gxTv_SdtTWFNetwork2_Wfnplab_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg_N") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndprg_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode_N") )
               {
                  gxTv_SdtTWFNetwork2_Wfnpcndcode_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The pass counter is used only to build the error code below.
               nOutParmCount = (short)(nOutParmCount+1);
               // When no known element matched in a pass, the raw XML of the unread node is
               // appended to the context error message, and the status becomes the negated pass
               // number, which ends the loop. For example, an unknown element met on the third
               // pass makes the method return -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Returns a positive value when the whole record was read, or zero or a negative value
         // when a Read or an element failed.
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // This overload always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name or namespace (empty or only trailing spaces) falls back to TWFNetwork2 and
         // GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFNetwork2";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character prefix [*:nosend] suppresses the xmlns
         // attribute on the root, and the prefix is then cut off. For example, "[*:nosend]GXflow"
         // has length 16, so Right keeps its last 6 characters, "GXflow", and the child checks
         // below then add no xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted by StringUtil.Str with a given length and no decimals, then
         // trimmed, so 42 is written as "42". The lengths are 6 for the two int ids, 4 for the
         // short codes, and 1 for WFNPDefault and the _N flags.
         oWriter.WriteElement("WFNetPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnetprcid), 6, 0)));
         // Whenever the effective namespace is not GXflow, each child element gets its own
         // xmlns="GXflow" attribute, so the children stay in GXflow even though the root uses
         // another namespace.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnettaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String fields are written with trailing spaces removed by RTrim. readxml does not add
         // them back.
         oWriter.WriteElement("WFNPPty", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnppty));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpprcid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnptaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPLab", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnplab));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPCndPrg", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnpcndprg));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPCndCode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpcndcode), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNPDefault", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpdefault), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized, the _Z copies and the _N flags are written only when state is
         // requested, the same split used by ToXml and ToJSON.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnetprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnettaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPPty_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnppty_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnptaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPLab_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnplab_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPCndPrg_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork2_Wfnpcndprg_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPCndCode_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpcndcode_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPDefault_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpdefault_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPLab_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnplab_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPCndPrg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpcndprg_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNPCndCode_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork2_Wfnpcndcode_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the root element that was opened with sName, so every child written above sits
         // inside it.
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form always includes the state fields, like the three-argument
         // writexml.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // The properties are added in the same order and under the same names as the XML
         // elements, reading the backing fields directly.
         AddObjectProperty("WFNetPrcId", gxTv_SdtTWFNetwork2_Wfnetprcid, false);
         AddObjectProperty("WFNetTaskCod", gxTv_SdtTWFNetwork2_Wfnettaskcod, false);
         AddObjectProperty("WFNPPty", gxTv_SdtTWFNetwork2_Wfnppty, false);
         AddObjectProperty("WFNPPrcId", gxTv_SdtTWFNetwork2_Wfnpprcid, false);
         AddObjectProperty("WFNPTaskCod", gxTv_SdtTWFNetwork2_Wfnptaskcod, false);
         AddObjectProperty("WFNPLab", gxTv_SdtTWFNetwork2_Wfnplab, false);
         AddObjectProperty("WFNPCndPrg", gxTv_SdtTWFNetwork2_Wfnpcndprg, false);
         AddObjectProperty("WFNPCndCode", gxTv_SdtTWFNetwork2_Wfnpcndcode, false);
         AddObjectProperty("WFNPDefault", gxTv_SdtTWFNetwork2_Wfnpdefault, false);
         // Without state, the JSON holds only the nine data fields.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFNetwork2_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFNetwork2_Initialized, false);
            AddObjectProperty("WFNetPrcId_Z", gxTv_SdtTWFNetwork2_Wfnetprcid_Z, false);
            AddObjectProperty("WFNetTaskCod_Z", gxTv_SdtTWFNetwork2_Wfnettaskcod_Z, false);
            AddObjectProperty("WFNPPty_Z", gxTv_SdtTWFNetwork2_Wfnppty_Z, false);
            AddObjectProperty("WFNPPrcId_Z", gxTv_SdtTWFNetwork2_Wfnpprcid_Z, false);
            AddObjectProperty("WFNPTaskCod_Z", gxTv_SdtTWFNetwork2_Wfnptaskcod_Z, false);
            AddObjectProperty("WFNPLab_Z", gxTv_SdtTWFNetwork2_Wfnplab_Z, false);
            AddObjectProperty("WFNPCndPrg_Z", gxTv_SdtTWFNetwork2_Wfnpcndprg_Z, false);
            AddObjectProperty("WFNPCndCode_Z", gxTv_SdtTWFNetwork2_Wfnpcndcode_Z, false);
            AddObjectProperty("WFNPDefault_Z", gxTv_SdtTWFNetwork2_Wfnpdefault_Z, false);
            AddObjectProperty("WFNPLab_N", gxTv_SdtTWFNetwork2_Wfnplab_N, false);
            AddObjectProperty("WFNPCndPrg_N", gxTv_SdtTWFNetwork2_Wfnpcndprg_N, false);
            AddObjectProperty("WFNPCndCode_N", gxTv_SdtTWFNetwork2_Wfnpcndcode_N, false);
         }
         return  ;
      }

      /// <summary>
      /// This is the first of the five key properties. Each key setter follows the same rule:
      /// assigning a different value sets Mode to "INS" and clears all nine _Z copies through their
      /// SetNull methods. Assigning the current value again leaves Mode and the _Z values
      /// untouched.
      /// </summary>
      [ SoapElement( ElementName = "WFNetPrcId" )]
      [ XmlElement( ElementName = "WFNetPrcId"   )]
      public int gxTpr_Wfnetprcid
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnetprcid ;
         }

         set {
            // The check runs before the field is stored, so it compares the old value with the new
            // one. For example, changing 5 to 7 resets the state, but setting 5 again does not.
            if ( gxTv_SdtTWFNetwork2_Wfnetprcid != value )
            {
               gxTv_SdtTWFNetwork2_Mode = "INS";
               // Clearing the _Z values sets numeric copies to 0 and string copies to "". The _N
               // flags and Initialized are left as they are.
               this.gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( );
            }
            gxTv_SdtTWFNetwork2_Wfnetprcid = value;
         }

      }

      [ SoapElement( ElementName = "WFNetTaskCod" )]
      [ XmlElement( ElementName = "WFNetTaskCod"   )]
      public short gxTpr_Wfnettaskcod
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnettaskcod ;
         }

         set {
            if ( gxTv_SdtTWFNetwork2_Wfnettaskcod != value )
            {
               gxTv_SdtTWFNetwork2_Mode = "INS";
               this.gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( );
            }
            gxTv_SdtTWFNetwork2_Wfnettaskcod = value;
         }

      }

      [ SoapElement( ElementName = "WFNPPty" )]
      [ XmlElement( ElementName = "WFNPPty"   )]
      public string gxTpr_Wfnppty
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnppty ;
         }

         set {
            // The string key is compared with StringUtil.StrCmp instead of the != operator, so
            // equality follows that helper's rules.
            if ( StringUtil.StrCmp(gxTv_SdtTWFNetwork2_Wfnppty, value) != 0 )
            {
               gxTv_SdtTWFNetwork2_Mode = "INS";
               this.gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( );
            }
            gxTv_SdtTWFNetwork2_Wfnppty = value;
         }

      }

      [ SoapElement( ElementName = "WFNPPrcId" )]
      [ XmlElement( ElementName = "WFNPPrcId"   )]
      public int gxTpr_Wfnpprcid
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpprcid ;
         }

         set {
            if ( gxTv_SdtTWFNetwork2_Wfnpprcid != value )
            {
               gxTv_SdtTWFNetwork2_Mode = "INS";
               this.gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( );
            }
            gxTv_SdtTWFNetwork2_Wfnpprcid = value;
         }

      }

      [ SoapElement( ElementName = "WFNPTaskCod" )]
      [ XmlElement( ElementName = "WFNPTaskCod"   )]
      public short gxTpr_Wfnptaskcod
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnptaskcod ;
         }

         set {
            if ( gxTv_SdtTWFNetwork2_Wfnptaskcod != value )
            {
               gxTv_SdtTWFNetwork2_Mode = "INS";
               this.gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( );
               this.gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( );
            }
            gxTv_SdtTWFNetwork2_Wfnptaskcod = value;
         }

      }

      [ SoapElement( ElementName = "WFNPLab" )]
      [ XmlElement( ElementName = "WFNPLab"   )]
      public string gxTpr_Wfnplab
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnplab ;
         }

         // WFNPLab is one of the three nullable fields. Any assignment, even of an empty string,
         // sets its _N flag to 0.
         set {
            gxTv_SdtTWFNetwork2_Wfnplab_N = 0;
            gxTv_SdtTWFNetwork2_Wfnplab = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnplab_SetNull( )
      {
         // The pair of _N set to 1 and an empty value is the null form of WFNPLab. It is carried
         // through writexml, ToJSON and FromXml by way of the WFNPLab_N property.
         gxTv_SdtTWFNetwork2_Wfnplab_N = 1;
         gxTv_SdtTWFNetwork2_Wfnplab = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnplab_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndPrg" )]
      [ XmlElement( ElementName = "WFNPCndPrg"   )]
      public string gxTpr_Wfnpcndprg
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndprg ;
         }

         set {
            // Setting WFNPCndPrg marks it as not null by setting its _N flag to 0.
            gxTv_SdtTWFNetwork2_Wfnpcndprg_N = 0;
            gxTv_SdtTWFNetwork2_Wfnpcndprg = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndprg_SetNull( )
      {
         // The null form of WFNPCndPrg is an _N flag of 1 with an empty string value.
         gxTv_SdtTWFNetwork2_Wfnpcndprg_N = 1;
         gxTv_SdtTWFNetwork2_Wfnpcndprg = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndprg_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndCode" )]
      [ XmlElement( ElementName = "WFNPCndCode"   )]
      public short gxTpr_Wfnpcndcode
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndcode ;
         }

         set {
            // Setting WFNPCndCode marks it as not null by setting its _N flag to 0.
            gxTv_SdtTWFNetwork2_Wfnpcndcode_N = 0;
            gxTv_SdtTWFNetwork2_Wfnpcndcode = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndcode_SetNull( )
      {
         // The null form of WFNPCndCode is an _N flag of 1 with a value of 0.
         gxTv_SdtTWFNetwork2_Wfnpcndcode_N = 1;
         gxTv_SdtTWFNetwork2_Wfnpcndcode = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndcode_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPDefault" )]
      [ XmlElement( ElementName = "WFNPDefault"   )]
      public short gxTpr_Wfnpdefault
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpdefault ;
         }

         // WFNPDefault has no _N flag, so its setter only stores the value. Its XML form is
         // written with length 1.
         set {
            gxTv_SdtTWFNetwork2_Wfnpdefault = value;
         }

      }

      [ SoapElement( ElementName = "Mode" )]
      [ XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFNetwork2_Mode ;
         }

         // Mode is stored as given, with no check. The key setters and initialize's transaction
         // call use the value "INS".
         set {
            gxTv_SdtTWFNetwork2_Mode = value;
         }

      }

      /// <summary>
      /// Clearing Mode leaves it as an empty string, not null.
      /// </summary>
      public void gxTv_SdtTWFNetwork2_Mode_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Mode_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "Initialized" )]
      [ XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFNetwork2_Initialized ;
         }

         // Initialized is a plain short with no link to the other fields in the shown code. It is
         // serialized only as part of the state.
         set {
            gxTv_SdtTWFNetwork2_Initialized = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Initialized_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties are plain storage with no side effects. The key setters clear them, and
      /// FromXml and readxml fill them.
      /// </summary>
      [ SoapElement( ElementName = "WFNetPrcId_Z" )]
      [ XmlElement( ElementName = "WFNetPrcId_Z"   )]
      public int gxTpr_Wfnetprcid_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnetprcid_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnetprcid_Z = value;
         }

      }

      /// <summary>
      /// The _Z SetNull methods reset to the type's empty value (0 or "") and are what the key
      /// setters call when a key changes.
      /// </summary>
      public void gxTv_SdtTWFNetwork2_Wfnetprcid_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnetprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnetprcid_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNetTaskCod_Z" )]
      [ XmlElement( ElementName = "WFNetTaskCod_Z"   )]
      public short gxTpr_Wfnettaskcod_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnettaskcod_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnettaskcod_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnettaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnettaskcod_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPPty_Z" )]
      [ XmlElement( ElementName = "WFNPPty_Z"   )]
      public string gxTpr_Wfnppty_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnppty_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnppty_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnppty_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnppty_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnppty_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPPrcId_Z" )]
      [ XmlElement( ElementName = "WFNPPrcId_Z"   )]
      public int gxTpr_Wfnpprcid_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpprcid_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpprcid_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpprcid_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpprcid_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPTaskCod_Z" )]
      [ XmlElement( ElementName = "WFNPTaskCod_Z"   )]
      public short gxTpr_Wfnptaskcod_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnptaskcod_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnptaskcod_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnptaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnptaskcod_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPLab_Z" )]
      [ XmlElement( ElementName = "WFNPLab_Z"   )]
      public string gxTpr_Wfnplab_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnplab_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnplab_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnplab_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnplab_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnplab_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndPrg_Z" )]
      [ XmlElement( ElementName = "WFNPCndPrg_Z"   )]
      public string gxTpr_Wfnpcndprg_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndprg_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpcndprg_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpcndprg_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndprg_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndCode_Z" )]
      [ XmlElement( ElementName = "WFNPCndCode_Z"   )]
      public short gxTpr_Wfnpcndcode_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndcode_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpcndcode_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpcndcode_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndcode_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPDefault_Z" )]
      [ XmlElement( ElementName = "WFNPDefault_Z"   )]
      public short gxTpr_Wfnpdefault_Z
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpdefault_Z ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpdefault_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpdefault_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpdefault_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpdefault_Z_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPLab_N" )]
      [ XmlElement( ElementName = "WFNPLab_N"   )]
      public short gxTpr_Wfnplab_N
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnplab_N ;
         }

         // The _N setters store any short without checking it, while the nullable-field setters
         // and SetNull methods only ever write 0 or 1.
         set {
            gxTv_SdtTWFNetwork2_Wfnplab_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnplab_N_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnplab_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnplab_N_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndPrg_N" )]
      [ XmlElement( ElementName = "WFNPCndPrg_N"   )]
      public short gxTpr_Wfnpcndprg_N
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndprg_N ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpcndprg_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndprg_N_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpcndprg_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndprg_N_IsNull( )
      {
         return false ;
      }

      [ SoapElement( ElementName = "WFNPCndCode_N" )]
      [ XmlElement( ElementName = "WFNPCndCode_N"   )]
      public short gxTpr_Wfnpcndcode_N
      {
         get {
            return gxTv_SdtTWFNetwork2_Wfnpcndcode_N ;
         }

         set {
            gxTv_SdtTWFNetwork2_Wfnpcndcode_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork2_Wfnpcndcode_N_SetNull( )
      {
         gxTv_SdtTWFNetwork2_Wfnpcndcode_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork2_Wfnpcndcode_N_IsNull( )
      {
         return false ;
      }

      public void initialize( )
      {
         // The string fields are emptied so that serializers and comparisons never see null.
         gxTv_SdtTWFNetwork2_Wfnppty = "";
         gxTv_SdtTWFNetwork2_Wfnplab = "";
         gxTv_SdtTWFNetwork2_Wfnpcndprg = "";
         gxTv_SdtTWFNetwork2_Mode = "";
         gxTv_SdtTWFNetwork2_Wfnppty_Z = "";
         gxTv_SdtTWFNetwork2_Wfnplab_Z = "";
         gxTv_SdtTWFNetwork2_Wfnpcndprg_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         // The transaction class is found by name, and the context and the captured calling
         // assembly are passed along. The cast assumes the returned object implements
         // IGxSilentTrn.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfnetwork2", "GXflow.Programs.twfnetwork2_bc", new Object[] {context}, constructorCallingAssembly) ;
         // The transaction object is initialized before it is linked to this record. In the shown
         // code, initialize is the only place that calls setTransaction, while Load and
         // GetMessages reach the transaction object through getTransaction.
         obj.initialize();
         // The transaction object is given this record as its SDT, so it works with this
         // instance's fields.
         obj.SetSDT(this, 1);
         setTransaction( obj );
         // A freshly initialized record starts with the transaction object in mode "INS".
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// This map is shared by every instance because it is static. JsonMap creates it on first
      /// use.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFNetwork2_Wfnettaskcod ;
      private short gxTv_SdtTWFNetwork2_Wfnptaskcod ;
      private short gxTv_SdtTWFNetwork2_Wfnpcndcode ;
      private short gxTv_SdtTWFNetwork2_Wfnpdefault ;
      private short gxTv_SdtTWFNetwork2_Initialized ;
      private short gxTv_SdtTWFNetwork2_Wfnettaskcod_Z ;
      private short gxTv_SdtTWFNetwork2_Wfnptaskcod_Z ;
      private short gxTv_SdtTWFNetwork2_Wfnpcndcode_Z ;
      private short gxTv_SdtTWFNetwork2_Wfnpdefault_Z ;
      private short gxTv_SdtTWFNetwork2_Wfnplab_N ;
      private short gxTv_SdtTWFNetwork2_Wfnpcndprg_N ;
      private short gxTv_SdtTWFNetwork2_Wfnpcndcode_N ;
      /// <summary>
      /// readOk and nOutParmCount are per-instance scratch values for readxml, reset at the start
      /// of each pass and each call. They are not serialized.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// Both key ids are int, while the task codes are short. Load, GetBCKey and readxml cast to
      /// these exact types.
      /// </summary>
      private int gxTv_SdtTWFNetwork2_Wfnetprcid ;
      private int gxTv_SdtTWFNetwork2_Wfnpprcid ;
      private int gxTv_SdtTWFNetwork2_Wfnetprcid_Z ;
      private int gxTv_SdtTWFNetwork2_Wfnpprcid_Z ;
      private string gxTv_SdtTWFNetwork2_Wfnppty ;
      private string gxTv_SdtTWFNetwork2_Wfnplab ;
      private string gxTv_SdtTWFNetwork2_Wfnpcndprg ;
      private string gxTv_SdtTWFNetwork2_Mode ;
      private string gxTv_SdtTWFNetwork2_Wfnppty_Z ;
      private string gxTv_SdtTWFNetwork2_Wfnplab_Z ;
      private string gxTv_SdtTWFNetwork2_Wfnpcndprg_Z ;
      /// <summary>
      /// sTagName holds the opening tag name for the duration of a readxml call.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// constructorCallingAssembly is set only by the context constructor, before it calls
      /// initialize, and is used there to locate the transaction class.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }
}
