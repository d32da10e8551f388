/*
 * Holds one CATpl record, keyed by an application id and an id, and moves it between a
 * business-component transaction, XML and JSON. The context-taking constructor calls initialize,
 * which loads the tcatpl_bc component, binds this object to it and puts it in insert mode. Load,
 * GetMessages and GetMetadata then work through that transaction. ToXml and FromXml use the .NET
 * XmlSerializer over the public properties, while readxml and writexml walk the elements by hand
 * with the GeneXus reader and writer. Key setters switch Mode back to INS and clear the _Z fields
 * when the key changes, and nullable attributes keep a flag in their _N fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Reports;
using System.IO;
using System.Collections;
namespace GXflow.Programs
{
   /// <summary>
   /// The XmlType and XmlRoot attributes fix the element name TCATpl in namespace GXflow for the
   /// XmlSerializer paths in ToXml and FromXml. IRequiresSessionState makes ASP.NET give this type
   /// session state when it handles a request.
   /// </summary>
   [Serializable]
   [XmlType(TypeName="TCATpl" , Namespace="GXflow" )]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName="TCATpl")]
   public class SdtTCATpl : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This is the constructor that XmlSerializer and FromXml use. It only sets the strings to
      /// empty and leaves context unset. It does not call initialize, so no transaction is
      /// attached; only the context-taking constructor attaches one.
      /// </summary>
      public SdtTCATpl( )
      {
         /* Constructor for serialization */
         gxTv_SdtTCATpl_Catpldsc = "";
         gxTv_SdtTCATpl_Catpldsc_Z = "";
         gxTv_SdtTCATpl_Catplblob = "";
         gxTv_SdtTCATpl_Catpllvch = "";
         gxTv_SdtTCATpl_Catplurl = "";
         gxTv_SdtTCATpl_Catplurl_Z = "";
         gxTv_SdtTCATpl_Catplflenme = "";
         gxTv_SdtTCATpl_Catplflenme_Z = "";
         gxTv_SdtTCATpl_Mode = "";
      }

      public SdtTCATpl( IGxContext context )
      {
         // The calling assembly must be stored before initialize runs, because initialize passes
         // it to ClassLoader.FindInstance to find the business component.
         this.context = context;
         this.constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();


         initialize();
      }

      public void initialize( )
      {
         // readxml sets sTagName again on every call; it is reset here so a reused instance does
         // not keep an old tag.
         sTagName = "";
         gxTv_SdtTCATpl_Catpldsc = "";
         gxTv_SdtTCATpl_Catpldsc_Z = "";
         gxTv_SdtTCATpl_Catplblob = "";
         gxTv_SdtTCATpl_Catpllvch = "";
         gxTv_SdtTCATpl_Catplurl = "";
         gxTv_SdtTCATpl_Catplurl_Z = "";
         gxTv_SdtTCATpl_Catplflenme = "";
         gxTv_SdtTCATpl_Catplflenme_Z = "";
         gxTv_SdtTCATpl_Mode = "";
         IGxSilentTrn pr_default ;
         // Finds and creates the tcatpl_bc component by name and hands it this instance's context.
         // The cast fails if the type found does not implement IGxSilentTrn.
         pr_default = (IGxSilentTrn) GeneXus.Metadata.ClassLoader.FindInstance("tcatpl", "GXflow.Programs.tcatpl_bc", new Object[] {context}, constructorCallingAssembly);
         pr_default.initialize();
         // Binds this object to the component so that the component reads and writes these fields.
         pr_default.SetSDT(this, 1);
         // Stores the component so that getTransaction in Load and GetMessages returns it.
         setTransaction( pr_default );
         // New instances start in insert mode until Load or a caller sets a different mode.
         pr_default.SetMode("INS");
      }

      /// <summary>
      /// The shared table is created the first time it is needed. Nothing in this class adds
      /// entries, so the indexer returns null for every key and no JSON name is remapped.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Key order matters. The app id comes first and the id second, which matches GetBCKey and
      /// the PK entry in GetMetadata. A loaded record fills the fields through the binding made by
      /// SetSDT.
      /// </summary>
      public void Load( long AV620CATplAppId ,
                        long AV619CATplId )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
         obj.LoadKey(new Object[] {AV620CATplAppId,AV619CATplId});
         return  ;
      }

      /// <summary>
      /// Lists the two key columns with their CLR type, in the same order Load passes them.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][] {new Object[]{ "CATplAppId", typeof(long)}, new Object[]{ "CATplId", typeof(long)}} )  ;
      }

      public override IGxCollection GetMessages( )
      {
         // The message list is 1-based, so the loop runs from 1 to ItemCount. For example, 3
         // messages give items 1, 2 and 3. An empty list returns an empty collection. Each entry
         // copies id, text and type into a new Messages.Message object.
         short item = 1;
         IGxCollection msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs")  ;
         SdtMessages_Message msg;
         IGxSilentTrn obj;
         obj = getTransaction();
         GeneXus.Application.msglist message = obj.GetMessages();
         while ( ( item <= message.ItemCount ) )
         {
            msg = new SdtMessages_Message(context);
            msg.gxTpr_Id = message.getItemValue(item);
            msg.gxTpr_Description = message.getItemText(item);
            msg.gxTpr_Type = message.getItemType(item);
            msgs.Add(msg, 0);
            item = (short)(item+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Describes the record to generic callers. PK is a JSON array string that names the key
      /// columns in Load order, and all three operation flags are set to True.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TCATpl");
         metadata.Set("BT", "CATpl");
         metadata.Set("PK", "[ \"CATplAppId\",\"CATplId\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Builds a string through XmlSerializer even though the local is named StrJson. includeState
      /// decides whether the state members (Mode, Initialized, the _Z and _N fields) appear. The
      /// name parameter is not read; the root element name comes from XmlRoot.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string StrJson ;
         System.Xml.Serialization.XmlSerializer ser;
         // Without state, every state property is marked XmlIgnore through attribute overrides, so
         // only the seven data elements are written.
         if ( ! includeState )
         {
            System.Xml.Serialization.XmlAttributeOverrides xattrOverrides;
            System.Xml.Serialization.XmlAttributes attrs;
            xattrOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            xattrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplappid_Z", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplid_Z", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catpldsc_Z", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplurl_Z", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplflenme_Z", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplblob_N", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catpllvch_N", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplurl_N", attrs);
            xattrOverrides.Add(this.GetType(), "gxTpr_Catplflenme_N", attrs);
            // The overrides apply only to this serializer instance; the type's own attributes are
            // left as they are.
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), xattrOverrides, new Type[0], null, sNameSpace);
            MemoryStream stream = new MemoryStream()  ;
            // When includeHeader is false the XML declaration is left out, which allows the output
            // to be embedded in another document.
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = ! includeHeader });
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // The empty prefix maps to sNameSpace, so elements are written without a prefix in
            // that default namespace.
            ns.Add(String.Empty, sNameSpace);
            ser.Serialize( writer , this, ns);
            // The stream must be rewound after writing, or ReadToEnd would start at the end and
            // return an empty string.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader xtReader = new StreamReader(stream);
            StrJson = xtReader.ReadToEnd();
            stream.Close();
         }
         else
         {
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add(String.Empty, sNameSpace);
            // With state, the type's attributes are used unchanged, so every XmlElement property
            // is written, state included.
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            MemoryStream stream = new MemoryStream()  ;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = ! includeHeader });
            ser.Serialize( writer , this, ns);
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader sReader = new StreamReader(stream);
            StrJson = sReader.ReadToEnd();
            stream.Close();
         }
         return StrJson ;
      }

      /// <summary>
      /// Fills this instance from XML in the shape ToXml produces. The name parameter is not read.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         // A blank or whitespace-only string returns at once and leaves all fields as they are.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtTCATpl deserialized = new SdtTCATpl();
         // Default Serializer
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader( s);
         // The deserialized object is built with the parameterless constructor, so it has no
         // context and no transaction.
         deserialized  = (SdtTCATpl)( ser.Deserialize(( sr )));
         sr.Close();
         // Values are copied through the property setters. Changing a key here sets Mode to INS
         // and clears the _Z fields. That is why Mode and the _Z fields are copied after the keys:
         // their setters overwrite those side effects with the values from the input.
         this.gxTpr_Catplappid = deserialized.gxTpr_Catplappid;
         this.gxTpr_Catplid = deserialized.gxTpr_Catplid;
         this.gxTpr_Catpldsc = deserialized.gxTpr_Catpldsc;
         // gxTpr_Catplblob is XmlIgnore, so the blob reaches the deserialized object only through
         // gxTpr_Catplblob_Blob. That setter stores it as a file reference.
         this.gxTpr_Catplblob = deserialized.gxTpr_Catplblob;
         this.gxTpr_Catpllvch = deserialized.gxTpr_Catpllvch;
         this.gxTpr_Catplurl = deserialized.gxTpr_Catplurl;
         this.gxTpr_Catplflenme = deserialized.gxTpr_Catplflenme;
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Catplappid_Z = deserialized.gxTpr_Catplappid_Z;
         this.gxTpr_Catplid_Z = deserialized.gxTpr_Catplid_Z;
         this.gxTpr_Catpldsc_Z = deserialized.gxTpr_Catpldsc_Z;
         this.gxTpr_Catplurl_Z = deserialized.gxTpr_Catplurl_Z;
         this.gxTpr_Catplflenme_Z = deserialized.gxTpr_Catplflenme_Z;
         // The data setters above force their _N flag to 0, so the flags are copied last to keep
         // the values from the input.
         this.gxTpr_Catplblob_N = deserialized.gxTpr_Catplblob_N;
         this.gxTpr_Catpllvch_N = deserialized.gxTpr_Catpllvch_N;
         this.gxTpr_Catplurl_N = deserialized.gxTpr_Catplurl_N;
         this.gxTpr_Catplflenme_N = deserialized.gxTpr_Catplflenme_N;
      }

      /// <summary>
      /// Reads the children of the current element into the fields. It returns a positive reader
      /// result on success, or minus the pass count on an unknown element.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short readResult = 1;
         sTagName = oReader.Name;
         // A simple or empty element has no children to read, so it returns 1 and leaves the
         // fields unchanged.
         if ( oReader.IsSimple == 0 )
         {
            readResult = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // The loop runs until the reader is back on the closing tag with the same name, or a
            // read fails. The NodeType 1 test lets it go on past a nested start element that has
            // the same name.
            while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
            {
               // readOk is cleared on each pass; any matching element sets it back to 1.
               readOk = (short)(0);
               // The checks run in sequence within one pass. After a match the reader advances, so
               // the next check sees the next element. Elements in the order writexml writes them
               // can all be consumed in a single pass.
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplAppId") )
               {
                  // NumberUtil.Val parses with "." as the decimal separator, and the cast to long
                  // drops any fraction.
                  gxTv_SdtTCATpl_Catplappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     // The flag is set only if the read that brought the reader to this element
                     // succeeded.
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplId") )
               {
                  gxTv_SdtTCATpl_Catplid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplDsc") )
               {
                  gxTv_SdtTCATpl_Catpldsc = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplBlob") )
               {
                  // The element holds base64 text. The context turns it back into a file and
                  // returns the reference that is stored in the field.
                  gxTv_SdtTCATpl_Catplblob = context.FileFromBase64( oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplLvch") )
               {
                  gxTv_SdtTCATpl_Catpllvch = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplURL") )
               {
                  gxTv_SdtTCATpl_Catplurl = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplFleNme") )
               {
                  gxTv_SdtTCATpl_Catplflenme = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTCATpl_Mode = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  // Initialized is parsed as a number and cast to short.
                  gxTv_SdtTCATpl_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplAppId_Z") )
               {
                  gxTv_SdtTCATpl_Catplappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplId_Z") )
               {
                  gxTv_SdtTCATpl_Catplid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplDsc_Z") )
               {
                  gxTv_SdtTCATpl_Catpldsc_Z = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplURL_Z") )
               {
                  gxTv_SdtTCATpl_Catplurl_Z = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplFleNme_Z") )
               {
                  gxTv_SdtTCATpl_Catplflenme_Z = (string)(oReader.Value);
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplBlob_N") )
               {
                  gxTv_SdtTCATpl_Catplblob_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplLvch_N") )
               {
                  gxTv_SdtTCATpl_Catpllvch_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplURL_N") )
               {
                  gxTv_SdtTCATpl_Catplurl_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2( oReader.LocalName, "CATplFleNme_N") )
               {
                  gxTv_SdtTCATpl_Catplflenme_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readResult = (short)(oReader.Read());
               }
               // Counts passes, not elements, because one pass can consume several elements.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing means the element is unknown. The tag and the raw XML
               // are appended to the context's SOAP error text.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // The negative result ends the loop. For example, an unknown element in the
                  // second pass gives -2.
                  readResult = (short)((-1*nOutParmCount));
               }
            }
         }
         return readResult ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // The short overload always includes the state elements.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // An empty or blank name or namespace falls back to TCATpl and GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TCATpl";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute on the root element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // The marker is removed so the rest can be compared below. For example,
            // [*:nosend]GXflow becomes GXflow, and then no child gets an xmlns attribute.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats with width 10 and no decimals, and Trim strips the padding, so 42 is
         // written as 42.
         oWriter.WriteElement("CATplAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplappid), 10, 0)));
         // When the effective namespace is not GXflow, an xmlns attribute of GXflow is written
         // after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplDsc", StringUtil.RTrim( gxTv_SdtTCATpl_Catpldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The blob is written as the base64 of the referenced file, which is the form readxml
         // decodes.
         oWriter.WriteElement("CATplBlob", context.FileToBase64( gxTv_SdtTCATpl_Catplblob));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplLvch", StringUtil.RTrim( gxTv_SdtTCATpl_Catpllvch));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplURL", StringUtil.RTrim( gxTv_SdtTCATpl_Catplurl));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplFleNme", StringUtil.RTrim( gxTv_SdtTCATpl_Catplflenme));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The state elements follow the data elements in the same order readxml checks them, so a
         // single pass can read them back.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTCATpl_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplappid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplid_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplDsc_Z", StringUtil.RTrim( gxTv_SdtTCATpl_Catpldsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplURL_Z", StringUtil.RTrim( gxTv_SdtTCATpl_Catplurl_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplFleNme_Z", StringUtil.RTrim( gxTv_SdtTCATpl_Catplflenme_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flags are formatted with width 1, so the 0 and 1 that the setters produce
            // come out as one digit.
            oWriter.WriteElement("CATplBlob_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplblob_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplLvch_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catpllvch_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplURL_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplurl_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("CATplFleNme_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATpl_Catplflenme_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened at the start of this method.
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // With no argument, the state properties are included.
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Adds each field to the object JSON that the base class builds, under its XML element
         // name. The blob goes in as the stored reference string, not as base64.
         AddObjectProperty("CATplAppId", gxTv_SdtTCATpl_Catplappid, false);
         AddObjectProperty("CATplId", gxTv_SdtTCATpl_Catplid, false);
         AddObjectProperty("CATplDsc", gxTv_SdtTCATpl_Catpldsc, false);
         AddObjectProperty("CATplBlob", gxTv_SdtTCATpl_Catplblob, false);
         AddObjectProperty("CATplLvch", gxTv_SdtTCATpl_Catpllvch, false);
         AddObjectProperty("CATplURL", gxTv_SdtTCATpl_Catplurl, false);
         AddObjectProperty("CATplFleNme", gxTv_SdtTCATpl_Catplflenme, false);
         // The state fields are added only when includeState is true, which mirrors the split in
         // writexml.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCATpl_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTCATpl_Initialized, false);
            AddObjectProperty("CATplAppId_Z", gxTv_SdtTCATpl_Catplappid_Z, false);
            AddObjectProperty("CATplId_Z", gxTv_SdtTCATpl_Catplid_Z, false);
            AddObjectProperty("CATplDsc_Z", gxTv_SdtTCATpl_Catpldsc_Z, false);
            AddObjectProperty("CATplURL_Z", gxTv_SdtTCATpl_Catplurl_Z, false);
            AddObjectProperty("CATplFleNme_Z", gxTv_SdtTCATpl_Catplflenme_Z, false);
            AddObjectProperty("CATplBlob_N", gxTv_SdtTCATpl_Catplblob_N, false);
            AddObjectProperty("CATplLvch_N", gxTv_SdtTCATpl_Catpllvch_N, false);
            AddObjectProperty("CATplURL_N", gxTv_SdtTCATpl_Catplurl_N, false);
            AddObjectProperty("CATplFleNme_N", gxTv_SdtTCATpl_Catplflenme_N, false);
         }
         return  ;
      }


      /// <summary>
      /// One of the two key parts. Its setter decides whether the record counts as new.
      /// </summary>
      [SoapElement(ElementName="CATplAppId" )]
      [XmlElement(ElementName="CATplAppId"   )]
      public long gxTpr_Catplappid
      {
         get {
            return gxTv_SdtTCATpl_Catplappid ;
         }

         set {
            // Only a real change matters. Setting the same value again keeps Mode and the _Z
            // fields. Changing it, for example from 5 to 6, sets Mode to INS and clears all five
            // _Z fields.
            if ( gxTv_SdtTCATpl_Catplappid != value )
            {
               gxTv_SdtTCATpl_Mode = "INS";
               this.gxTv_SdtTCATpl_Catplappid_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplid_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catpldsc_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplurl_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplflenme_Z_SetNull( );
            }
            // The key is assigned after the comparison, so the check sees the old value.
            gxTv_SdtTCATpl_Catplappid = value;
         }

      }

      [SoapElement(ElementName="CATplId" )]
      [XmlElement(ElementName="CATplId"   )]
      public long gxTpr_Catplid
      {
         get {
            return gxTv_SdtTCATpl_Catplid ;
         }

         set {
            // This follows the same rule as the app id key: a changed id turns the record back
            // into an insert and clears the _Z fields.
            if ( gxTv_SdtTCATpl_Catplid != value )
            {
               gxTv_SdtTCATpl_Mode = "INS";
               this.gxTv_SdtTCATpl_Catplappid_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplid_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catpldsc_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplurl_Z_SetNull( );
               this.gxTv_SdtTCATpl_Catplflenme_Z_SetNull( );
            }
            gxTv_SdtTCATpl_Catplid = value;
         }

      }

      /// <summary>
      /// This field has no _N flag, so its setter is a plain assignment and never changes Mode.
      /// </summary>
      [SoapElement(ElementName="CATplDsc" )]
      [XmlElement(ElementName="CATplDsc"   )]
      public string gxTpr_Catpldsc
      {
         get {
            return gxTv_SdtTCATpl_Catpldsc ;
         }

         set {
            gxTv_SdtTCATpl_Catpldsc = (string)(value);
         }

      }

      /// <summary>
      /// XmlSerializer uses this view: the CATplBlob element holds bytes, and the context converts
      /// them to and from the file reference in the string field.
      /// </summary>
      [SoapElement(ElementName="CATplBlob" )]
      [XmlElement(ElementName="CATplBlob"   )]
      [GxUpload()]
      public byte[] gxTpr_Catplblob_Blob
      {
         get {
            GeneXus.Application.IGxContext ctx = this.context;
            // Instances built by the parameterless constructor have no context, so a fresh
            // GxContext is created for the conversion.
            if ( this.context == null ) {
               ctx = new GeneXus.Application.GxContext();
            }
            return ctx.FileToByteArray( gxTv_SdtTCATpl_Catplblob) ;
         }

         set {
            // Any assigned value, including an empty array, sets the null flag back to 0 before
            // the file is stored.
            gxTv_SdtTCATpl_Catplblob_N = 0;
            GeneXus.Application.IGxContext ctx = this.context;
            if ( this.context == null ) {
               ctx = new GeneXus.Application.GxContext();
            }
            gxTv_SdtTCATpl_Catplblob = ctx.FileFromByteArray( value);
         }

      }

      /// <summary>
      /// The same field seen as a file reference. It is hidden from XmlSerializer so that only the
      /// byte form is serialized.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      [GxUpload()]
      public string gxTpr_Catplblob
      {
         get {
            return gxTv_SdtTCATpl_Catplblob ;
         }

         set {
            // Setting the reference also marks the value as not null.
            gxTv_SdtTCATpl_Catplblob_N = 0;
            gxTv_SdtTCATpl_Catplblob = (string)(value);
         }

      }

      /// <summary>
      /// Stores the reference straight into the backing field without going through the property
      /// setter.
      /// </summary>
      public void gxTv_SdtTCATpl_Catplblob_SetBlob( string blob ,
                                                    string fileName ,
                                                    string fileType )
      {
         gxTv_SdtTCATpl_Catplblob = blob;
      }

      /// <summary>
      /// Sets the flag to 1 and empties the reference. The next assignment through a setter puts
      /// the flag back to 0.
      /// </summary>
      public void gxTv_SdtTCATpl_Catplblob_SetNull( )
      {
         gxTv_SdtTCATpl_Catplblob_N = 1;
         gxTv_SdtTCATpl_Catplblob = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplblob_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Has an _N flag but no _Z field, so a key change leaves it untouched.
      /// </summary>
      [SoapElement(ElementName="CATplLvch" )]
      [XmlElement(ElementName="CATplLvch"   )]
      public string gxTpr_Catpllvch
      {
         get {
            return gxTv_SdtTCATpl_Catpllvch ;
         }

         set {
            // Any assignment, including an empty string, marks the value as not null.
            gxTv_SdtTCATpl_Catpllvch_N = 0;
            gxTv_SdtTCATpl_Catpllvch = (string)(value);
         }

      }

      /// <summary>
      /// The flag becomes 1 and the text is emptied, so the null state can be told apart from an
      /// empty value only by the flag.
      /// </summary>
      public void gxTv_SdtTCATpl_Catpllvch_SetNull( )
      {
         gxTv_SdtTCATpl_Catpllvch_N = 1;
         gxTv_SdtTCATpl_Catpllvch = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catpllvch_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplURL" )]
      [XmlElement(ElementName="CATplURL"   )]
      public string gxTpr_Catplurl
      {
         get {
            return gxTv_SdtTCATpl_Catplurl ;
         }

         set {
            // Like the other nullable strings, assignment clears the null flag.
            gxTv_SdtTCATpl_Catplurl_N = 0;
            gxTv_SdtTCATpl_Catplurl = (string)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplurl_SetNull( )
      {
         gxTv_SdtTCATpl_Catplurl_N = 1;
         gxTv_SdtTCATpl_Catplurl = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplurl_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplFleNme" )]
      [XmlElement(ElementName="CATplFleNme"   )]
      public string gxTpr_Catplflenme
      {
         get {
            return gxTv_SdtTCATpl_Catplflenme ;
         }

         set {
            // Like the other nullable strings, assignment clears the null flag.
            gxTv_SdtTCATpl_Catplflenme_N = 0;
            gxTv_SdtTCATpl_Catplflenme = (string)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplflenme_SetNull( )
      {
         gxTv_SdtTCATpl_Catplflenme_N = 1;
         gxTv_SdtTCATpl_Catplflenme = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplflenme_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A plain string with no check. Key setters write INS here, and FromXml and readxml copy the
      /// value in from the input.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCATpl_Mode ;
         }

         set {
            gxTv_SdtTCATpl_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Empties the mode rather than setting a default such as INS.
      /// </summary>
      public void gxTv_SdtTCATpl_Mode_SetNull( )
      {
         gxTv_SdtTCATpl_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Carried through XML and JSON only as state; nothing in this class reads it.
      /// </summary>
      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTCATpl_Initialized ;
         }

         set {
            gxTv_SdtTCATpl_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTCATpl_Initialized_SetNull( )
      {
         gxTv_SdtTCATpl_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties are plain values. Besides these setters, they change only through their
      /// SetNull methods, which the key setters call, and through FromXml and readxml.
      /// </summary>
      [SoapElement(ElementName="CATplAppId_Z" )]
      [XmlElement(ElementName="CATplAppId_Z"   )]
      public long gxTpr_Catplappid_Z
      {
         get {
            return gxTv_SdtTCATpl_Catplappid_Z ;
         }

         set {
            gxTv_SdtTCATpl_Catplappid_Z = (long)(value);
         }

      }

      /// <summary>
      /// Resets to 0; the string _Z fields reset to an empty string.
      /// </summary>
      public void gxTv_SdtTCATpl_Catplappid_Z_SetNull( )
      {
         gxTv_SdtTCATpl_Catplappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplId_Z" )]
      [XmlElement(ElementName="CATplId_Z"   )]
      public long gxTpr_Catplid_Z
      {
         get {
            return gxTv_SdtTCATpl_Catplid_Z ;
         }

         set {
            gxTv_SdtTCATpl_Catplid_Z = (long)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplid_Z_SetNull( )
      {
         gxTv_SdtTCATpl_Catplid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplDsc_Z" )]
      [XmlElement(ElementName="CATplDsc_Z"   )]
      public string gxTpr_Catpldsc_Z
      {
         get {
            return gxTv_SdtTCATpl_Catpldsc_Z ;
         }

         set {
            gxTv_SdtTCATpl_Catpldsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catpldsc_Z_SetNull( )
      {
         gxTv_SdtTCATpl_Catpldsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catpldsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplURL_Z" )]
      [XmlElement(ElementName="CATplURL_Z"   )]
      public string gxTpr_Catplurl_Z
      {
         get {
            return gxTv_SdtTCATpl_Catplurl_Z ;
         }

         set {
            gxTv_SdtTCATpl_Catplurl_Z = (string)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplurl_Z_SetNull( )
      {
         gxTv_SdtTCATpl_Catplurl_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplurl_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplFleNme_Z" )]
      [XmlElement(ElementName="CATplFleNme_Z"   )]
      public string gxTpr_Catplflenme_Z
      {
         get {
            return gxTv_SdtTCATpl_Catplflenme_Z ;
         }

         set {
            gxTv_SdtTCATpl_Catplflenme_Z = (string)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplflenme_Z_SetNull( )
      {
         gxTv_SdtTCATpl_Catplflenme_Z = "";
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplflenme_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _N properties set the flags directly, with no side effects on the data fields.
      /// </summary>
      [SoapElement(ElementName="CATplBlob_N" )]
      [XmlElement(ElementName="CATplBlob_N"   )]
      public short gxTpr_Catplblob_N
      {
         get {
            return gxTv_SdtTCATpl_Catplblob_N ;
         }

         set {
            gxTv_SdtTCATpl_Catplblob_N = (short)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplblob_N_SetNull( )
      {
         gxTv_SdtTCATpl_Catplblob_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplblob_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplLvch_N" )]
      [XmlElement(ElementName="CATplLvch_N"   )]
      public short gxTpr_Catpllvch_N
      {
         get {
            return gxTv_SdtTCATpl_Catpllvch_N ;
         }

         set {
            gxTv_SdtTCATpl_Catpllvch_N = (short)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catpllvch_N_SetNull( )
      {
         gxTv_SdtTCATpl_Catpllvch_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catpllvch_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplURL_N" )]
      [XmlElement(ElementName="CATplURL_N"   )]
      public short gxTpr_Catplurl_N
      {
         get {
            return gxTv_SdtTCATpl_Catplurl_N ;
         }

         set {
            gxTv_SdtTCATpl_Catplurl_N = (short)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplurl_N_SetNull( )
      {
         gxTv_SdtTCATpl_Catplurl_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplurl_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CATplFleNme_N" )]
      [XmlElement(ElementName="CATplFleNme_N"   )]
      public short gxTpr_Catplflenme_N
      {
         get {
            return gxTv_SdtTCATpl_Catplflenme_N ;
         }

         set {
            gxTv_SdtTCATpl_Catplflenme_N = (short)(value);
         }

      }

      public void gxTv_SdtTCATpl_Catplflenme_N_SetNull( )
      {
         gxTv_SdtTCATpl_Catplflenme_N = 0;
         return  ;
      }

      public bool gxTv_SdtTCATpl_Catplflenme_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it the first time it is
      /// used.
      /// </summary>
      private static Hashtable mapper ;
      private short gxTv_SdtTCATpl_Initialized ;
      private short gxTv_SdtTCATpl_Catplblob_N ;
      private short gxTv_SdtTCATpl_Catpllvch_N ;
      private short gxTv_SdtTCATpl_Catplurl_N ;
      private short gxTv_SdtTCATpl_Catplflenme_N ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml only.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// The two key fields, compared in the key setters to detect a change.
      /// </summary>
      private long gxTv_SdtTCATpl_Catplappid ;
      private long gxTv_SdtTCATpl_Catplid ;
      private long gxTv_SdtTCATpl_Catplappid_Z ;
      private long gxTv_SdtTCATpl_Catplid_Z ;
      private string gxTv_SdtTCATpl_Catpldsc ;
      private string gxTv_SdtTCATpl_Mode ;
      private string gxTv_SdtTCATpl_Catpldsc_Z ;
      private string sTagName ;
      private string gxTv_SdtTCATpl_Catpllvch ;
      private string gxTv_SdtTCATpl_Catplurl ;
      private string gxTv_SdtTCATpl_Catplflenme ;
      private string gxTv_SdtTCATpl_Catplurl_Z ;
      private string gxTv_SdtTCATpl_Catplflenme_Z ;
      /// <summary>
      /// Holds a file reference rather than the bytes; gxTpr_Catplblob_Blob and the base64 paths
      /// convert it through the context.
      /// </summary>
      private string gxTv_SdtTCATpl_Catplblob ;
      /// <summary>
      /// Set only by the context-taking constructor, and read by initialize when it finds the
      /// component.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;
   }
}
