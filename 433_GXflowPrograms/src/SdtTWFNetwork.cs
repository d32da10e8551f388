/*
 * Holds one TWFNetwork record and moves it between the bound transaction, XML and JSON. The record
 * has an int/short key pair (WFNetPrcId, WFNetTaskCod), nine string attributes and two child item
 * collections, Level1 and Level2. The context constructor calls initialize, which locates the
 * twfnetwork_bc transaction through ClassLoader, binds this instance to it and sets INS mode; Load
 * and GetMessages then work through that transaction. Each value also has a _Z copy, and seven of
 * the strings have an _N null flag; together with Mode and Initialized these make up the state
 * that the XML and JSON writers emit only on request. Changing either key resets the _Z copies and
 * marks every child item for insertion.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   /// <summary>
   /// Maps the class to element TWFNetwork in namespace GXflow for XmlSerializer. The two
   /// XmlInclude entries register the item types that appear inside the Level1 and Level2 arrays,
   /// so the serializer can handle them.
   /// </summary>
   [XmlRoot(ElementName = "TWFNetwork")]
   [XmlType(TypeName = "TWFNetwork" , Namespace = "GXflow" )]
   [XmlInclude(typeof(SdtTWFNetwork_Level1Item))]
   [XmlInclude(typeof(SdtTWFNetwork_Level2Item))]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
      public class SdtTWFNetwork : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets no context, does not capture an assembly and never calls initialize, so no
      /// transaction gets bound. XmlSerializer needs a public parameterless constructor like this
      /// one, and FromXml's temporary copy is built through it. The strings start as empty rather
      /// than null.
      /// </summary>
      public SdtTWFNetwork( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFNetwork_Wfnettaskname = "";
         gxTv_SdtTWFNetwork_Wfnettasktype = "";
         gxTv_SdtTWFNetwork_Wfnettaskcls = "";
         gxTv_SdtTWFNetwork_Wfnettaskgattype = "";
         gxTv_SdtTWFNetwork_Wfnettaskguid = "";
         gxTv_SdtTWFNetwork_Wfnettaskapp = "";
         gxTv_SdtTWFNetwork_Wfnetcndpgm = "";
         gxTv_SdtTWFNetwork_Wfnetopttype = "";
         gxTv_SdtTWFNetwork_Wfnetprepty = "";
         gxTv_SdtTWFNetwork_Mode = "";
         // The _Z strings start empty like their current values, so a fresh instance shows no
         // difference between them.
         gxTv_SdtTWFNetwork_Wfnettaskname_Z = "";
         gxTv_SdtTWFNetwork_Wfnettasktype_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskcls_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskgattype_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskguid_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskapp_Z = "";
         gxTv_SdtTWFNetwork_Wfnetcndpgm_Z = "";
         gxTv_SdtTWFNetwork_Wfnetopttype_Z = "";
         gxTv_SdtTWFNetwork_Wfnetprepty_Z = "";
      }

      /// <summary>
      /// Sets up an instance that has a live transaction. Both context and
      /// constructorCallingAssembly must be assigned before initialize runs, because initialize
      /// passes both of them to ClassLoader.FindInstance. Moving initialize above these two lines
      /// would hand FindInstance a null context and a null assembly.
      /// </summary>
      public SdtTWFNetwork( IGxContext context )
      {
         this.context = context;
         // Records the assembly of the code that called this constructor. That assembly, not this
         // class's own assembly, is the one initialize hands to ClassLoader when it resolves the
         // transaction type.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly() ;
         initialize();
      }
		/// <summary>
		/// Looks up a JSON name in a table that every instance shares.
		/// </summary>
		public override string JsonMap( string value )
		{
			// The table is created lazily on first use and is static, so all instances read and
			// write the same one. Nothing in this class adds entries to it.
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// Hashtable returns null for a missing key, so any name not present in the table maps
			// to null here.
			return (string)mapper[value] ;
		}

      /// <summary>
      /// Loads the record for the given key into the bound transaction. The array order, process id
      /// first and task code second, must match the order GetBCKey reports. In this class only
      /// initialize calls setTransaction, so an instance from the parameterless constructor has no
      /// transaction of its own to load into.
      /// </summary>
      public void Load( int AV332WFNetPrcId ,
                        short AV333WFNetTaskCod )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The explicit casts fix the boxed types as int and short, the same types that GetBCKey
         // lists for the two key fields.
         obj.LoadKey(new Object[] {(int)AV332WFNetPrcId,(short)AV333WFNetTaskCod});
      }

      /// <summary>
      /// Reports the key as name/type pairs in key order: WFNetPrcId as int, then WFNetTaskCod as
      /// short. Callers that build a key array, such as Load, must follow this order.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFNetPrcId", typeof(int)}, new Object[]{"WFNetTaskCod", typeof(short)}} );
      }

      /// <summary>
      /// Copies the bound transaction's message list into a new collection of SdtMessages_Message
      /// items. Each entry keeps its id, text and type.
      /// </summary>
      public override GeneXus.Utils.IGxCollection GetMessages( )
      {
         // The message list is read from index 1 up to ItemCount inclusive, so it is 1-based. With
         // three messages the loop reads 1, 2 and 3 and stops when the index reaches 4. An empty
         // list skips the loop and returns an empty collection.
         short gxindex = 1;
         // These strings name the item type, its namespace and its class so the collection can
         // create and serialize Messages.Message items.
         GeneXus.Utils.IGxCollection msgs = new GxObjectCollection(context,"Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message m1;
         IGxSilentTrn obj;
         obj = getTransaction();
         GeneXus.Application.msglist trnMessages ;
         trnMessages = obj.GetMessages();
         while ( gxindex <= trnMessages.ItemCount )
         {
            // Each pass builds a fresh message object, so the items in the returned collection
            // never share an instance.
            m1 =new SdtMessages_Message(context);
            m1.gxTpr_Id = trnMessages.getItemValue(gxindex);
            m1.gxTpr_Description = trnMessages.getItemText(gxindex);
            m1.gxTpr_Type = trnMessages.getItemType(gxindex);
            msgs.Add(m1, 0);
            // The counter is a short and is cast back after each increment.
            gxindex = (short)(gxindex+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Describes this record type to the framework as name/value pairs; several of the values are
      /// JSON-formatted strings.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "TWFNetwork");
         metadata.Set("BT", "WFNet");
         // The primary key is the two-field pair, listed in the same order as GetBCKey. PKAssigned
         // repeats that same pair.
         metadata.Set("PK", "[ \"WFNetPrcId\",\"WFNetTaskCod\" ]");
         metadata.Set("PKAssigned", "[ \"WFNetPrcId\",\"WFNetTaskCod\" ]");
         // The level names match the two child collections, Level1Item and Level2Item, that the
         // Level1 and Level2 properties hold.
         metadata.Set("Levels", "[ \"Level1Item\",\"Level2Item\" ]");
         // Declares two foreign keys. WFNetPrcId maps to WFPrcId. The pair (WFNetPrcId,
         // WFNetTaskCod) maps to (WFPrcId, WFTaskCod).
         metadata.Set("FKList", "[ { \"FK\":[ \"WFNetPrcId\" ],\"FKMap\":[ \"WFPrcId-WFNetPrcId\" ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[ \"WFNetPrcId-WFPrcId\",\"WFNetTaskCod-WFTaskCod\" ] } ]");
         // Insert, update and delete are all declared allowed. The flags are given as the string
         // "True", not as booleans.
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this instance with XmlSerializer into a string. When includeState is false, the
      /// state properties are left out. sNameSpace becomes the default namespace, and includeHeader
      /// controls whether an XML declaration is written.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLDoc;
         XmlSerializer oSerializer;
         // Without state, an override table marks every state property as ignored. Only the key
         // and the nine data strings remain in the output.
         if (!(includeState))
         {
            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes myAttr = new XmlAttributes();
            myAttr.XmlIgnore = true;
            // The child collections are hidden through their XmlArray-facing properties.
            // gxTpr_Level1 and gxTpr_Level2 are already XmlIgnore, so the serializer never sees
            // them.
            xOver.Add(this.GetType(),"gxTpr_Level1_GxSilentTrnGridCollection", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Level2_GxSilentTrnGridCollection", myAttr);
            // Mode and Initialized describe the edit state rather than data, so they are left out
            // here.
            xOver.Add(this.GetType(),"gxTpr_Mode", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Initialized", myAttr);
            // All eleven _Z copies are hidden, covering the two keys and the nine strings.
            xOver.Add(this.GetType(),"gxTpr_Wfnetprcid_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskcod_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskname_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettasktype_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskcls_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskgattype_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskguid_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskapp_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnetcndpgm_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnetopttype_Z", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnetprepty_Z", myAttr);
            // Only seven _N flags are listed because WFNetOptType and WFNetPrePty have no null
            // flag.
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskname_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettasktype_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskcls_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskgattype_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskguid_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnettaskapp_N", myAttr);
            xOver.Add(this.GetType(),"gxTpr_Wfnetcndpgm_N", myAttr);
            // Uses the overrides, no extra types and no root override, with sNameSpace as the
            // default namespace.
            oSerializer = new XmlSerializer(this.GetType(), xOver, new Type[0], null,  sNameSpace) ;
         }
         else
         {
            // With state, a plain serializer writes every public serializable property, including
            // the collections, Mode, Initialized, _Z and _N.
            oSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stateStream = new System.IO.MemoryStream() ;
         XmlWriterSettings writerSettings = new XmlWriterSettings();
         // A declaration is omitted unless includeHeader is true.
         writerSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter oWriter = XmlWriter.Create(stateStream, writerSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Binds the empty prefix to sNameSpace, so elements come out unprefixed in that
         // namespace.
         ns.Add( string.Empty, sNameSpace);
         oSerializer.Serialize(oWriter, this, ns);
         // The stream is rewound to the start so the reader gets the whole document instead of an
         // empty read from the end.
         stateStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oReader= new System.IO.StreamReader(stateStream);
         sXMLDoc = oReader.ReadToEnd();
         stateStream.Close() ;
         return sXMLDoc;
      }

      /// <summary>
      /// Replaces this instance's values with those parsed from an XML string in namespace GXflow.
      /// It deserializes into a temporary object first, then copies every property across.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         // An empty or whitespace-only string leaves the instance unchanged. A null string throws
         // on Trim.
         if (s.Trim().Length == 0)
            return;
		 
         SdtTWFNetwork obj;
         // The namespace is fixed as GXflow whatever namespace was used to write the text. The
         // name argument is not consulted.
         XmlSerializer oSerializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stateReader = new System.IO.StringReader(s);
         // XmlSerializer builds the temporary copy through the parameterless constructor, so that
         // copy has no context and no transaction.
         obj = (SdtTWFNetwork)(oSerializer.Deserialize(stateReader));
         stateReader.Close() ;
         SdtTWFNetwork sdt;
         sdt = this;
         // The keys go through their setters, and a key that differs from the current one switches
         // Mode to INS, clears the _Z copies and marks child items. For example, if this instance
         // holds prcid 5 and the XML has 7, those side effects fire. The later copies of Level1,
         // Level2, Mode and the _Z values then overwrite them, so the final state is what the XML
         // says.
         sdt.gxTpr_Wfnetprcid = obj.gxTpr_Wfnetprcid;
         sdt.gxTpr_Wfnettaskcod = obj.gxTpr_Wfnettaskcod;
         // Each data setter resets its _N flag to 0. The _N copies at the end restore the flags
         // read from the XML, so those lines must stay after these.
         sdt.gxTpr_Wfnettaskname = obj.gxTpr_Wfnettaskname;
         sdt.gxTpr_Wfnettasktype = obj.gxTpr_Wfnettasktype;
         sdt.gxTpr_Wfnettaskcls = obj.gxTpr_Wfnettaskcls;
         sdt.gxTpr_Wfnettaskgattype = obj.gxTpr_Wfnettaskgattype;
         sdt.gxTpr_Wfnettaskguid = obj.gxTpr_Wfnettaskguid;
         sdt.gxTpr_Wfnettaskapp = obj.gxTpr_Wfnettaskapp;
         sdt.gxTpr_Wfnetcndpgm = obj.gxTpr_Wfnetcndpgm;
         sdt.gxTpr_Wfnetopttype = obj.gxTpr_Wfnetopttype;
         sdt.gxTpr_Wfnetprepty = obj.gxTpr_Wfnetprepty;
         // Takes over the temporary object's collection reference as a whole instead of copying
         // items one by one. This replaces any items that were already present.
         sdt.gxTpr_Level1 = obj.gxTpr_Level1;
         sdt.gxTpr_Level2 = obj.gxTpr_Level2;
         // Mode is copied after the keys so that the INS a key setter may have set does not
         // survive.
         sdt.gxTpr_Mode = obj.gxTpr_Mode;
         sdt.gxTpr_Initialized = obj.gxTpr_Initialized;
         sdt.gxTpr_Wfnetprcid_Z = obj.gxTpr_Wfnetprcid_Z;
         sdt.gxTpr_Wfnettaskcod_Z = obj.gxTpr_Wfnettaskcod_Z;
         sdt.gxTpr_Wfnettaskname_Z = obj.gxTpr_Wfnettaskname_Z;
         sdt.gxTpr_Wfnettasktype_Z = obj.gxTpr_Wfnettasktype_Z;
         sdt.gxTpr_Wfnettaskcls_Z = obj.gxTpr_Wfnettaskcls_Z;
         sdt.gxTpr_Wfnettaskgattype_Z = obj.gxTpr_Wfnettaskgattype_Z;
         sdt.gxTpr_Wfnettaskguid_Z = obj.gxTpr_Wfnettaskguid_Z;
         sdt.gxTpr_Wfnettaskapp_Z = obj.gxTpr_Wfnettaskapp_Z;
         sdt.gxTpr_Wfnetcndpgm_Z = obj.gxTpr_Wfnetcndpgm_Z;
         sdt.gxTpr_Wfnetopttype_Z = obj.gxTpr_Wfnetopttype_Z;
         sdt.gxTpr_Wfnetprepty_Z = obj.gxTpr_Wfnetprepty_Z;
         sdt.gxTpr_Wfnettaskname_N = obj.gxTpr_Wfnettaskname_N;
         sdt.gxTpr_Wfnettasktype_N = obj.gxTpr_Wfnettasktype_N;
         sdt.gxTpr_Wfnettaskcls_N = obj.gxTpr_Wfnettaskcls_N;
         sdt.gxTpr_Wfnettaskgattype_N = obj.gxTpr_Wfnettaskgattype_N;
         sdt.gxTpr_Wfnettaskguid_N = obj.gxTpr_Wfnettaskguid_N;
         sdt.gxTpr_Wfnettaskapp_N = obj.gxTpr_Wfnettaskapp_N;
         sdt.gxTpr_Wfnetcndpgm_N = obj.gxTpr_Wfnetcndpgm_N;
      }

      /// <summary>
      /// Reads this record from a GXXMLReader that sits on its opening element, and leaves the
      /// reader past that element. It returns a positive status on success. If an unknown element
      /// is met, it returns minus the number of passes made and adds text to context.sSOAPErrMsg.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         // Remembers the opening tag name. The loop ends when the reader is back on a node with
         // this name that is not of type 1.
         sTagName = oReader.Name;
         // When IsSimple is nonzero, nothing is read and the initial status of 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going while the current node is not the closing tag (the name differs, or
            // NodeType is 1) and the last Read reported success.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk is reset on each pass and records whether any field name matched during
               // that pass.
               readOk = 0;
               // The ifs are not chained with else. After a match, Read moves on and the next if
               // tests the new node. Consecutive elements in exactly this order can therefore be
               // taken in a single pass, and elements in a different order are picked up on later
               // passes.
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetPrcId") == 0 )
               {
                  // Numeric text is parsed with "." as the decimal separator and then narrowed by
                  // the cast to int.
                  gxTv_SdtTWFNetwork_Wfnetprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // This check uses the status of the Read that brought the reader to this
                  // element, not a parse result. A bad number therefore still counts as read.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskCod") == 0 )
               {
                  // The task code is narrowed to short, matching its key type.
                  gxTv_SdtTWFNetwork_Wfnettaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskName") == 0 )
               {
                  // String values are stored exactly as read, with no trimming; only the writer
                  // applies RTrim.
                  gxTv_SdtTWFNetwork_Wfnettaskname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskType") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettasktype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskCls") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskcls = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGatType") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskgattype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGUID") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskApp") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskapp = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetCndPgm") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetcndpgm = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetOptType") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetopttype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetPrePty") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetprepty = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // A Level1 element is handed to the collection, which reads its own children.
               if ( StringUtil.StrCmp(oReader.LocalName, "Level1") == 0 )
               {
                  // If the collection does not exist yet, it is created so that there is a target
                  // even for an empty Level1 element.
                  if ( gxTv_SdtTWFNetwork_Level1 == null )
                  {
                     gxTv_SdtTWFNetwork_Level1 = new GxSilentTrnGridCollection(context, "TWFNetwork.Level1Item", "GXflow", "SdtTWFNetwork_Level1Item", "GXflow.Programs"); ;
                  }
                  // An empty element with no attributes leaves the collection empty and does not
                  // call its readxml.
                  if ( (oReader.IsSimple == 0) || (oReader.AttributeCount > 0) )
                  {
                     // The collection's status replaces GXSoapError, so a failure inside the items
                     // also stops this loop.
                     GXSoapError = gxTv_SdtTWFNetwork_Level1.readxml(oReader, "Level1");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Steps past the collection's closing node before the remaining ifs run.
                  GXSoapError = oReader.Read();
               }
               // Level2 is handled in the same way as Level1, using its own item type.
               if ( StringUtil.StrCmp(oReader.LocalName, "Level2") == 0 )
               {
                  if ( gxTv_SdtTWFNetwork_Level2 == null )
                  {
                     gxTv_SdtTWFNetwork_Level2 = new GxSilentTrnGridCollection(context, "TWFNetwork.Level2Item", "GXflow", "SdtTWFNetwork_Level2Item", "GXflow.Programs"); ;
                  }
                  if ( (oReader.IsSimple == 0) || (oReader.AttributeCount > 0) )
                  {
                     GXSoapError = gxTv_SdtTWFNetwork_Level2.readxml(oReader, "Level2");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Mode is taken as text, and no value is checked against a list.
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtTWFNetwork_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Initialized is parsed as a number and narrowed to short.
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  gxTv_SdtTWFNetwork_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The _Z copies are read back so that a round trip keeps the comparison values.
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetPrcId_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskCod_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskName_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskType_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettasktype_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskCls_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskcls_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGatType_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskgattype_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGUID_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskguid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskApp_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskapp_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetCndPgm_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetcndpgm_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetOptType_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetopttype_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetPrePty_Z") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetprepty_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The _N flags are parsed as numbers and narrowed to short.
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskName_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskname_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskType_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettasktype_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskCls_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskcls_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGatType_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskgattype_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskGUID_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetTaskApp_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnettaskapp_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFNetCndPgm_N") == 0 )
               {
                  gxTv_SdtTWFNetwork_Wfnetcndpgm_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes. The count becomes the magnitude of the error code.
               nOutParmCount = (short)(nOutParmCount+1);
               // No field matched on this pass. The tag name and the raw XML of the node are
               // appended to the SOAP error message, and the status becomes minus the pass count.
               // For example, an unknown element met on the third pass gives -3, which ends the
               // loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)((-1*nOutParmCount));
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included, by passing true to the four-argument version.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as an element. The key and data strings are always written. The
      /// collections, Mode, Initialized, _Z and _N are written only when sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         string sNameSpace1;
         // An empty or all-space name falls back to TWFNetwork.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFNetwork";
         }
         // An empty or all-space namespace falls back to GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the start element, and the marker is stripped. For example,
         // "[*:nosend]GXflow" has length 16, so Right keeps the last 6 characters, "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats to a width of 6 with no decimals, and Trim removes the padding, so 42 is
         // written as "42".
         oWriter.WriteElement("WFNetPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnetprcid), 6, 0)));
         // This pattern repeats after every element: when the outer namespace is not GXflow, an
         // xmlns of GXflow is written right after the element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The short task code is formatted to a width of 4 before trimming.
         oWriter.WriteElement("WFNetTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskcod), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // RTrim drops trailing spaces, so "abc  " is written as "abc". A read-back therefore does
         // not restore the spaces.
         oWriter.WriteElement("WFNetTaskName", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskType", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettasktype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskCls", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskcls));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskGatType", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskgattype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskGUID", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskguid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetTaskApp", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetCndPgm", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetcndpgm));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetOptType", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetopttype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNetPrePty", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetprepty));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // This is the state section. Unlike ToJSON, here the child collections are also written
         // only when state is requested.
         if ( sIncludeState )
         {
            // A null collection is skipped entirely and is not created just to be written.
            if ( gxTv_SdtTWFNetwork_Level1 != null )
            {
               // When the outer namespace is already GXflow, the child gets the [*:nosend] marker
               // so it does not declare the namespace again. Otherwise it declares GXflow itself.
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               gxTv_SdtTWFNetwork_Level1.writexml(oWriter, "Level1", sNameSpace1);
            }
            if ( gxTv_SdtTWFNetwork_Level2 != null )
            {
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               gxTv_SdtTWFNetwork_Level2.writexml(oWriter, "Level2", sNameSpace1);
            }
            // Mode is written as trimmed text.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNetwork_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Initialized is formatted to a width of 4 and then trimmed.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _Z copies use the same widths as their values: 6 for the process id and 4 for
            // the task code.
            oWriter.WriteElement("WFNetPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnetprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskcod_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskName_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskType_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettasktype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskCls_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskcls_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskGatType_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskgattype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskGUID_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskApp_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnettaskapp_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetCndPgm_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetcndpgm_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetOptType_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetopttype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetPrePty_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Wfnetprepty_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flags use a width of 1, so flags of 0 or 1 are written as "0" or "1".
            oWriter.WriteElement("WFNetTaskName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskname_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettasktype_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskCls_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskcls_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskGatType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskgattype_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskguid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetTaskApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnettaskapp_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNetCndPgm_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Wfnetcndpgm_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened with sName.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON form with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds this record's properties through the base AddObjectProperty. Scalars always pass
      /// false as the third argument. The collections pass includeState on, so their own items
      /// follow the same choice.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFNetPrcId", gxTv_SdtTWFNetwork_Wfnetprcid, false);
         AddObjectProperty("WFNetTaskCod", gxTv_SdtTWFNetwork_Wfnettaskcod, false);
         AddObjectProperty("WFNetTaskName", gxTv_SdtTWFNetwork_Wfnettaskname, false);
         AddObjectProperty("WFNetTaskType", gxTv_SdtTWFNetwork_Wfnettasktype, false);
         AddObjectProperty("WFNetTaskCls", gxTv_SdtTWFNetwork_Wfnettaskcls, false);
         AddObjectProperty("WFNetTaskGatType", gxTv_SdtTWFNetwork_Wfnettaskgattype, false);
         AddObjectProperty("WFNetTaskGUID", gxTv_SdtTWFNetwork_Wfnettaskguid, false);
         AddObjectProperty("WFNetTaskApp", gxTv_SdtTWFNetwork_Wfnettaskapp, false);
         AddObjectProperty("WFNetCndPgm", gxTv_SdtTWFNetwork_Wfnetcndpgm, false);
         AddObjectProperty("WFNetOptType", gxTv_SdtTWFNetwork_Wfnetopttype, false);
         AddObjectProperty("WFNetPrePty", gxTv_SdtTWFNetwork_Wfnetprepty, false);
         // Each collection is added whenever it exists, whether or not state is included, which
         // differs from writexml. A null collection is left out.
         if ( gxTv_SdtTWFNetwork_Level1 != null )
         {
            AddObjectProperty("Level1", gxTv_SdtTWFNetwork_Level1, includeState);
         }
         if ( gxTv_SdtTWFNetwork_Level2 != null )
         {
            AddObjectProperty("Level2", gxTv_SdtTWFNetwork_Level2, includeState);
         }
         // Mode, Initialized and the _Z and _N values appear only when state is requested.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFNetwork_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFNetwork_Initialized, false);
            AddObjectProperty("WFNetPrcId_Z", gxTv_SdtTWFNetwork_Wfnetprcid_Z, false);
            AddObjectProperty("WFNetTaskCod_Z", gxTv_SdtTWFNetwork_Wfnettaskcod_Z, false);
            AddObjectProperty("WFNetTaskName_Z", gxTv_SdtTWFNetwork_Wfnettaskname_Z, false);
            AddObjectProperty("WFNetTaskType_Z", gxTv_SdtTWFNetwork_Wfnettasktype_Z, false);
            AddObjectProperty("WFNetTaskCls_Z", gxTv_SdtTWFNetwork_Wfnettaskcls_Z, false);
            AddObjectProperty("WFNetTaskGatType_Z", gxTv_SdtTWFNetwork_Wfnettaskgattype_Z, false);
            AddObjectProperty("WFNetTaskGUID_Z", gxTv_SdtTWFNetwork_Wfnettaskguid_Z, false);
            AddObjectProperty("WFNetTaskApp_Z", gxTv_SdtTWFNetwork_Wfnettaskapp_Z, false);
            AddObjectProperty("WFNetCndPgm_Z", gxTv_SdtTWFNetwork_Wfnetcndpgm_Z, false);
            AddObjectProperty("WFNetOptType_Z", gxTv_SdtTWFNetwork_Wfnetopttype_Z, false);
            AddObjectProperty("WFNetPrePty_Z", gxTv_SdtTWFNetwork_Wfnetprepty_Z, false);
            AddObjectProperty("WFNetTaskName_N", gxTv_SdtTWFNetwork_Wfnettaskname_N, false);
            AddObjectProperty("WFNetTaskType_N", gxTv_SdtTWFNetwork_Wfnettasktype_N, false);
            AddObjectProperty("WFNetTaskCls_N", gxTv_SdtTWFNetwork_Wfnettaskcls_N, false);
            AddObjectProperty("WFNetTaskGatType_N", gxTv_SdtTWFNetwork_Wfnettaskgattype_N, false);
            AddObjectProperty("WFNetTaskGUID_N", gxTv_SdtTWFNetwork_Wfnettaskguid_N, false);
            AddObjectProperty("WFNetTaskApp_N", gxTv_SdtTWFNetwork_Wfnettaskapp_N, false);
            AddObjectProperty("WFNetCndPgm_N", gxTv_SdtTWFNetwork_Wfnetcndpgm_N, false);
         }
         return  ;
      }



      /// <summary>
      /// The process id half of the key. Changing it is treated as moving the record to a new key.
      /// </summary>
      [  SoapElement( ElementName = "WFNetPrcId" )]
      [  XmlElement( ElementName = "WFNetPrcId"   )]
      public int gxTpr_Wfnetprcid
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetprcid ;
         }

         set {
            // Only a real change triggers the reset. For example, if the field holds 5, setting 7
            // switches Mode to INS, resets all eleven _Z copies and marks each child item INS with
            // Modified set to 1. Setting 7 again after that only stores the value.
            if ( gxTv_SdtTWFNetwork_Wfnetprcid != value )
            {
               gxTv_SdtTWFNetwork_Mode = "INS";
               // The SetNull methods reset the _Z copies to 0 for the numbers and "" for the
               // strings.
               this.gxTv_SdtTWFNetwork_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskname_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettasktype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskcls_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskgattype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskguid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskapp_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetcndpgm_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetopttype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetprepty_Z_SetNull( );
               // A collection that does not exist is skipped, not created.
               if ( gxTv_SdtTWFNetwork_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFNetwork_Level1;
                  // Items are addressed from 1 to Count inclusive through Item, using a short
                  // counter.
                  short idx2 = 1;
                  while ( idx2 <= collectionLevel1.Count )
                  {
                     SdtTWFNetwork_Level1Item currItemLevel1 = ((SdtTWFNetwork_Level1Item)collectionLevel1.Item(idx2));
                     currItemLevel1.gxTpr_Mode = "INS";
                     // Modified = 1 flags the item as changed, alongside its INS mode.
                     currItemLevel1.gxTpr_Modified = 1;
                     idx2 = (short)(idx2+1);
                  }
               }
               if ( gxTv_SdtTWFNetwork_Level2 != null )
               {
                  GxSilentTrnGridCollection collectionLevel2 = gxTv_SdtTWFNetwork_Level2;
                  short idx3 = 1;
                  while ( idx3 <= collectionLevel2.Count )
                  {
                     SdtTWFNetwork_Level2Item currItemLevel2 = ((SdtTWFNetwork_Level2Item)collectionLevel2.Item(idx3));
                     currItemLevel2.gxTpr_Mode = "INS";
                     currItemLevel2.gxTpr_Modified = 1;
                     idx3 = (short)(idx3+1);
                  }
               }
            }
            // The value is stored after the reset, whether or not it changed.
            gxTv_SdtTWFNetwork_Wfnetprcid = value;
         }
      }

      /// <summary>
      /// The task code half of the key. It follows the same rules as the process id: a changed
      /// value resets the state and marks every child item.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskCod" )]
      [  XmlElement( ElementName = "WFNetTaskCod"   )]
      public short gxTpr_Wfnettaskcod
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskcod ;
         }

         set {
            // The reset here is identical to the one for the process id, so changing either key
            // part has the same effect.
            if ( gxTv_SdtTWFNetwork_Wfnettaskcod != value )
            {
               gxTv_SdtTWFNetwork_Mode = "INS";
               this.gxTv_SdtTWFNetwork_Wfnetprcid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskcod_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskname_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettasktype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskcls_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskgattype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskguid_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnettaskapp_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetcndpgm_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetopttype_Z_SetNull( );
               this.gxTv_SdtTWFNetwork_Wfnetprepty_Z_SetNull( );
               if ( gxTv_SdtTWFNetwork_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFNetwork_Level1;
                  short idx2 = 1;
                  while ( idx2 <= collectionLevel1.Count )
                  {
                     SdtTWFNetwork_Level1Item currItemLevel1 = ((SdtTWFNetwork_Level1Item)collectionLevel1.Item(idx2));
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx2 = (short)(idx2+1);
                  }
               }
               if ( gxTv_SdtTWFNetwork_Level2 != null )
               {
                  GxSilentTrnGridCollection collectionLevel2 = gxTv_SdtTWFNetwork_Level2;
                  short idx3 = 1;
                  while ( idx3 <= collectionLevel2.Count )
                  {
                     SdtTWFNetwork_Level2Item currItemLevel2 = ((SdtTWFNetwork_Level2Item)collectionLevel2.Item(idx3));
                     currItemLevel2.gxTpr_Mode = "INS";
                     currItemLevel2.gxTpr_Modified = 1;
                     idx3 = (short)(idx3+1);
                  }
               }
            }
            gxTv_SdtTWFNetwork_Wfnettaskcod = value;
         }
      }

      /// <summary>
      /// A data attribute with a null flag. Assigning any value, even "", clears the flag to 0.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskName" )]
      [  XmlElement( ElementName = "WFNetTaskName"   )]
      public string gxTpr_Wfnettaskname
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskname ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskname_N = 0;
            gxTv_SdtTWFNetwork_Wfnettaskname = value;
         }

      }

      /// <summary>
      /// Marks the attribute null by setting its flag to 1 and blanking the value. Assigning
      /// through the property later clears the flag again.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettaskname_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskname_N = 1;
         gxTv_SdtTWFNetwork_Wfnettaskname = "";
         return  ;
      }

      /// <summary>
      /// Always returns false. It does not read the _N flag that SetNull sets.
      /// </summary>
      public bool gxTv_SdtTWFNetwork_Wfnettaskname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pattern as the name: the setter clears the _N flag, and SetNull sets it and blanks
      /// the value.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskType" )]
      [  XmlElement( ElementName = "WFNetTaskType"   )]
      public string gxTpr_Wfnettasktype
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettasktype ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettasktype_N = 0;
            gxTv_SdtTWFNetwork_Wfnettasktype = value;
         }

      }

      /// <summary>
      /// Sets the type's null flag to 1 and blanks the value.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettasktype_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettasktype_N = 1;
         gxTv_SdtTWFNetwork_Wfnettasktype = "";
         return  ;
      }

      /// <summary>
      /// Returns false regardless of the flag.
      /// </summary>
      public bool gxTv_SdtTWFNetwork_Wfnettasktype_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same null-flag pattern as the name and type.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskCls" )]
      [  XmlElement( ElementName = "WFNetTaskCls"   )]
      public string gxTpr_Wfnettaskcls
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskcls ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskcls_N = 0;
            gxTv_SdtTWFNetwork_Wfnettaskcls = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskcls_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskcls_N = 1;
         gxTv_SdtTWFNetwork_Wfnettaskcls = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskcls_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same null-flag pattern.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGatType" )]
      [  XmlElement( ElementName = "WFNetTaskGatType"   )]
      public string gxTpr_Wfnettaskgattype
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskgattype ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskgattype_N = 0;
            gxTv_SdtTWFNetwork_Wfnettaskgattype = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskgattype_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskgattype_N = 1;
         gxTv_SdtTWFNetwork_Wfnettaskgattype = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskgattype_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same null-flag pattern. The value is held as plain text; the type does not check its
      /// format.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGUID" )]
      [  XmlElement( ElementName = "WFNetTaskGUID"   )]
      public string gxTpr_Wfnettaskguid
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskguid ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskguid_N = 0;
            gxTv_SdtTWFNetwork_Wfnettaskguid = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskguid_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskguid_N = 1;
         gxTv_SdtTWFNetwork_Wfnettaskguid = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskguid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same null-flag pattern.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskApp" )]
      [  XmlElement( ElementName = "WFNetTaskApp"   )]
      public string gxTpr_Wfnettaskapp
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskapp ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskapp_N = 0;
            gxTv_SdtTWFNetwork_Wfnettaskapp = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskapp_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskapp_N = 1;
         gxTv_SdtTWFNetwork_Wfnettaskapp = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskapp_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same null-flag pattern. This is the last of the seven attributes that have an _N flag.
      /// </summary>
      [  SoapElement( ElementName = "WFNetCndPgm" )]
      [  XmlElement( ElementName = "WFNetCndPgm"   )]
      public string gxTpr_Wfnetcndpgm
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetcndpgm ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetcndpgm_N = 0;
            gxTv_SdtTWFNetwork_Wfnetcndpgm = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnetcndpgm_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetcndpgm_N = 1;
         gxTv_SdtTWFNetwork_Wfnetcndpgm = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetcndpgm_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Has no _N flag and no SetNull, so the setter only stores the value.
      /// </summary>
      [  SoapElement( ElementName = "WFNetOptType" )]
      [  XmlElement( ElementName = "WFNetOptType"   )]
      public string gxTpr_Wfnetopttype
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetopttype ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetopttype = value;
         }

      }

      /// <summary>
      /// Like WFNetOptType, it has no null flag, and the setter only stores.
      /// </summary>
      [  SoapElement( ElementName = "WFNetPrePty" )]
      [  XmlElement( ElementName = "WFNetPrePty"   )]
      public string gxTpr_Wfnetprepty
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetprepty ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetprepty = value;
         }

      }

      /// <summary>
      /// This is the property XmlSerializer uses for Level1. Each item is written as a
      /// TWFNetwork.Level1Item element inside a Level1 array element.
      /// </summary>
      [  SoapElement( ElementName = "Level1" )]
      [  XmlArray( ElementName = "Level1"  )]
      [  XmlArrayItemAttribute( ElementName= "TWFNetwork.Level1Item" , IsNullable=false , Type= typeof( SdtTWFNetwork_Level1Item ) )]
      public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
      {
         // The getter creates an empty collection on first access, so serializing an instance that
         // never had items still yields an empty array.
         get {
            if ( gxTv_SdtTWFNetwork_Level1 == null )
            {
               gxTv_SdtTWFNetwork_Level1 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level1Item", "GXflow", "SdtTWFNetwork_Level1Item", "GXflow.Programs")  ;
            }
            return gxTv_SdtTWFNetwork_Level1 ;
         }

         // Whatever is passed in becomes the field, including null. The collection created just
         // before the assignment is replaced at once, and a null value is replaced again on the
         // next get.
         set {
            if ( gxTv_SdtTWFNetwork_Level1 == null )
            {
               gxTv_SdtTWFNetwork_Level1 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level1Item", "GXflow", "SdtTWFNetwork_Level1Item", "GXflow.Programs")  ;
            }
            gxTv_SdtTWFNetwork_Level1 = value;
         }

      }

      /// <summary>
      /// The property that code uses. XmlIgnore keeps the serializer from seeing Level1 a second
      /// time beside the array property.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level1
      {
         // Lazily creates an empty collection, so reading this property never returns null.
         get {
            if ( gxTv_SdtTWFNetwork_Level1 == null )
            {
               gxTv_SdtTWFNetwork_Level1 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level1Item", "GXflow", "SdtTWFNetwork_Level1Item", "GXflow.Programs")  ;
            }
            return gxTv_SdtTWFNetwork_Level1 ;
         }

         // Stores the reference as given. FromXml relies on this to take over a deserialized
         // collection.
         set {
            gxTv_SdtTWFNetwork_Level1 = value;
         }

      }

      /// <summary>
      /// Drops the collection. The writers then skip it until a getter recreates it.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Level1_SetNull( )
      {
         gxTv_SdtTWFNetwork_Level1 = null;
         return  ;
      }

      /// <summary>
      /// Returns true only while the field is null. Calling either getter first would create a
      /// collection and make this return false.
      /// </summary>
      public bool gxTv_SdtTWFNetwork_Level1_IsNull( )
      {
         if ( gxTv_SdtTWFNetwork_Level1 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// XmlSerializer's view of Level2, with TWFNetwork.Level2Item elements inside a Level2 array.
      /// It behaves like the Level1 array property.
      /// </summary>
      [  SoapElement( ElementName = "Level2" )]
      [  XmlArray( ElementName = "Level2"  )]
      [  XmlArrayItemAttribute( ElementName= "TWFNetwork.Level2Item" , IsNullable=false , Type= typeof( SdtTWFNetwork_Level2Item ) )]
      public GxSilentTrnGridCollection gxTpr_Level2_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFNetwork_Level2 == null )
            {
               // Created lazily, so serialization always finds a collection.
               gxTv_SdtTWFNetwork_Level2 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level2Item", "GXflow", "SdtTWFNetwork_Level2Item", "GXflow.Programs")  ;
            }
            return gxTv_SdtTWFNetwork_Level2 ;
         }

         // The value passed in replaces the freshly created collection, so null is stored as null.
         set {
            if ( gxTv_SdtTWFNetwork_Level2 == null )
            {
               gxTv_SdtTWFNetwork_Level2 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level2Item", "GXflow", "SdtTWFNetwork_Level2Item", "GXflow.Programs")  ;
            }
            gxTv_SdtTWFNetwork_Level2 = value;
         }

      }

      /// <summary>
      /// The code-facing Level2, hidden from XmlSerializer like gxTpr_Level1.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level2
      {
         get {
            if ( gxTv_SdtTWFNetwork_Level2 == null )
            {
               gxTv_SdtTWFNetwork_Level2 = new GxSilentTrnGridCollection( context, "TWFNetwork.Level2Item", "GXflow", "SdtTWFNetwork_Level2Item", "GXflow.Programs")  ;
            }
            return gxTv_SdtTWFNetwork_Level2 ;
         }

         set {
            gxTv_SdtTWFNetwork_Level2 = value;
         }

      }

      /// <summary>
      /// Drops the collection so that the writers skip Level2.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Level2_SetNull( )
      {
         gxTv_SdtTWFNetwork_Level2 = null;
         return  ;
      }

      /// <summary>
      /// True only while no collection exists, and any getter call makes it false.
      /// </summary>
      public bool gxTv_SdtTWFNetwork_Level2_IsNull( )
      {
         if ( gxTv_SdtTWFNetwork_Level2 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The edit mode. Code in this class sets it to "INS" in the key setters and to "" at
      /// initialization, and FromXml and readxml take it from the input.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFNetwork_Mode ;
         }

         set {
            gxTv_SdtTWFNetwork_Mode = value;
         }

      }

      /// <summary>
      /// Resets the mode to "" rather than null.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Mode_SetNull( )
      {
         gxTv_SdtTWFNetwork_Mode = "";
         return  ;
      }

      /// <summary>
      /// Always returns false.
      /// </summary>
      public bool gxTv_SdtTWFNetwork_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A short status value that is carried through XML and JSON with the other state fields.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFNetwork_Initialized ;
         }

         set {
            gxTv_SdtTWFNetwork_Initialized = value;
         }

      }

      /// <summary>
      /// Resets the value to 0.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Initialized_SetNull( )
      {
         gxTv_SdtTWFNetwork_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of the process id. The key setters reset it to 0 when the key changes.
      /// </summary>
      [  SoapElement( ElementName = "WFNetPrcId_Z" )]
      [  XmlElement( ElementName = "WFNetPrcId_Z"   )]
      public int gxTpr_Wfnetprcid_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetprcid_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetprcid_Z = value;
         }

      }

      /// <summary>
      /// Called by both key setters when a key value changes.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnetprcid_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetprcid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetprcid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of the task code, which is also reset by the key setters.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskCod_Z" )]
      [  XmlElement( ElementName = "WFNetTaskCod_Z"   )]
      public short gxTpr_Wfnettaskcod_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskcod_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskcod_Z = value;
         }

      }

      /// <summary>
      /// Resets the value to 0. Both key setters call it.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettaskcod_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskcod_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskcod_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of the name. It is reset to "" when either key changes.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskName_Z" )]
      [  XmlElement( ElementName = "WFNetTaskName_Z"   )]
      public string gxTpr_Wfnettaskname_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskname_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskname_Z = value;
         }

      }

      /// <summary>
      /// Resets to "" and is called by both key setters.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettaskname_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of the type, with the same reset rule as the other _Z strings.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskType_Z" )]
      [  XmlElement( ElementName = "WFNetTaskType_Z"   )]
      public string gxTpr_Wfnettasktype_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettasktype_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettasktype_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettasktype_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettasktype_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettasktype_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetTaskCls, with the same reset rule.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskCls_Z" )]
      [  XmlElement( ElementName = "WFNetTaskCls_Z"   )]
      public string gxTpr_Wfnettaskcls_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskcls_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskcls_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskcls_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskcls_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskcls_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetTaskGatType, with the same reset rule.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGatType_Z" )]
      [  XmlElement( ElementName = "WFNetTaskGatType_Z"   )]
      public string gxTpr_Wfnettaskgattype_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskgattype_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskgattype_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskgattype_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskgattype_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskgattype_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetTaskGUID, with the same reset rule.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGUID_Z" )]
      [  XmlElement( ElementName = "WFNetTaskGUID_Z"   )]
      public string gxTpr_Wfnettaskguid_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskguid_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskguid_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskguid_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskguid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetTaskApp, with the same reset rule.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskApp_Z" )]
      [  XmlElement( ElementName = "WFNetTaskApp_Z"   )]
      public string gxTpr_Wfnettaskapp_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskapp_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskapp_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskapp_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskapp_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskapp_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetCndPgm, with the same reset rule.
      /// </summary>
      [  SoapElement( ElementName = "WFNetCndPgm_Z" )]
      [  XmlElement( ElementName = "WFNetCndPgm_Z"   )]
      public string gxTpr_Wfnetcndpgm_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetcndpgm_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetcndpgm_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnetcndpgm_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetcndpgm_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetcndpgm_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetOptType. It exists even though the value itself has no null
      /// flag.
      /// </summary>
      [  SoapElement( ElementName = "WFNetOptType_Z" )]
      [  XmlElement( ElementName = "WFNetOptType_Z"   )]
      public string gxTpr_Wfnetopttype_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetopttype_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetopttype_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnetopttype_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetopttype_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetopttype_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The comparison copy of WFNetPrePty, which is also cleared by the key setters.
      /// </summary>
      [  SoapElement( ElementName = "WFNetPrePty_Z" )]
      [  XmlElement( ElementName = "WFNetPrePty_Z"   )]
      public string gxTpr_Wfnetprepty_Z
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetprepty_Z ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetprepty_Z = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnetprepty_Z_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetprepty_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetprepty_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The name's null flag. 1 is set by SetNull on the value, and 0 by any assignment through
      /// the value's property.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskName_N" )]
      [  XmlElement( ElementName = "WFNetTaskName_N"   )]
      public short gxTpr_Wfnettaskname_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskname_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskname_N = value;
         }

      }

      /// <summary>
      /// Sets the flag to 0, the same state that assigning a value produces, not the null state.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettaskname_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskname_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskname_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The type's null flag, where 1 is set by the value's SetNull and 0 by assignment.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskType_N" )]
      [  XmlElement( ElementName = "WFNetTaskType_N"   )]
      public short gxTpr_Wfnettasktype_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettasktype_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettasktype_N = value;
         }

      }

      /// <summary>
      /// Resets the flag to 0.
      /// </summary>
      public void gxTv_SdtTWFNetwork_Wfnettasktype_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettasktype_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettasktype_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The flag for WFNetTaskCls, with the same 0/1 meaning as the name flag.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskCls_N" )]
      [  XmlElement( ElementName = "WFNetTaskCls_N"   )]
      public short gxTpr_Wfnettaskcls_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskcls_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskcls_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskcls_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskcls_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskcls_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The flag for WFNetTaskGatType.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGatType_N" )]
      [  XmlElement( ElementName = "WFNetTaskGatType_N"   )]
      public short gxTpr_Wfnettaskgattype_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskgattype_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskgattype_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskgattype_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskgattype_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskgattype_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The flag for WFNetTaskGUID.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskGUID_N" )]
      [  XmlElement( ElementName = "WFNetTaskGUID_N"   )]
      public short gxTpr_Wfnettaskguid_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskguid_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskguid_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskguid_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskguid_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskguid_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The flag for WFNetTaskApp.
      /// </summary>
      [  SoapElement( ElementName = "WFNetTaskApp_N" )]
      [  XmlElement( ElementName = "WFNetTaskApp_N"   )]
      public short gxTpr_Wfnettaskapp_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnettaskapp_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnettaskapp_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnettaskapp_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnettaskapp_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnettaskapp_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The flag for WFNetCndPgm, the last of the seven flags.
      /// </summary>
      [  SoapElement( ElementName = "WFNetCndPgm_N" )]
      [  XmlElement( ElementName = "WFNetCndPgm_N"   )]
      public short gxTpr_Wfnetcndpgm_N
      {
         get {
            return gxTv_SdtTWFNetwork_Wfnetcndpgm_N ;
         }

         set {
            gxTv_SdtTWFNetwork_Wfnetcndpgm_N = value;
         }

      }

      public void gxTv_SdtTWFNetwork_Wfnetcndpgm_N_SetNull( )
      {
         gxTv_SdtTWFNetwork_Wfnetcndpgm_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNetwork_Wfnetcndpgm_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the strings and binds a new transaction to this instance. The context constructor
      /// calls it after context and constructorCallingAssembly are set, and both are needed here.
      /// </summary>
      public void initialize( )
      {
         // The values, Mode and the _Z copies go back to "". The numeric fields, flags and
         // collections are not touched here.
         gxTv_SdtTWFNetwork_Wfnettaskname = "";
         gxTv_SdtTWFNetwork_Wfnettasktype = "";
         gxTv_SdtTWFNetwork_Wfnettaskcls = "";
         gxTv_SdtTWFNetwork_Wfnettaskgattype = "";
         gxTv_SdtTWFNetwork_Wfnettaskguid = "";
         gxTv_SdtTWFNetwork_Wfnettaskapp = "";
         gxTv_SdtTWFNetwork_Wfnetcndpgm = "";
         gxTv_SdtTWFNetwork_Wfnetopttype = "";
         gxTv_SdtTWFNetwork_Wfnetprepty = "";
         gxTv_SdtTWFNetwork_Mode = "";
         gxTv_SdtTWFNetwork_Wfnettaskname_Z = "";
         gxTv_SdtTWFNetwork_Wfnettasktype_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskcls_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskgattype_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskguid_Z = "";
         gxTv_SdtTWFNetwork_Wfnettaskapp_Z = "";
         gxTv_SdtTWFNetwork_Wfnetcndpgm_Z = "";
         gxTv_SdtTWFNetwork_Wfnetopttype_Z = "";
         gxTv_SdtTWFNetwork_Wfnetprepty_Z = "";
         // Clears the tag name that readxml uses to find the closing node.
         sTagName = "";
         IGxSilentTrn obj ;
         // Resolves the transaction type by name through ClassLoader, passing this instance's
         // context as the constructor argument and the captured calling assembly.
         obj = ((IGxSilentTrn)(ClassLoader.FindInstance( "twfnetwork","GXflow.Programs.twfnetwork_bc", new Object[] {context}, constructorCallingAssembly)));;
         // The transaction is initialized before SetSDT binds this instance to it. SetSDT is
         // passed this instance and 1.
         obj.initialize();
         obj.SetSDT(this, 1);
         // Stores the transaction for getTransaction, which Load and GetMessages depend on.
         setTransaction( obj) ;
         // A freshly initialized record starts in INS mode on the transaction side.
         obj.SetMode("INS");
      }



      #region Class Members 

      /// <summary>
      /// The static name table behind JsonMap, shared across all instances and created on first
      /// call.
      /// </summary>
      private static System.Collections.Hashtable mapper ;
      /// <summary>
      /// The task code is a short, matching the type GetBCKey reports for WFNetTaskCod.
      /// </summary>
      private short gxTv_SdtTWFNetwork_Wfnettaskcod ;
      /// <summary>
      /// Initialized is a status value carried through XML and JSON as part of the state.
      /// </summary>
      private short gxTv_SdtTWFNetwork_Initialized ;
      private short gxTv_SdtTWFNetwork_Wfnettaskcod_Z ;
      /// <summary>
      /// Null flags for the seven flagged strings. SetNull on a value sets its flag to 1, and
      /// assignment through the property sets it to 0.
      /// </summary>
      private short gxTv_SdtTWFNetwork_Wfnettaskname_N ;
      private short gxTv_SdtTWFNetwork_Wfnettasktype_N ;
      private short gxTv_SdtTWFNetwork_Wfnettaskcls_N ;
      private short gxTv_SdtTWFNetwork_Wfnettaskgattype_N ;
      private short gxTv_SdtTWFNetwork_Wfnettaskguid_N ;
      private short gxTv_SdtTWFNetwork_Wfnettaskapp_N ;
      private short gxTv_SdtTWFNetwork_Wfnetcndpgm_N ;
      /// <summary>
      /// Per-pass scratch values for readxml: whether a field matched, and how many passes have
      /// run. They are kept as fields, not locals.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// The process id is an int, matching its key type.
      /// </summary>
      private int gxTv_SdtTWFNetwork_Wfnetprcid ;
      private int gxTv_SdtTWFNetwork_Wfnetprcid_Z ;
      /// <summary>
      /// The nine data strings. Both constructors start them as "", and FromXml or readxml can
      /// replace them with what the input holds.
      /// </summary>
      private string gxTv_SdtTWFNetwork_Wfnettaskname ;
      private string gxTv_SdtTWFNetwork_Wfnettasktype ;
      private string gxTv_SdtTWFNetwork_Wfnettaskcls ;
      private string gxTv_SdtTWFNetwork_Wfnettaskgattype ;
      private string gxTv_SdtTWFNetwork_Wfnettaskguid ;
      private string gxTv_SdtTWFNetwork_Wfnettaskapp ;
      private string gxTv_SdtTWFNetwork_Wfnetcndpgm ;
      private string gxTv_SdtTWFNetwork_Wfnetopttype ;
      private string gxTv_SdtTWFNetwork_Wfnetprepty ;
      /// <summary>
      /// The edit mode shared by both key setters and all three serializers.
      /// </summary>
      private string gxTv_SdtTWFNetwork_Mode ;
      /// <summary>
      /// The _Z copies of the nine strings, which both key setters reset to "".
      /// </summary>
      private string gxTv_SdtTWFNetwork_Wfnettaskname_Z ;
      private string gxTv_SdtTWFNetwork_Wfnettasktype_Z ;
      private string gxTv_SdtTWFNetwork_Wfnettaskcls_Z ;
      private string gxTv_SdtTWFNetwork_Wfnettaskgattype_Z ;
      private string gxTv_SdtTWFNetwork_Wfnettaskguid_Z ;
      private string gxTv_SdtTWFNetwork_Wfnettaskapp_Z ;
      private string gxTv_SdtTWFNetwork_Wfnetcndpgm_Z ;
      private string gxTv_SdtTWFNetwork_Wfnetopttype_Z ;
      private string gxTv_SdtTWFNetwork_Wfnetprepty_Z ;
      /// <summary>
      /// The opening tag name saved by readxml to detect its closing node.
      /// </summary>
      private String sTagName ;
      /// <summary>
      /// The child collections stay null until a getter or readxml creates them. The
      /// ObjectCollection attribute names the item type each one holds.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFNetwork_Level1Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFNetwork_Level1=null ;
      [ObjectCollection(ItemType=typeof( SdtTWFNetwork_Level2Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFNetwork_Level2=null ;
      /// <summary>
      /// Assembly of the code that called the context constructor, which initialize passes to
      /// ClassLoader.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly;

	/// <summary>
	/// Empty nested subclasses of the two item types. They add no members of their own.
	/// </summary>
	public class gxTv_SdtTWFNetwork_Level1_SdtTWFNetwork_Level1Item_80compatibility:SdtTWFNetwork_Level1Item {}
	public class gxTv_SdtTWFNetwork_Level2_SdtTWFNetwork_Level2Item_80compatibility:SdtTWFNetwork_Level2Item {}

      #endregion
   }
}
