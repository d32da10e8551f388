/*
 * Holds one process-definition record (a string key, a name, a project name and three version
 * numbers), plus a Mode string, an Initialized flag and a parallel set of _Z fields, and moves
 * that state to and from XML and JSON. The context constructor calls initialize, which creates the
 * business-component transaction by class name, binds it to this object and puts it in INS mode.
 * Load, GetMessages and the key and metadata methods then work through that transaction. ToXml and
 * FromXml use the .NET XmlSerializer, while readxml and writexml walk GeneXus XML readers and
 * writers one element at a time. Each output path can leave out Mode, Initialized and the _Z
 * fields when state is not wanted.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Reflection;
using System.Collections;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   /// <summary>
   /// The object serializes as root element TWFProcessDefinitions in namespace GXflow.
   /// XmlSerializerFormat makes WCF use XmlSerializer, so the XmlElement names on the properties
   /// below set the wire names.
   /// </summary>
   [XmlRoot(ElementName = "TWFProcessDefinitions")]
   [XmlType(TypeName = "TWFProcessDefinitions", Namespace = "GXflow" )]
   [Serializable()]
   [XmlSerializerFormat]
   public class SdtTWFProcessDefinitions : GxSilentTrnSdt,  IGxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Sets the strings to empty rather than null but does not call initialize, so no transaction
      /// is attached. XmlSerializer builds objects through this constructor, including the
      /// temporary object that FromXml reads into.
      /// </summary>
      public SdtTWFProcessDefinitions( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFProcessDefinitions_Wfprcdefuid = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefname = "";
         gxTv_SdtTWFProcessDefinitions_Wfprjname = "";
         gxTv_SdtTWFProcessDefinitions_Mode = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z = "";
         gxTv_SdtTWFProcessDefinitions_Wfprjname_Z = "";
      }

      public SdtTWFProcessDefinitions(IGxContext context)
      {
         this.context = context;
         // This must be captured before initialize runs, because initialize passes it to
         // ClassLoader.FindInstance to locate the business-component class.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the shared static table on the first call. A Hashtable returns null for a key it
      /// does not hold, so any name missing from the table maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Passes the key to the attached transaction. It is wrapped in a one-element array, matching
      /// the single key column that GetBCKey declares.
      /// </summary>
      public void Load( string AV1018WFPrcDefUID )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV1018WFPrcDefUID});
         return  ;
      }

      public override Object[][] GetBCKey( )
      {
         // Each inner array holds a key column's name and its CLR type. Here the key is the single
         // string column WFPrcDefUID.
         return (Object[][]) new Object[][]{new Object[]{"WFPrcDefUID", typeof(string)}};
      }

      public override IGxCollection GetMessages( )
      {
         // msglist items are numbered from 1, so the index starts at 1 and the loop runs up to and
         // including ItemCount. With three messages it copies items 1, 2 and 3. An empty list
         // yields an empty collection.
         short itemIndex = 1;
         IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message m1;
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist msgList = obj.GetMessages();
         while ( itemIndex <= msgList.ItemCount )
         {
            m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msgList.getItemValue(itemIndex);
            m1.gxTpr_Description = msgList.getItemText(itemIndex);
            m1.gxTpr_Type = msgList.getItemType(itemIndex);
            msgs.Add(m1, 0);
            itemIndex = (short)(itemIndex+1);
         }
         return msgs ;
      }

      public override PrireNor GetMetadata( )
      {
         // Describes the structure as name/value pairs: the base table, the primary key and the
         // foreign-key list. The key and foreign-key list are given as JSON array text, with
         // WFPrjName as the only foreign key and an empty map. Insert, update and delete are all
         // allowed.
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFProcessDefinitions");
         metadata.Set("BT", "WFProcessDef");
         metadata.Set("PK", "[ \"WFPrcDefUID\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFPrjName\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         XmlSerializer ser;
         // With state, every public property is serialized. Without it, the overrides mark Mode,
         // Initialized and the six _Z properties as ignored, so only the six data fields are
         // written.
         if ( includeState )
         {
            ser = new XmlSerializer(this.GetType(), sNameSpace);
         }
         else
         {
            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes xAtts = new XmlAttributes();
            xAtts.XmlIgnore = true;
            xOver.Add(this.GetType(), "gxTpr_Mode", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Initialized", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprcdefuid_Z", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprcdefname_Z", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprjname_Z", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprcdefactver_Z", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprcdeflastver_Z", xAtts);
            xOver.Add(this.GetType(), "gxTpr_Wfprcdeflastvernum_Z", xAtts);
            // This overload needs an extra-types array and a root attribute; an empty array and
            // null keep the defaults.
            ser = new XmlSerializer(this.GetType(), xOver, new Type[]{}, null, sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriterSettings oSettings = new XmlWriterSettings();
         // includeHeader controls only whether the XML declaration is written.
         oSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, oSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add("", sNameSpace);
         ser.Serialize( writer, this, ns);
         // The writer filled the stream from its start, so the stream is rewound before the text
         // is read back.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLSerialized = sr.ReadToEnd( );
         stream.Close();
         return sXMLSerialized ;
      }

      public override void FromXml( string s, string name  )
      {
         // Input that is empty or only whitespace leaves every field unchanged.
         if ( StringUtil.Trim( s) == "" )
         {
            return  ;
         }
         // The expected namespace is always GXflow, whatever namespace was passed to ToXml.
         XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         SdtTWFProcessDefinitions obj ;
         obj = (SdtTWFProcessDefinitions)(deserializer.Deserialize( reader));
         reader.Close();
         SdtTWFProcessDefinitions sdt;
         sdt = this;
         // The key is copied first. Its setter resets Mode and the _Z fields when the key changes,
         // and the later assignments then restore the values read from the XML. Moving this line
         // after them would lose those values.
         sdt.gxTpr_Wfprcdefuid = obj.gxTpr_Wfprcdefuid;
         sdt.gxTpr_Wfprcdefname = obj.gxTpr_Wfprcdefname;
         sdt.gxTpr_Wfprjname = obj.gxTpr_Wfprjname;
         sdt.gxTpr_Wfprcdefactver = obj.gxTpr_Wfprcdefactver;
         sdt.gxTpr_Wfprcdeflastver = obj.gxTpr_Wfprcdeflastver;
         sdt.gxTpr_Wfprcdeflastvernum = obj.gxTpr_Wfprcdeflastvernum;
         sdt.gxTpr_Mode = obj.gxTpr_Mode;
         sdt.gxTpr_Initialized = obj.gxTpr_Initialized;
         sdt.gxTpr_Wfprcdefuid_Z = obj.gxTpr_Wfprcdefuid_Z;
         sdt.gxTpr_Wfprcdefname_Z = obj.gxTpr_Wfprcdefname_Z;
         sdt.gxTpr_Wfprjname_Z = obj.gxTpr_Wfprjname_Z;
         sdt.gxTpr_Wfprcdefactver_Z = obj.gxTpr_Wfprcdefactver_Z;
         sdt.gxTpr_Wfprcdeflastver_Z = obj.gxTpr_Wfprcdeflastver_Z;
         sdt.gxTpr_Wfprcdeflastvernum_Z = obj.gxTpr_Wfprcdeflastvernum_Z;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
      {
         // Returns 1 for a simple element. Otherwise it returns the value of the last Read, or a
         // negative pass count when an unknown element is found.
         short result = 1;
         // The opening element's name is kept so the loop can stop at the matching end tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            result = oReader.Read();
            nOutParmCount = 0;
            // Keeps going while the current node is not the outer element's end tag (a node of
            // type 1 with that same name still counts as content) and the last Read returned a
            // positive value.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( result > 0 ) )
            {
               // The flag is reset on every pass. The element tests below run one after another,
               // so a single pass can consume several known elements in a row. Each match advances
               // the reader before the next test looks at LocalName.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefUID") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefuid = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefName") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefname = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjName") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprjname = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefActVer") )
               {
                  // Numbers are parsed with '.' as the decimal separator and then cast, so a
                  // fractional value such as 3.7 is truncated to 3.
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefactver = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefLastVer") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefLastVerNum") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFProcessDefinitions_Mode = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFProcessDefinitions_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefUID_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefName_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjName_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprjname_Z = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefActVer_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefLastVer_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcDefLastVerNum_Z") )
               {
                  gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               // This counts passes, not elements, and is used only to build the negative result.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched no known element appends the tag name and the current node's
               // raw XML to the context's SOAP error text. It then sets result to minus the pass
               // count, which also ends the loop, so failing on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
                  result = (short)(nOutParmCount*-1);
               }
            }
         }
         return result ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
      {
         // The overload without the flag always writes the state elements.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace ,bool sIncludeState )
      {
         // A blank name falls back to the root element name, and a blank namespace falls back to
         // GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFProcessDefinitions";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the outer element and has the marker removed. For example,
         // "[*:nosend]GXflow" becomes "GXflow" for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are right-trimmed before writing. After each child element, an xmlns attribute
         // of GXflow is written whenever the effective namespace is not GXflow.
         oWriter.WriteElement("WFPrcDefUID", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprcdefuid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDefName", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprcdefname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrjName", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprjname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Numbers are formatted with length 6 and no decimals, then trimmed of padding, so 42 is
         // written as 42. The short fields use length 4.
         oWriter.WriteElement("WFPrcDefActVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdefactver), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDefLastVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDefLastVerNum", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // This block writes the same set of fields that ToXml leaves out when state is excluded.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDefUID_Z", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDefName_Z", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrjName_Z", StringUtil.RTrim( gxTv_SdtTWFProcessDefinitions_Wfprjname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDefActVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDefLastVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDefLastVerNum_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form includes state.
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState)
      {
         // Adds each value as a property of the JSON object held by the base class, using the same
         // names as the XML elements. The state properties are added only when includeState is
         // set.
         AddObjectProperty("WFPrcDefUID", gxTv_SdtTWFProcessDefinitions_Wfprcdefuid, false);
         AddObjectProperty("WFPrcDefName", gxTv_SdtTWFProcessDefinitions_Wfprcdefname, false);
         AddObjectProperty("WFPrjName", gxTv_SdtTWFProcessDefinitions_Wfprjname, false);
         AddObjectProperty("WFPrcDefActVer", gxTv_SdtTWFProcessDefinitions_Wfprcdefactver, false);
         AddObjectProperty("WFPrcDefLastVer", gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver, false);
         AddObjectProperty("WFPrcDefLastVerNum", gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFProcessDefinitions_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFProcessDefinitions_Initialized, false);
            AddObjectProperty("WFPrcDefUID_Z", gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z, false);
            AddObjectProperty("WFPrcDefName_Z", gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z, false);
            AddObjectProperty("WFPrjName_Z", gxTv_SdtTWFProcessDefinitions_Wfprjname_Z, false);
            AddObjectProperty("WFPrcDefActVer_Z", gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z, false);
            AddObjectProperty("WFPrcDefLastVer_Z", gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z, false);
            AddObjectProperty("WFPrcDefLastVerNum_Z", gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFPrcDefUID" )]
      [XmlElement(ElementName="WFPrcDefUID"  )]
      public string gxTpr_Wfprcdefuid
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefuid ;
         }

         // Assigning a key that differs by StrCmp switches Mode to INS and resets all six _Z
         // fields to empty or zero before storing the new value. Changing the key from "A" to "B"
         // therefore marks the object for insert, while assigning the same key again changes
         // nothing else.
         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFProcessDefinitions_Wfprcdefuid, value) != 0 )
            {
               gxTv_SdtTWFProcessDefinitions_Mode = "INS";
               this.gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z_SetNull( );
               this.gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z_SetNull( );
               this.gxTv_SdtTWFProcessDefinitions_Wfprjname_Z_SetNull( );
               this.gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z_SetNull( );
               this.gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z_SetNull( );
               this.gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z_SetNull( );
            }
            gxTv_SdtTWFProcessDefinitions_Wfprcdefuid = (string)(value);
         }

      }

      [SoapElement(ElementName="WFPrcDefName" )]
      [XmlElement(ElementName="WFPrcDefName"  )]
      public string gxTpr_Wfprcdefname
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefname ;
         }

         // Unlike the key setter, this and the other setters store the value without touching Mode
         // or the _Z fields.
         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdefname = (string)(value);
         }

      }

      [SoapElement(ElementName="WFPrjName" )]
      [XmlElement(ElementName="WFPrjName"  )]
      public string gxTpr_Wfprjname
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprjname ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprjname = (string)(value);
         }

      }

      [SoapElement(ElementName="WFPrcDefActVer" )]
      [XmlElement(ElementName="WFPrcDefActVer"  )]
      public int gxTpr_Wfprcdefactver
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefactver ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdefactver = (int)(value);
         }

      }

      [SoapElement(ElementName="WFPrcDefLastVer" )]
      [XmlElement(ElementName="WFPrcDefLastVer"  )]
      public int gxTpr_Wfprcdeflastver
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver = (int)(value);
         }

      }

      [SoapElement(ElementName="WFPrcDefLastVerNum" )]
      [XmlElement(ElementName="WFPrcDefLastVerNum"  )]
      public short gxTpr_Wfprcdeflastvernum
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum = (short)(value);
         }

      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Mode ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Resets Mode to the empty string.
      /// </summary>
      public void gxTv_SdtTWFProcessDefinitions_Mode_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Mode = "";
         return  ;
      }

      /// <summary>
      /// Always returns false, as does every IsNull method here, so these fields never report null.
      /// </summary>
      public bool gxTv_SdtTWFProcessDefinitions_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"  )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Initialized ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Initialized_SetNull( )
      {
         // Resets the flag to zero.
         gxTv_SdtTWFProcessDefinitions_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcDefUID_Z" )]
      [XmlElement(ElementName="WFPrcDefUID_Z"  )]
      public string gxTpr_Wfprcdefuid_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z = (string)(value);
         }

      }

      /// <summary>
      /// The _Z reset methods, which the key setter also calls, set strings to empty and numbers to
      /// zero.
      /// </summary>
      public void gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcDefName_Z" )]
      [XmlElement(ElementName="WFPrcDefName_Z"  )]
      public string gxTpr_Wfprcdefname_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrjName_Z" )]
      [XmlElement(ElementName="WFPrjName_Z"  )]
      public string gxTpr_Wfprjname_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprjname_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprjname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Wfprjname_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprjname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprjname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcDefActVer_Z" )]
      [XmlElement(ElementName="WFPrcDefActVer_Z"  )]
      public int gxTpr_Wfprcdefactver_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z = (int)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcDefLastVer_Z" )]
      [XmlElement(ElementName="WFPrcDefLastVer_Z"  )]
      public int gxTpr_Wfprcdeflastver_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z = (int)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcDefLastVerNum_Z" )]
      [XmlElement(ElementName="WFPrcDefLastVerNum_Z"  )]
      public short gxTpr_Wfprcdeflastvernum_Z
      {
         get {
            return gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z ;
         }

         set {
            gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z_SetNull( )
      {
         gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z_IsNull( )
      {
         return false ;
      }

      public void initialize( )
      {
         // Strings are reset to empty before the transaction is created, so a reinitialized object
         // starts blank.
         gxTv_SdtTWFProcessDefinitions_Wfprcdefuid = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefname = "";
         gxTv_SdtTWFProcessDefinitions_Wfprjname = "";
         gxTv_SdtTWFProcessDefinitions_Mode = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z = "";
         gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z = "";
         gxTv_SdtTWFProcessDefinitions_Wfprjname_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         // Creates the business-component transaction by class name, using the context and the
         // calling assembly that the constructor captured.
         obj = (IGxSilentTrn)(ClassLoader.FindInstance( "twfprocessdefinitions",  "GXflow.Programs.twfprocessdefinitions_bc", new Object[]{ context}, constructorCallingAssembly) );
         obj.initialize();
         // The transaction is linked back to this object before it is registered with the base
         // class. It is then switched to INS mode, so a newly built object is ready for an insert.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Shared by all instances; created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum ;
      private short gxTv_SdtTWFProcessDefinitions_Initialized ;
      private short gxTv_SdtTWFProcessDefinitions_Wfprcdeflastvernum_Z ;
      /// <summary>
      /// Parse state for readxml: readOk records whether the current pass matched an element, and
      /// nOutParmCount counts the passes.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private int gxTv_SdtTWFProcessDefinitions_Wfprcdefactver ;
      private int gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver ;
      private int gxTv_SdtTWFProcessDefinitions_Wfprcdefactver_Z ;
      private int gxTv_SdtTWFProcessDefinitions_Wfprcdeflastver_Z ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprcdefuid ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprcdefname ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprjname ;
      private string gxTv_SdtTWFProcessDefinitions_Mode ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprcdefuid_Z ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprcdefname_Z ;
      private string gxTv_SdtTWFProcessDefinitions_Wfprjname_Z ;
      /// <summary>
      /// The name of the element readxml started on, used to detect its end tag.
      /// </summary>
      private string sTagName ;
      /// <summary>
      /// Set only by the context constructor; it stays null when the parameterless constructor is
      /// used.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }

}
