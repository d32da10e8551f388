/*
 * Holds one task attribute record, keyed by a process id, a task code and an attribute name, with
 * a string value, and binds it to a transaction object that initialize creates and that Load and
 * GetMessages use. Changing a key field through its property sets Mode to "INS" and clears the
 * four _Z fields, while the value property and the state setters only store. The record can be
 * turned into XML in two ways: XmlSerializer in ToXml/FromXml, and the GeneXus reader and writer
 * in readxml/writexml. It can also be turned into JSON through ToJSON, and each of these paths can
 * leave out Mode, Initialized and the _Z fields. A second class wraps an instance as a REST data
 * contract that exposes the four data fields and a cached hash string.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs {
   [XmlRoot(ElementName="TWFTaskAttributes")]
   [XmlType(TypeName="TWFTaskAttributes" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTWFTaskAttributes : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Private and static, and created empty on first use; nothing in this class adds entries, so
      /// JsonMap returns null for every name it is asked about.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Used by serializers and by checkSdt. It only sets the string fields to "" and leaves
      /// numbers at 0. It does not call initialize, so no context or transaction is attached, and
      /// constructorCallingAssembly stays null.
      /// </summary>
      public SdtTWFTaskAttributes( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFTaskAttributes_Wftaskattname = "";

         gxTv_SdtTWFTaskAttributes_Wftaskattvalue = "";

         gxTv_SdtTWFTaskAttributes_Mode = "";

         gxTv_SdtTWFTaskAttributes_Wftaskattname_Z = "";
         gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z = "";

      }

      public SdtTWFTaskAttributes(IGxContext context)
      {
         // The context and the calling assembly must be set before initialize runs, because
         // initialize passes both to ClassLoader.FindInstance when it creates the transaction
         // object.
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();

         initialize();
      }

      /// <summary>
      /// Because mapper never gains entries, the lookup returns null for any value, including names
      /// that match a property.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// The key array follows the order and types that GetBCKey declares: int process id, short
      /// task code, then string attribute name. Reordering or changing a cast would give LoadKey a
      /// key that does not match that shape.
      /// </summary>
      public void Load( int AV243WFPrcId ,
                        short AV241WFTaskCod ,
                        String AV636WFTaskAttName )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AV243WFPrcId,AV241WFTaskCod,(String)AV636WFTaskAttName});
      }

      public override Object[][] GetBCKey( )
      {
         // Each inner array pairs a key column name with its CLR type, in the same order that Load
         // builds its key.
         return (Object[][])(new Object[][]{new Object[]{"WFPrcId",typeof(int)}, new Object[]{"WFTaskCod",typeof(Int16)}, new Object[]{"WFTaskAttName",typeof(String)}});
      }

      /// <summary>
      /// Copies the transaction's messages into a new Messages.Message collection. The message list
      /// is read by 1-based index: with ItemCount 3, items 1, 2 and 3 are copied. With ItemCount 0
      /// the loop does not run and an empty collection is returned.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection GXv_objcol_svchar1 = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message msg;
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist exportmessages;
         exportmessages = obj.GetMessages();
         while ( ( item <= exportmessages.ItemCount ) )
         {
            msg = new SdtMessages_Message(context);
            msg.gxTpr_Id = exportmessages.getItemValue((int)(item));
            msg.gxTpr_Description = exportmessages.getItemText((int)(item));
            msg.gxTpr_Type = exportmessages.getItemType((int)(item));
            GXv_objcol_svchar1.Add(msg, 0);
            item = (short)(item+1);
         }
         return GXv_objcol_svchar1 ;
      }

      public override PrireNor GetMetadata( )
      {
         // The PK and FKList entries are JSON text. The key is the three columns, and there are
         // two foreign keys: the process id alone, and the process id with the task code. Insert,
         // update and delete are all allowed.
         PrireNor metadata = new PrireNor() ;
         metadata.Set("Name", "TWFTaskAttributes");
         metadata.Set("BT", "WFTaskAttributes");
         metadata.Set("PK", "[ \"WFPrcId\",\"WFTaskCod\",\"WFTaskAttName\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String StrJson;
         XmlSerializer stringWriter;
         // Without state, an override marks Mode, Initialized and the four _Z properties as
         // XmlIgnore, so only the four data elements are written. With state, the plain serializer
         // writes all ten properties.
         if ( ! includeState )
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes stateAttributes = new XmlAttributes();
            stateAttributes.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", stateAttributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", stateAttributes);
            overrides.Add(this.GetType(), "gxTpr_Wfprcid_Z", stateAttributes);
            overrides.Add(this.GetType(), "gxTpr_Wftaskcod_Z", stateAttributes);
            overrides.Add(this.GetType(), "gxTpr_Wftaskattname_Z", stateAttributes);
            overrides.Add(this.GetType(), "gxTpr_Wftaskattvalue_Z", stateAttributes);
            stringWriter = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
         }
         else
         {
            stringWriter = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();

         // includeHeader false sets OmitXmlDeclaration, so the output starts directly at the root
         // element.
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = (!includeHeader) });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace instead of adding
         // a generated prefix.
         ns.Add(string.Empty, sNameSpace);
         stringWriter.Serialize(writer, this, ns);
         // Serialize leaves the stream position at the end, so the stream is rewound before it is
         // read back as a string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         StrJson = streamReader.ReadToEnd();
         stream.Close();

         return StrJson ;
      }

      public override void FromXml( string s, String name )
      {
         // Input that is empty or only whitespace returns at once and leaves every field as it
         // was.
         if (s.Trim().Length == 0) return;
         XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         // Prohibiting DTDs and setting no resolver means the reader fails on a DOCTYPE and does
         // not fetch external entities.
         XmlReader safeReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
         // The data goes into a separate instance, and its fields are then copied onto this one.
         // This keeps the transaction already bound to this object by initialize.
         SdtTWFTaskAttributes deserialized = (SdtTWFTaskAttributes) deserializer.Deserialize(safeReader);
         reader.Close();
         SdtTWFTaskAttributes sdt;
         sdt = this;
         // The key assignments come first on purpose. If a key differs, its setter sets Mode to
         // "INS" and clears the _Z fields, and the assignments that follow then overwrite Mode and
         // the _Z fields with the values from the XML. Moving the key lines below them would lose
         // those values.
         sdt.gxTpr_Wfprcid = deserialized.gxTpr_Wfprcid;
         sdt.gxTpr_Wftaskcod = deserialized.gxTpr_Wftaskcod;
         sdt.gxTpr_Wftaskattname = deserialized.gxTpr_Wftaskattname;
         sdt.gxTpr_Wftaskattvalue = deserialized.gxTpr_Wftaskattvalue;
         sdt.gxTpr_Mode = deserialized.gxTpr_Mode;
         sdt.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         sdt.gxTpr_Wfprcid_Z = deserialized.gxTpr_Wfprcid_Z;
         sdt.gxTpr_Wftaskcod_Z = deserialized.gxTpr_Wftaskcod_Z;
         sdt.gxTpr_Wftaskattname_Z = deserialized.gxTpr_Wftaskattname_Z;
         sdt.gxTpr_Wftaskattvalue_Z = deserialized.gxTpr_Wftaskattvalue_Z;
      }

      /// <summary>
      /// Returns 1 on success. It returns unchanged if the element is empty (IsSimple nonzero). It
      /// returns a negative number when a read fails or when a pass matches no known element.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader reaches the end tag carrying the name of the element that
            // opened the read. A start tag with that same name does not stop it, because of the
            // NodeType 1 check. The loop also stops as soon as GXSoapError drops to 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tests the known names in a fixed order. Every match reads one element
               // and advances, so several consecutive elements in that order can be consumed in a
               // single pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
               {
                  // Numbers are parsed with "." as the decimal separator and then narrowed to the
                  // field type: int here, short for the task code and Initialized.
                  gxTv_SdtTWFTaskAttributes_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskCod") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAttName") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskattname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAttValue") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskattvalue = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFTaskAttributes_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFTaskAttributes_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
               {
                  gxTv_SdtTWFTaskAttributes_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskCod_Z") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAttName_Z") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskattname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAttValue_Z") )
               {
                  gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes, so that an error can report which pass failed.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing records the tag and the raw XML in
               // context.sSOAPErrMsg. It then sets GXSoapError to minus the pass count, which ends
               // the loop. For example, an unknown element found on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // The three-argument form always includes the state elements.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name or namespace falls back to the TWFTaskAttributes element in the GXflow
         // namespace.
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "TWFTaskAttributes";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with "[*:nosend]" suppresses the xmlns attribute on the root
         // element. The 10-character prefix is then cut off for the later comparisons:
         // "[*:nosend]GXflow" becomes "GXflow", so the child elements also get no xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats with no decimals at width 6 (width 4 for the short fields), and Trim
         // removes the padding: 42 becomes "42".
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskAttributes_Wfprcid), 6, 0)));
         // A child element gets xmlns="GXflow" only when the outer namespace differs, so that the
         // children stay in GXflow under a foreign root.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskAttributes_Wftaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String fields are right-trimmed, so trailing spaces are not written.
         oWriter.WriteElement("WFTaskAttName", StringUtil.RTrim( gxTv_SdtTWFTaskAttributes_Wftaskattname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFTaskAttValue", StringUtil.RTrim( gxTv_SdtTWFTaskAttributes_Wftaskattvalue));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The state elements are written in this order: Mode, Initialized, then the _Z fields.
         // readxml matches them by name.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTaskAttributes_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskAttributes_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskAttributes_Wfprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskAttributes_Wftaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskAttName_Z", StringUtil.RTrim( gxTv_SdtTWFTaskAttributes_Wftaskattname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFTaskAttValue_Z", StringUtil.RTrim( gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form always includes the state properties.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The data properties are always added. Mode, Initialized and the _Z fields are added
         // only when includeState is true, mirroring ToXml and writexml.
         AddObjectProperty("WFPrcId", gxTv_SdtTWFTaskAttributes_Wfprcid, false);

         AddObjectProperty("WFTaskCod", gxTv_SdtTWFTaskAttributes_Wftaskcod, false);

         AddObjectProperty("WFTaskAttName", gxTv_SdtTWFTaskAttributes_Wftaskattname, false);

         AddObjectProperty("WFTaskAttValue", gxTv_SdtTWFTaskAttributes_Wftaskattvalue, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFTaskAttributes_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFTaskAttributes_Initialized, false);
            AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFTaskAttributes_Wfprcid_Z, false);
            AddObjectProperty("WFTaskCod_Z", gxTv_SdtTWFTaskAttributes_Wftaskcod_Z, false);
            AddObjectProperty("WFTaskAttName_Z", gxTv_SdtTWFTaskAttributes_Wftaskattname_Z, false);
            AddObjectProperty("WFTaskAttValue_Z", gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z, false);
         }
         return  ;
      }



      [SoapElement(ElementName="WFPrcId")]
      [XmlElement(ElementName="WFPrcId")]
      public int gxTpr_Wfprcid
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wfprcid ;
         }

         set {
            // Only a real change has an effect. Setting the current value again, such as 5 when
            // WFPrcId is already 5, keeps Mode and the _Z fields. Setting 6 marks the record "INS"
            // and resets every _Z field to 0 or "".
            if ( gxTv_SdtTWFTaskAttributes_Wfprcid != value )
            {
               gxTv_SdtTWFTaskAttributes_Mode = "INS";
               this.gxTv_SdtTWFTaskAttributes_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattname_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z_SetNull( );
            }
            gxTv_SdtTWFTaskAttributes_Wfprcid = value;
         }

      }

      [SoapElement(ElementName="WFTaskCod")]
      [XmlElement(ElementName="WFTaskCod")]
      public short gxTpr_Wftaskcod
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskcod ;
         }

         set {
            // Same rule as the process id setter: a different task code switches Mode to "INS" and
            // clears all four _Z fields.
            if ( gxTv_SdtTWFTaskAttributes_Wftaskcod != value )
            {
               gxTv_SdtTWFTaskAttributes_Mode = "INS";
               this.gxTv_SdtTWFTaskAttributes_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattname_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z_SetNull( );
            }
            gxTv_SdtTWFTaskAttributes_Wftaskcod = value;
         }

      }

      [SoapElement(ElementName="WFTaskAttName")]
      [XmlElement(ElementName="WFTaskAttName")]
      public string gxTpr_Wftaskattname
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskattname ;
         }

         set {
            // The names are compared with StringUtil.StrCmp. Any difference resets Mode to "INS"
            // and clears the _Z fields, as the other key setters do.
            if ( StringUtil.StrCmp(gxTv_SdtTWFTaskAttributes_Wftaskattname, value) != 0 )
            {
               gxTv_SdtTWFTaskAttributes_Mode = "INS";
               this.gxTv_SdtTWFTaskAttributes_Wfprcid_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskcod_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattname_Z_SetNull( );
               this.gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z_SetNull( );
            }
            gxTv_SdtTWFTaskAttributes_Wftaskattname = value;
         }

      }

      [SoapElement(ElementName="WFTaskAttValue")]
      [XmlElement(ElementName="WFTaskAttValue")]
      public string gxTpr_Wftaskattvalue
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskattvalue ;
         }

         set {
            // The value is not part of the key, so changing it leaves Mode and the _Z fields
            // untouched.
            gxTv_SdtTWFTaskAttributes_Wftaskattvalue = value;
         }

      }

      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Mode ;
         }

         set {
            // Assigned directly with no check. FromXml and readxml restore it this way after the
            // key setters may have set it to "INS".
            gxTv_SdtTWFTaskAttributes_Mode = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Mode_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Mode = "";
         return  ;
      }

      /// <summary>
      /// These fields have no null state, so every _IsNull method here returns false, and the
      /// matching _SetNull stores "" or 0 instead.
      /// </summary>
      public bool gxTv_SdtTWFTaskAttributes_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized")]
      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Initialized ;
         }

         set {
            // Stored without validation. It is serialized only when state is included.
            gxTv_SdtTWFTaskAttributes_Initialized = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Initialized_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskAttributes_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcId_Z")]
      [XmlElement(ElementName="WFPrcId_Z")]
      public int gxTpr_Wfprcid_Z
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wfprcid_Z ;
         }

         set {
            // The _Z setters store values without side effects. The key setters are what clear
            // these fields, through the _SetNull methods below.
            gxTv_SdtTWFTaskAttributes_Wfprcid_Z = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Wfprcid_Z_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Wfprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskAttributes_Wfprcid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskCod_Z")]
      [XmlElement(ElementName="WFTaskCod_Z")]
      public short gxTpr_Wftaskcod_Z
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskcod_Z ;
         }

         set {
            gxTv_SdtTWFTaskAttributes_Wftaskcod_Z = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Wftaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Wftaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFTaskAttributes_Wftaskcod_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskAttName_Z")]
      [XmlElement(ElementName="WFTaskAttName_Z")]
      public string gxTpr_Wftaskattname_Z
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskattname_Z ;
         }

         set {
            gxTv_SdtTWFTaskAttributes_Wftaskattname_Z = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Wftaskattname_Z_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Wftaskattname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFTaskAttributes_Wftaskattname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFTaskAttValue_Z")]
      [XmlElement(ElementName="WFTaskAttValue_Z")]
      public string gxTpr_Wftaskattvalue_Z
      {
         get {
            return gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z ;
         }

         set {
            gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z = value;
         }

      }

      public void gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z_SetNull( )
      {
         gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z_IsNull( )
      {
         return false ;
      }

      public void initialize( )
      {
         // Resets the fields the parameterless constructor also sets, plus sTagName used by
         // readxml.
         gxTv_SdtTWFTaskAttributes_Wftaskattname = "";
         gxTv_SdtTWFTaskAttributes_Wftaskattvalue = "";
         gxTv_SdtTWFTaskAttributes_Mode = "";
         gxTv_SdtTWFTaskAttributes_Wftaskattname_Z = "";
         gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z = "";
         sTagName = "";
         IGxSilentTrn obj ;
         // Finds the transaction class by name, using this object's context and the assembly
         // captured in the constructor. The new object is initialized, linked to this SDT and
         // stored with setTransaction so that getTransaction in Load and GetMessages returns it.
         // It starts in "INS" mode.
         obj = (IGxSilentTrn)GeneXus.Metadata.ClassLoader.FindInstance( "twftaskattributes", "GXflow.Programs.twftaskattributes_bc", new Object[]{ context}, constructorCallingAssembly) ;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }


      protected short gxTv_SdtTWFTaskAttributes_Wftaskcod ;
      protected short gxTv_SdtTWFTaskAttributes_Initialized ;
      protected short gxTv_SdtTWFTaskAttributes_Wftaskcod_Z ;
      /// <summary>
      /// readOk and nOutParmCount are scratch values for readxml only: whether the current pass
      /// matched an element, and how many passes have run.
      /// </summary>
      protected short readOk ;
      protected short nOutParmCount ;
      protected int gxTv_SdtTWFTaskAttributes_Wfprcid ;
      protected int gxTv_SdtTWFTaskAttributes_Wfprcid_Z ;
      protected string gxTv_SdtTWFTaskAttributes_Wftaskattname ;
      protected string gxTv_SdtTWFTaskAttributes_Wftaskattvalue ;
      protected string gxTv_SdtTWFTaskAttributes_Mode ;
      protected string gxTv_SdtTWFTaskAttributes_Wftaskattname_Z ;
      protected string gxTv_SdtTWFTaskAttributes_Wftaskattvalue_Z ;
      /// <summary>
      /// Name of the element that readxml started on; the loop ends at the end tag with this name.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Set only by the context constructor and read by initialize; it is null on instances made
      /// with the parameterless constructor.
      /// </summary>
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Serialized as TWFTaskAttributes in the GXflow namespace. The four data members take orders 0
   /// to 3 and the hash takes 10, while Mode, Initialized and the _Z fields are not exposed.
   /// </summary>
   [DataContract(Name="TWFTaskAttributes", Namespace="GXflow")]
   public class SdtTWFTaskAttributes_RESTInterface : GxGenericCollectionItem<SdtTWFTaskAttributes>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskAttributes_RESTInterface( ) : base()
      {
      }

      public SdtTWFTaskAttributes_RESTInterface( SdtTWFTaskAttributes psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="WFPrcId", Order=0)]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfprcid
      {
         get {
            return sdt.gxTpr_Wfprcid ;
         }

         set {
            // A missing (null) process id is stored as 0. The value goes through the SDT's key
            // setter, so a change still resets Mode and the _Z fields.
            sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="WFTaskCod", Order=1)]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskcod
      {
         get {
            return sdt.gxTpr_Wftaskcod ;
         }

         set {
            // A null task code becomes 0 and is passed through the key setter, as with the process
            // id.
            sdt.gxTpr_Wftaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="WFTaskAttName", Order=2)]
      [GxSeudo()]
      public String gxTpr_Wftaskattname
      {
         get {
            // Trailing spaces are removed on output, matching writexml.
            return StringUtil.RTrim( sdt.gxTpr_Wftaskattname) ;
         }

         set {
            // Passed straight to the SDT's key setter, so a different name marks the record "INS".
            sdt.gxTpr_Wftaskattname = (String)(value);
         }

      }

      [DataMember(Name="WFTaskAttValue", Order=3)]
      [GxSeudo()]
      public String gxTpr_Wftaskattvalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskattvalue) ;
         }

         set {
            sdt.gxTpr_Wftaskattvalue = (String)(value);
         }

      }

      #endregion

      #region Sdt
      public SdtTWFTaskAttributes sdt
      {
         get {
            // Casts the item held by the generic base to this SDT type.
            return (SdtTWFTaskAttributes)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors. Without this hook, sdt would still be
      /// null when the members are set during deserialization. The instance created here comes from
      /// the parameterless constructor, so it has no context or transaction.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFTaskAttributes() ;
         }
      }
      #endregion

      [DataMember(Name="gx_md5_hash", Order=10)]
      public String Hash
      {
         get {
            // getHash runs on the first read while md5Hash is unset, and the result is cached.
            // Later changes to the wrapped fields do not recompute it, and a value assigned
            // through the setter is returned as is.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (String)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = (String)value;
         }

      }

      private string md5Hash ;
   }

}
