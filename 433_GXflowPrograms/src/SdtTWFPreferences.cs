/*
 * Holds one preferences record and moves it between a silent transaction object, XML and JSON. The
 * record has flat data fields, a Level1 item collection, and _Z and _N companion values for its
 * fields. The context constructor runs initialize, which finds the transaction by reflection,
 * binds this object to it and puts it in INS mode; Load and GetMessages then go through that
 * transaction. ToXml and FromXml use XmlSerializer, readxml and writexml stream elements by hand,
 * and ToJSON uses AddObjectProperty. Each includeState flag decides whether Mode, Initialized and
 * the companion values are emitted, and changing WFPrefId resets mode and companions.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.IO;

namespace GXflow.Programs
{
   /// <summary>
   /// Class-level attributes set the XML root and type name to TWFPreferences in the GXflow
   /// namespace and let XmlSerializer handle SdtTWFPreferences_Level1Item members. Serializable and
   /// XmlSerializerFormat mark the type for runtime and service serialization. Transaction plumbing
   /// such as getTransaction, setTransaction, AddObjectProperty and context comes from the
   /// GxSilentTrnSdt base.
   /// </summary>
   [XmlInclude(typeof(SdtTWFPreferences_Level1Item))]
   [Serializable]
   [XmlRoot(ElementName="TWFPreferences")]
   [XmlType(TypeName="TWFPreferences", Namespace="GXflow")]
   [XmlSerializerFormat()]
   public class SdtTWFPreferences : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Public parameterless constructor, which XmlSerializer needs in order to create instances
      /// when FromXml deserializes. It only sets the string fields and their _Z companions to
      /// empty, so a fresh instance holds no null strings. It assigns no context and does not run
      /// initialize, so no transaction is attached to an instance built this way by this class.
      /// </summary>
      public SdtTWFPreferences( )
      {
         this.gxTv_SdtTWFPreferences_Wfprefname = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdsc = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfpreftype = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefscope = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefvalue = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdefvalue = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdef = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefenb = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefenbdef = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefvis = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefctrltype = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdepval = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefpro = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefispwd = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Mode = "";
         // The _Z string companions start empty as well; numeric _Z fields keep the default value
         // 0 because no constructor assigns them.
         this.gxTv_SdtTWFPreferences_Wfprefname_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdsc_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfpreftype_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefscope_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefvalue_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdefvalue_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdef_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefenb_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefenbdef_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefvis_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefctrltype_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefdepval_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefpro_Z = (string)(System.String.Empty);
         this.gxTv_SdtTWFPreferences_Wfprefispwd_Z = (string)(System.String.Empty);
      }

      /// <summary>
      /// Main constructor. context is stored first because initialize passes it to the transaction
      /// it creates.
      /// </summary>
      public SdtTWFPreferences(IGxContext context)
      {
         this.context = context;
         // GetCallingAssembly returns the assembly whose code called this constructor. initialize
         // hands it to ClassLoader.FindInstance, so it must be captured before that call and not
         // later.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

		#region Json
		/// <summary>
		/// Key table for JsonMap, created on first use and shared by every instance because it is
		/// static.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			// The table is created empty and this class adds no entries, so the Hashtable indexer
			// returns null for any name and the method returns a null string.
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion
		/// <summary>
		/// Loads the record whose WFPrefId equals the argument by handing the key to the attached
		/// transaction's LoadKey. Within this class setTransaction is called only from initialize,
		/// which only the context constructor runs, so call Load on an instance built that way. The
		/// key is boxed as a short in a one-element array, matching the single short key that
		/// GetBCKey declares.
		/// </summary>
		public void Load( short AV85WFPrefId )
		{
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(short)AV85WFPrefId});
         return  ;
      }

      /// <summary>
      /// Describes the key as a single entry holding the name WFPrefId and the type short, the same
      /// shape that Load passes to LoadKey.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFPrefId", typeof(short)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message items.
      /// The list is read 1-based, from item 1 through ItemCount, and each entry's value, text and
      /// type become the item's Id, Description and Type. An empty list gives an empty collection.
      /// With two messages the loop runs for item 1 and item 2 and stops when item reaches 3.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1 ;
         IGxCollection oColl = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message sdt ;
         IGxSilentTrn trn = this.getTransaction() ;
         msglist msgList = trn.GetMessages();
         while ( ( item <= msgList.ItemCount ) )
         {
            sdt = new SdtMessages_Message(context);
            sdt.gxTpr_Id = msgList.getItemValue(((int)(item)));
            sdt.gxTpr_Description = msgList.getItemText(((int)(item)));
            sdt.gxTpr_Type = msgList.getItemType(((int)(item)));
            oColl.Add(sdt, 0);
            item = (short)(item+1) ;
         }
         return oColl ;
      }

      /// <summary>
      /// Returns a fixed description of this structure: name TWFPreferences, BT WFPref, primary key
      /// WFPrefId, one child level Level1Item, and one foreign key on WFPrefGrpId with an empty
      /// map. Insert, update and delete are all allowed. The list-valued entries are JSON arrays
      /// stored as strings.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor() ;
         metadata.Set("Name", "TWFPreferences");
         metadata.Set("BT", "WFPref");
         metadata.Set("PK", "[ \"WFPrefId\" ]");
         metadata.Set("Levels", "[ \"Level1Item\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFPrefGrpId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer and returns the text. When includeState is
      /// false, an override list hides the Level1 collection, Mode, Initialized and every _Z and _N
      /// property, so only the eighteen flat data fields are written. When includeState is true,
      /// the serializer sees the whole type as declared.
      /// </summary>
      public override string ToXml(bool includeHeader ,
                                   bool includeState ,
                                   string name ,
                                   string sNameSpace )
      {
         string sXml ;
         XmlSerializer oXmlSerializer ;
         if ( ! ( includeState ) )
         {
            // Each hidden property needs its own XmlAttributes instance with XmlIgnore set. The
            // overrides are keyed by this.GetType() and the property name, so each string must
            // match a public property name exactly, including the _GxSilentTrnGridCollection
            // suffix for Level1.
            XmlAttributeOverrides attrOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
            System.Xml.Serialization.XmlAttributes attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            // Level1 is hidden through its serializable wrapper property; gxTpr_Level1 already
            // carries XmlIgnore.
            attrOverrides.Add(this.GetType(), "gxTpr_Level1_GxSilentTrnGridCollection", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefid_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefname_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefdsc_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfpreftype_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefscope_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefvalue_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefdefvalue_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefdef_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefenb_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefenbdef_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefvis_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefgrpid_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfpreforder_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefctrltype_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefdepid_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefdepval_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefpro_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefispwd_Z", attrs);
            attrs = new System.Xml.Serialization.XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Wfprefispwd_N", attrs);
            // The empty extra-type array and the null root keep the root given by the class
            // attributes, and sNameSpace becomes the default namespace of the output.
            oXmlSerializer = new XmlSerializer(this.GetType(), attrOverrides, new System.Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state, the serializer uses the declared attributes unchanged, so Level1, Mode,
            // Initialized and all companion values appear.
            oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new System.IO.MemoryStream() ;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         // includeHeader true keeps the XML declaration; false leaves it out.
         settings.OmitXmlDeclaration = !includeHeader ;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace and replaces the
         // xsi and xsd prefix declarations that XmlSerializer would otherwise add.
         ns.Add("",sNameSpace);
         oXmlSerializer.Serialize(  writer ,this , ns);
         // The stream is rewound after serializing because the writer leaves the position at the
         // end; without this, ReadToEnd would return an empty string.
         stream.Seek(0,System.IO.SeekOrigin.Begin);
         StreamReader streamReader = new System.IO.StreamReader( stream ) ;
         sXml = streamReader.ReadToEnd() ;
         // The returned string does not depend on the stream, so closing the stream here is safe
         // for the caller's result.
         stream.Close() ;
         return sXml ;
      }

      /// <summary>
      /// Replaces this object's values with values parsed from s. The XML goes into a separate
      /// instance, built through the parameterless constructor and so without context or
      /// transaction. Its properties are then copied onto this object through the public setters,
      /// which leaves this object's own transaction binding in place. The parser expects the GXflow
      /// namespace.
      /// </summary>
      public override void FromXml(string s ,
                                   string name )
      {
         // s must not be null, since Trim is called on it. Empty or whitespace-only input returns
         // at once and leaves every field unchanged.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtTWFPreferences cfg ;
         XmlSerializer oXmlSerializer = new XmlSerializer( this.GetType() , "GXflow" );
         System.IO.StringReader oStringReader = new System.IO.StringReader( s );
         // The cast assumes the root maps to this type; when the XML does not fit the declared
         // shape, XmlSerializer throws InvalidOperationException before any field of this object
         // is touched.
         cfg = (SdtTWFPreferences)oXmlSerializer.Deserialize( oStringReader );
         oStringReader.Close( );
         // WFPrefId is copied first. When the id changes, its setter sets Mode to INS, empties the
         // _Z companions and marks the current Level1 items INS and modified. The later copies of
         // Level1, Mode, Initialized and the _Z values then overwrite those effects, so the final
         // state matches the XML. Moving the id copy after them would let its setter wipe the
         // copied state.
         this.gxTpr_Wfprefid = cfg.gxTpr_Wfprefid ;
         this.gxTpr_Wfprefname = cfg.gxTpr_Wfprefname ;
         this.gxTpr_Wfprefdsc = cfg.gxTpr_Wfprefdsc ;
         this.gxTpr_Wfpreftype = cfg.gxTpr_Wfpreftype ;
         this.gxTpr_Wfprefscope = cfg.gxTpr_Wfprefscope ;
         this.gxTpr_Wfprefvalue = cfg.gxTpr_Wfprefvalue ;
         this.gxTpr_Wfprefdefvalue = cfg.gxTpr_Wfprefdefvalue ;
         this.gxTpr_Wfprefdef = cfg.gxTpr_Wfprefdef ;
         this.gxTpr_Wfprefenb = cfg.gxTpr_Wfprefenb ;
         this.gxTpr_Wfprefenbdef = cfg.gxTpr_Wfprefenbdef ;
         this.gxTpr_Wfprefvis = cfg.gxTpr_Wfprefvis ;
         this.gxTpr_Wfprefgrpid = cfg.gxTpr_Wfprefgrpid ;
         this.gxTpr_Wfpreforder = cfg.gxTpr_Wfpreforder ;
         this.gxTpr_Wfprefctrltype = cfg.gxTpr_Wfprefctrltype ;
         this.gxTpr_Wfprefdepid = cfg.gxTpr_Wfprefdepid ;
         this.gxTpr_Wfprefdepval = cfg.gxTpr_Wfprefdepval ;
         this.gxTpr_Wfprefpro = cfg.gxTpr_Wfprefpro ;
         // This setter clears the _N flag, and the last line of the method restores the flag from
         // the parsed instance.
         this.gxTpr_Wfprefispwd = cfg.gxTpr_Wfprefispwd ;
         // Level1 takes the parsed instance's collection object itself rather than copying its
         // items. If the XML had no Level1, the getter on the parsed instance creates an empty
         // collection first, so Level1 on this object is not null afterwards.
         this.gxTpr_Level1 = cfg.gxTpr_Level1 ;
         this.gxTpr_Mode = cfg.gxTpr_Mode ;
         this.gxTpr_Initialized = cfg.gxTpr_Initialized ;
         this.gxTpr_Wfprefid_Z = cfg.gxTpr_Wfprefid_Z ;
         this.gxTpr_Wfprefname_Z = cfg.gxTpr_Wfprefname_Z ;
         this.gxTpr_Wfprefdsc_Z = cfg.gxTpr_Wfprefdsc_Z ;
         this.gxTpr_Wfpreftype_Z = cfg.gxTpr_Wfpreftype_Z ;
         this.gxTpr_Wfprefscope_Z = cfg.gxTpr_Wfprefscope_Z ;
         this.gxTpr_Wfprefvalue_Z = cfg.gxTpr_Wfprefvalue_Z ;
         this.gxTpr_Wfprefdefvalue_Z = cfg.gxTpr_Wfprefdefvalue_Z ;
         this.gxTpr_Wfprefdef_Z = cfg.gxTpr_Wfprefdef_Z ;
         this.gxTpr_Wfprefenb_Z = cfg.gxTpr_Wfprefenb_Z ;
         this.gxTpr_Wfprefenbdef_Z = cfg.gxTpr_Wfprefenbdef_Z ;
         this.gxTpr_Wfprefvis_Z = cfg.gxTpr_Wfprefvis_Z ;
         this.gxTpr_Wfprefgrpid_Z = cfg.gxTpr_Wfprefgrpid_Z ;
         this.gxTpr_Wfpreforder_Z = cfg.gxTpr_Wfpreforder_Z ;
         this.gxTpr_Wfprefctrltype_Z = cfg.gxTpr_Wfprefctrltype_Z ;
         this.gxTpr_Wfprefdepid_Z = cfg.gxTpr_Wfprefdepid_Z ;
         this.gxTpr_Wfprefdepval_Z = cfg.gxTpr_Wfprefdepval_Z ;
         this.gxTpr_Wfprefpro_Z = cfg.gxTpr_Wfprefpro_Z ;
         this.gxTpr_Wfprefispwd_Z = cfg.gxTpr_Wfprefispwd_Z ;
         this.gxTpr_Wfprefispwd_N = cfg.gxTpr_Wfprefispwd_N ;
      }

      /// <summary>
      /// Reads this object from a streaming XML reader positioned on its start element. It returns
      /// a positive value on success and the negated pass count on failure. The start tag's name is
      /// saved in sTagName, and the loop runs until the reader is on a node of that name that is
      /// not an element start (node type 1), or until a Read gives a non-positive result. Within
      /// one pass the blocks are tried in sequence and each match advances the reader, so several
      /// consecutive known elements can be consumed in one pass.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // A start element that the reader reports as simple (IsSimple nonzero) is not read into,
         // and the method returns 1 without changing any field.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            // nOutParmCount counts loop passes and gives the size of the negative error code.
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk is reset on each pass. A pass in which no block matches leaves it at 0 and
               // triggers the error branch at the end of the loop.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefId") )
               {
                  // Numeric elements are parsed with NumberUtil.Val, using '.' as the decimal
                  // separator, and narrowed to short.
                  gxTv_SdtTWFPreferences_Wfprefid = (short)(NumberUtil.Val( oReader.Value, "."));
                  // readOk reflects the result of the previous Read, checked before this element's
                  // own Read advances the reader.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefName") )
               {
                  // String elements are stored exactly as the reader returns them, without
                  // trimming.
                  gxTv_SdtTWFPreferences_Wfprefname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDsc") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefType") )
               {
                  gxTv_SdtTWFPreferences_Wfpreftype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefScope") )
               {
                  gxTv_SdtTWFPreferences_Wfprefscope = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefValue") )
               {
                  gxTv_SdtTWFPreferences_Wfprefvalue = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDefValue") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdefvalue = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDef") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdef = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefEnb") )
               {
                  gxTv_SdtTWFPreferences_Wfprefenb = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefEnbDef") )
               {
                  gxTv_SdtTWFPreferences_Wfprefenbdef = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefVis") )
               {
                  gxTv_SdtTWFPreferences_Wfprefvis = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefGrpId") )
               {
                  gxTv_SdtTWFPreferences_Wfprefgrpid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefOrder") )
               {
                  gxTv_SdtTWFPreferences_Wfpreforder = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefCtrlType") )
               {
                  gxTv_SdtTWFPreferences_Wfprefctrltype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDepId") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdepid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDepVal") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdepval = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefPro") )
               {
                  gxTv_SdtTWFPreferences_Wfprefpro = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefIsPwd") )
               {
                  gxTv_SdtTWFPreferences_Wfprefispwd = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Level1 is created on demand. The collection's own readxml then consumes the child
               // items when the element has content or attributes; a bare empty element only gets
               // the Read below and leaves an empty collection.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Level1") )
               {
                  if ( gxTv_SdtTWFPreferences_Level1 == null )
                  {
                     gxTv_SdtTWFPreferences_Level1 = new GxSilentTrnGridCollection( context, "TWFPreferences.Level1Item", "GXflow", "SdtTWFPreferences_Level1Item", "GXflow.Programs");
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     // The collection's result replaces GXSoapError and decides whether this block
                     // sets readOk.
                     GXSoapError = ((GxSimpleCollection)gxTv_SdtTWFPreferences_Level1).readxml(oReader, "Level1");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  // Mode, Initialized and the _Z and _N elements are accepted whenever present, so
                  // XML written with state restores that state here.
                  gxTv_SdtTWFPreferences_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFPreferences_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefId_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefName_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDsc_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdsc_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefType_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfpreftype_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefScope_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefscope_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefValue_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefvalue_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDefValue_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdefvalue_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDef_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdef_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefEnb_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefenb_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefEnbDef_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefenbdef_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefVis_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefvis_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefGrpId_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefgrpid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefOrder_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfpreforder_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefCtrlType_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefctrltype_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDepId_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdepid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefDepVal_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefdepval_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefPro_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefpro_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefIsPwd_Z") )
               {
                  gxTv_SdtTWFPreferences_Wfprefispwd_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrefIsPwd_N") )
               {
                  // _N is parsed as a number, matching the one-digit form that writexml writes.
                  gxTv_SdtTWFPreferences_Wfprefispwd_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts this pass. For example, if an unknown element is met on the third pass, no
               // block matches and GXSoapError becomes -3, which ends the loop.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The error text names the outer tag and adds the raw XML from the current
                  // position. It is appended with +=, so messages from earlier calls stay in
                  // context.sSOAPErrMsg.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included by default; the four-argument overload does the work.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as one element whose children come in a fixed order. The eighteen data
      /// fields are always written. Level1 (when not null), Mode, Initialized and the _Z and _N
      /// values are written only when sIncludeState is true. A blank name falls back to
      /// TWFPreferences and a blank namespace to GXflow.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
    // Namespace that is handed to the Level1 collection; it is chosen from the effective outer
    // namespace.
    string sNameSpace1;

         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFPreferences";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on this element, and the marker is stripped so later comparisons see the real
         // namespace. For example, [*:nosend]GXflow has length 16, so Right keeps the last 6
         // characters, GXflow, and then no child gets its own xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted by Str with length 4 and no decimals, then trimmed, so id 12 is
         // written as 12 without padding.
         oWriter.WriteElement("WFPrefId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefid), 4, 0)));
         // The children always belong to GXflow, so each child gets xmlns=GXflow only when the
         // effective outer namespace is something else.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed, so trailing spaces in a field are not written.
         oWriter.WriteElement("WFPrefName", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefDsc", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefType", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfpreftype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefScope", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefscope));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefValue", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefvalue));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefDefValue", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdefvalue));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefDef", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdef));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefEnb", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefenb));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefEnbDef", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefenbdef));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefVis", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefvis));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefGrpId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefgrpid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfpreforder), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefCtrlType", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefctrltype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefDepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefdepid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefDepVal", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdepval));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefPro", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefpro));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrefIsPwd", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefispwd));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // State parts are written only on request; without them the output carries just the
         // current field values and no Level1.
         if ( sIncludeState )
         {
            if ( gxTv_SdtTWFPreferences_Level1 != null )
            {
               // When the outer namespace is already GXflow, the [*:nosend] marker is added in
               // front, the same convention this method handles at its start. Otherwise the
               // collection gets plain GXflow.
               sNameSpace1 = "GXflow";
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]" + "GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFPreferences_Level1).writexml(oWriter, "Level1", sNameSpace1);
            }
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFPreferences_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefName_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefDsc_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefType_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfpreftype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefScope_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefscope_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefValue_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefvalue_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefDefValue_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdefvalue_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefDef_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdef_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefEnb_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefenb_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefEnbDef_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefenbdef_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefVis_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefvis_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefGrpId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefgrpid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfpreforder_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefCtrlType_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefctrltype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefDepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefdepid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefDepVal_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefdepval_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefPro_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefpro_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrefIsPwd_Z", StringUtil.RTrim( gxTv_SdtTWFPreferences_Wfprefispwd_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flag is written with length 1, as a single digit such as 0 or 1.
            oWriter.WriteElement("WFPrefIsPwd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFPreferences_Wfprefispwd_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened at the start, after all children, including Level1 when it
         // was written.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON form with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each value to the JSON object through the base AddObjectProperty. The data fields are
      /// always added, with false as the last argument. Level1 is added whenever it is not null and
      /// passes includeState on to the collection. Mode, Initialized and the _Z and _N values are
      /// added only when includeState is true. Unlike writexml and ToXml, this method emits Level1
      /// even without state.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFPrefId", gxTv_SdtTWFPreferences_Wfprefid, false);
         AddObjectProperty("WFPrefName", gxTv_SdtTWFPreferences_Wfprefname, false);
         AddObjectProperty("WFPrefDsc", gxTv_SdtTWFPreferences_Wfprefdsc, false);
         AddObjectProperty("WFPrefType", gxTv_SdtTWFPreferences_Wfpreftype, false);
         AddObjectProperty("WFPrefScope", gxTv_SdtTWFPreferences_Wfprefscope, false);
         AddObjectProperty("WFPrefValue", gxTv_SdtTWFPreferences_Wfprefvalue, false);
         AddObjectProperty("WFPrefDefValue", gxTv_SdtTWFPreferences_Wfprefdefvalue, false);
         AddObjectProperty("WFPrefDef", gxTv_SdtTWFPreferences_Wfprefdef, false);
         AddObjectProperty("WFPrefEnb", gxTv_SdtTWFPreferences_Wfprefenb, false);
         AddObjectProperty("WFPrefEnbDef", gxTv_SdtTWFPreferences_Wfprefenbdef, false);
         AddObjectProperty("WFPrefVis", gxTv_SdtTWFPreferences_Wfprefvis, false);
         AddObjectProperty("WFPrefGrpId", gxTv_SdtTWFPreferences_Wfprefgrpid, false);
         AddObjectProperty("WFPrefOrder", gxTv_SdtTWFPreferences_Wfpreforder, false);
         AddObjectProperty("WFPrefCtrlType", gxTv_SdtTWFPreferences_Wfprefctrltype, false);
         AddObjectProperty("WFPrefDepId", gxTv_SdtTWFPreferences_Wfprefdepid, false);
         AddObjectProperty("WFPrefDepVal", gxTv_SdtTWFPreferences_Wfprefdepval, false);
         AddObjectProperty("WFPrefPro", gxTv_SdtTWFPreferences_Wfprefpro, false);
         AddObjectProperty("WFPrefIsPwd", gxTv_SdtTWFPreferences_Wfprefispwd, false);
         if ( gxTv_SdtTWFPreferences_Level1 != null )
         {
            AddObjectProperty("Level1", gxTv_SdtTWFPreferences_Level1, includeState);
         }
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFPreferences_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFPreferences_Initialized, false);
            AddObjectProperty("WFPrefId_Z", gxTv_SdtTWFPreferences_Wfprefid_Z, false);
            AddObjectProperty("WFPrefName_Z", gxTv_SdtTWFPreferences_Wfprefname_Z, false);
            AddObjectProperty("WFPrefDsc_Z", gxTv_SdtTWFPreferences_Wfprefdsc_Z, false);
            AddObjectProperty("WFPrefType_Z", gxTv_SdtTWFPreferences_Wfpreftype_Z, false);
            AddObjectProperty("WFPrefScope_Z", gxTv_SdtTWFPreferences_Wfprefscope_Z, false);
            AddObjectProperty("WFPrefValue_Z", gxTv_SdtTWFPreferences_Wfprefvalue_Z, false);
            AddObjectProperty("WFPrefDefValue_Z", gxTv_SdtTWFPreferences_Wfprefdefvalue_Z, false);
            AddObjectProperty("WFPrefDef_Z", gxTv_SdtTWFPreferences_Wfprefdef_Z, false);
            AddObjectProperty("WFPrefEnb_Z", gxTv_SdtTWFPreferences_Wfprefenb_Z, false);
            AddObjectProperty("WFPrefEnbDef_Z", gxTv_SdtTWFPreferences_Wfprefenbdef_Z, false);
            AddObjectProperty("WFPrefVis_Z", gxTv_SdtTWFPreferences_Wfprefvis_Z, false);
            AddObjectProperty("WFPrefGrpId_Z", gxTv_SdtTWFPreferences_Wfprefgrpid_Z, false);
            AddObjectProperty("WFPrefOrder_Z", gxTv_SdtTWFPreferences_Wfpreforder_Z, false);
            AddObjectProperty("WFPrefCtrlType_Z", gxTv_SdtTWFPreferences_Wfprefctrltype_Z, false);
            AddObjectProperty("WFPrefDepId_Z", gxTv_SdtTWFPreferences_Wfprefdepid_Z, false);
            AddObjectProperty("WFPrefDepVal_Z", gxTv_SdtTWFPreferences_Wfprefdepval_Z, false);
            AddObjectProperty("WFPrefPro_Z", gxTv_SdtTWFPreferences_Wfprefpro_Z, false);
            AddObjectProperty("WFPrefIsPwd_Z", gxTv_SdtTWFPreferences_Wfprefispwd_Z, false);
            AddObjectProperty("WFPrefIsPwd_N", gxTv_SdtTWFPreferences_Wfprefispwd_N, false);
         }
         return  ;
      }

      /// <summary>
      /// Key property. Setting a value different from the current one switches the object to INS
      /// mode, resets every _Z companion (strings to empty, numbers to 0) and marks each existing
      /// Level1 item INS and modified. Assigning the same value only stores it. For example, after
      /// id 5 is loaded, setting 5 changes nothing else, while setting 7 turns Mode into INS.
      /// </summary>
      [SoapElement( ElementName = "WFPrefId" )]
      [XmlElement( ElementName = "WFPrefId" )]
      public short gxTpr_Wfprefid
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefid ;
         }

         set {
            if ( gxTv_SdtTWFPreferences_Wfprefid != value )
            {
               gxTv_SdtTWFPreferences_Mode = "INS";
               this.gxTv_SdtTWFPreferences_Wfprefid_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefname_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefdsc_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfpreftype_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefscope_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefvalue_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefdefvalue_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefdef_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefenb_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefenbdef_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefvis_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefgrpid_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfpreforder_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefctrltype_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefdepid_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefdepval_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefpro_Z_SetNull( );
               this.gxTv_SdtTWFPreferences_Wfprefispwd_Z_SetNull( );
               // Items are visited 1-based through Item(idx) up to Count. An empty collection
               // skips the loop, and a null one is left null rather than created.
               if ( gxTv_SdtTWFPreferences_Level1 != null )
               {
                  GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFPreferences_Level1;
                  short idx = 1;
                  while ( idx <= collectionLevel1.Count )
                  {
                     SdtTWFPreferences_Level1Item currItemLevel1 = (SdtTWFPreferences_Level1Item)((GxSimpleCollection)collectionLevel1).Item(idx);
                     currItemLevel1.gxTpr_Mode = "INS";
                     currItemLevel1.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            // The new id is stored after the resets, whether or not it changed.
            gxTv_SdtTWFPreferences_Wfprefid = value;
         }

      }

      /// <summary>
      /// Plain pass-through property. The setter stores the value as given and does not touch Mode,
      /// the _Z values or Level1; the other string data properties behave the same way.
      /// </summary>
      [SoapElement( ElementName = "WFPrefName" )]
      [XmlElement( ElementName = "WFPrefName" )]
      public string gxTpr_Wfprefname
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefname ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefname = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefDsc" )]
      [XmlElement( ElementName = "WFPrefDsc" )]
      public string gxTpr_Wfprefdsc
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdsc ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdsc = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefType" )]
      [XmlElement( ElementName = "WFPrefType" )]
      public string gxTpr_Wfpreftype
      {
         get {
            return gxTv_SdtTWFPreferences_Wfpreftype ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfpreftype = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefScope" )]
      [XmlElement( ElementName = "WFPrefScope" )]
      public string gxTpr_Wfprefscope
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefscope ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefscope = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefValue" )]
      [XmlElement( ElementName = "WFPrefValue" )]
      public string gxTpr_Wfprefvalue
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefvalue ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefvalue = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefDefValue" )]
      [XmlElement( ElementName = "WFPrefDefValue" )]
      public string gxTpr_Wfprefdefvalue
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdefvalue ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdefvalue = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefDef" )]
      [XmlElement( ElementName = "WFPrefDef" )]
      public string gxTpr_Wfprefdef
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdef ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdef = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefEnb" )]
      [XmlElement( ElementName = "WFPrefEnb" )]
      public string gxTpr_Wfprefenb
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefenb ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefenb = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefEnbDef" )]
      [XmlElement( ElementName = "WFPrefEnbDef" )]
      public string gxTpr_Wfprefenbdef
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefenbdef ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefenbdef = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefVis" )]
      [XmlElement( ElementName = "WFPrefVis" )]
      public string gxTpr_Wfprefvis
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefvis ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefvis = (string)(value);
         }

      }

      /// <summary>
      /// Numeric data properties store the short directly and, like the string ones, leave Mode and
      /// the companions alone.
      /// </summary>
      [SoapElement( ElementName = "WFPrefGrpId" )]
      [XmlElement( ElementName = "WFPrefGrpId" )]
      public short gxTpr_Wfprefgrpid
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefgrpid ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefgrpid = (short)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefOrder" )]
      [XmlElement( ElementName = "WFPrefOrder" )]
      public short gxTpr_Wfpreforder
      {
         get {
            return gxTv_SdtTWFPreferences_Wfpreforder ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfpreforder = (short)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefCtrlType" )]
      [XmlElement( ElementName = "WFPrefCtrlType" )]
      public string gxTpr_Wfprefctrltype
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefctrltype ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefctrltype = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefDepId" )]
      [XmlElement( ElementName = "WFPrefDepId" )]
      public short gxTpr_Wfprefdepid
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdepid ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdepid = (short)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefDepVal" )]
      [XmlElement( ElementName = "WFPrefDepVal" )]
      public string gxTpr_Wfprefdepval
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdepval ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdepval = (string)(value);
         }

      }

      [SoapElement( ElementName = "WFPrefPro" )]
      [XmlElement( ElementName = "WFPrefPro" )]
      public string gxTpr_Wfprefpro
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefpro ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefpro = (string)(value);
         }

      }

      /// <summary>
      /// Assigning through this property sets the _N flag to 0 before storing, so any assigned
      /// value, even an empty string, counts as not null.
      /// </summary>
      [SoapElement( ElementName = "WFPrefIsPwd" )]
      [XmlElement( ElementName = "WFPrefIsPwd" )]
      public string gxTpr_Wfprefispwd
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefispwd ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefispwd_N = 0;
            gxTv_SdtTWFPreferences_Wfprefispwd = (string)(value);
         }

      }

      /// <summary>
      /// Marks the value as null by setting _N to 1 and emptying the string. A later assignment
      /// through gxTpr_Wfprefispwd clears the flag again.
      /// </summary>
      public void gxTv_SdtTWFPreferences_Wfprefispwd_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefispwd_N = 1;
         gxTv_SdtTWFPreferences_Wfprefispwd = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case; the flag set by SetNull can be read through
      /// gxTpr_Wfprefispwd_N.
      /// </summary>
      public bool gxTv_SdtTWFPreferences_Wfprefispwd_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Serializable view of Level1. XmlSerializer writes the collection under a Level1 wrapper,
      /// with one TWFPreferences.Level1Item element per item and no null items. The getter creates
      /// an empty collection on first access, so serialization always finds one.
      /// </summary>
      [SoapElement( ElementName = "Level1" )]
      [XmlArray( ElementName = "Level1"  )]
      [XmlArrayItemAttribute( ElementName= "TWFPreferences.Level1Item"  , IsNullable=false , Type= typeof( SdtTWFPreferences_Level1Item ) )]
      public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFPreferences_Level1 == null )
            {
               gxTv_SdtTWFPreferences_Level1 = new GxSilentTrnGridCollection( context, "TWFPreferences.Level1Item", "GXflow", "SdtTWFPreferences_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFPreferences_Level1 ;
         }

         set {
            // The setter ends by storing value as given, so a null value leaves the field null
            // until the next get creates a new empty collection.
            if ( gxTv_SdtTWFPreferences_Level1 == null )
            {
               gxTv_SdtTWFPreferences_Level1 = new GxSilentTrnGridCollection( context, "TWFPreferences.Level1Item", "GXflow", "SdtTWFPreferences_Level1Item", "GXflow.Programs");
            }
            gxTv_SdtTWFPreferences_Level1 = value;
         }

      }

      /// <summary>
      /// Level1 property for code. It is hidden from XML so the collection appears only once,
      /// through the wrapper above, and it shares the same field and the same creation on first
      /// get.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Level1
      {
         get {
            if ( gxTv_SdtTWFPreferences_Level1 == null )
            {
               gxTv_SdtTWFPreferences_Level1 = new GxSilentTrnGridCollection( context, "TWFPreferences.Level1Item", "GXflow", "SdtTWFPreferences_Level1Item", "GXflow.Programs");
            }
            return gxTv_SdtTWFPreferences_Level1 ;
         }

         set {
            gxTv_SdtTWFPreferences_Level1 = value;
         }

      }

      /// <summary>
      /// Dropping the collection makes writexml and ToJSON skip Level1 until a getter or readxml
      /// creates a new one.
      /// </summary>
      public void gxTv_SdtTWFPreferences_Level1_SetNull( )
      {
         gxTv_SdtTWFPreferences_Level1 = null;
         return  ;
      }

      /// <summary>
      /// Unlike the other IsNull methods here, this one checks the field and returns true only
      /// while no collection exists.
      /// </summary>
      public bool gxTv_SdtTWFPreferences_Level1_IsNull( )
      {
         if ( gxTv_SdtTWFPreferences_Level1 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Operation mode text. Within this class, code writes only INS (from the WFPrefId setter) or
      /// empty into it, apart from values copied in from XML.
      /// </summary>
      [SoapElement( ElementName = "Mode" )]
      [XmlElement( ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFPreferences_Mode ;
         }

         set {
            gxTv_SdtTWFPreferences_Mode = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Mode_SetNull( )
      {
         gxTv_SdtTWFPreferences_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Initialized is stored, serialized and read back by this class; its SetNull sets it to 0.
      /// </summary>
      [SoapElement( ElementName = "Initialized" )]
      [XmlElement( ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFPreferences_Initialized ;
         }

         set {
            gxTv_SdtTWFPreferences_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Initialized_SetNull( )
      {
         gxTv_SdtTWFPreferences_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z companions are plain stored values. The WFPrefId setter resets them through their
      /// SetNull methods, which set numbers to 0 and strings to empty, and their IsNull methods
      /// return false in every case.
      /// </summary>
      [SoapElement( ElementName = "WFPrefId_Z" )]
      [XmlElement( ElementName = "WFPrefId_Z" )]
      public short gxTpr_Wfprefid_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefid_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefid_Z = (short)(value);
         }

      }

      /// <summary>
      /// Called by the WFPrefId setter when the key changes, along with the SetNull method of every
      /// other _Z companion.
      /// </summary>
      public void gxTv_SdtTWFPreferences_Wfprefid_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefName_Z" )]
      [XmlElement( ElementName = "WFPrefName_Z" )]
      public string gxTpr_Wfprefname_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefname_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefname_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefname_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefDsc_Z" )]
      [XmlElement( ElementName = "WFPrefDsc_Z" )]
      public string gxTpr_Wfprefdsc_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdsc_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefdsc_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefdsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefType_Z" )]
      [XmlElement( ElementName = "WFPrefType_Z" )]
      public string gxTpr_Wfpreftype_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfpreftype_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfpreftype_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfpreftype_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfpreftype_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfpreftype_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefScope_Z" )]
      [XmlElement( ElementName = "WFPrefScope_Z" )]
      public string gxTpr_Wfprefscope_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefscope_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefscope_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefscope_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefscope_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefscope_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefValue_Z" )]
      [XmlElement( ElementName = "WFPrefValue_Z" )]
      public string gxTpr_Wfprefvalue_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefvalue_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefvalue_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefvalue_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefvalue_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefDefValue_Z" )]
      [XmlElement( ElementName = "WFPrefDefValue_Z" )]
      public string gxTpr_Wfprefdefvalue_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdefvalue_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdefvalue_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefdefvalue_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefdefvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefdefvalue_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefDef_Z" )]
      [XmlElement( ElementName = "WFPrefDef_Z" )]
      public string gxTpr_Wfprefdef_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdef_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdef_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefdef_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefdef_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefdef_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefEnb_Z" )]
      [XmlElement( ElementName = "WFPrefEnb_Z" )]
      public string gxTpr_Wfprefenb_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefenb_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefenb_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefenb_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefenb_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefenb_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefEnbDef_Z" )]
      [XmlElement( ElementName = "WFPrefEnbDef_Z" )]
      public string gxTpr_Wfprefenbdef_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefenbdef_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefenbdef_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefenbdef_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefenbdef_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefenbdef_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefVis_Z" )]
      [XmlElement( ElementName = "WFPrefVis_Z" )]
      public string gxTpr_Wfprefvis_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefvis_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefvis_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefvis_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefvis_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefvis_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefGrpId_Z" )]
      [XmlElement( ElementName = "WFPrefGrpId_Z" )]
      public short gxTpr_Wfprefgrpid_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefgrpid_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefgrpid_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefgrpid_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefgrpid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefgrpid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefOrder_Z" )]
      [XmlElement( ElementName = "WFPrefOrder_Z" )]
      public short gxTpr_Wfpreforder_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfpreforder_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfpreforder_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfpreforder_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfpreforder_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfpreforder_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefCtrlType_Z" )]
      [XmlElement( ElementName = "WFPrefCtrlType_Z" )]
      public string gxTpr_Wfprefctrltype_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefctrltype_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefctrltype_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefctrltype_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefctrltype_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefctrltype_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefDepId_Z" )]
      [XmlElement( ElementName = "WFPrefDepId_Z" )]
      public short gxTpr_Wfprefdepid_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdepid_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdepid_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefdepid_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefdepid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefdepid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefDepVal_Z" )]
      [XmlElement( ElementName = "WFPrefDepVal_Z" )]
      public string gxTpr_Wfprefdepval_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefdepval_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefdepval_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefdepval_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefdepval_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefdepval_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefPro_Z" )]
      [XmlElement( ElementName = "WFPrefPro_Z" )]
      public string gxTpr_Wfprefpro_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefpro_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefpro_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefpro_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefpro_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefpro_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "WFPrefIsPwd_Z" )]
      [XmlElement( ElementName = "WFPrefIsPwd_Z" )]
      public string gxTpr_Wfprefispwd_Z
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefispwd_Z ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefispwd_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFPreferences_Wfprefispwd_Z_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefispwd_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefispwd_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Direct access to the null flag of WFPrefIsPwd: 1 after its SetNull, 0 after an assignment
      /// through gxTpr_Wfprefispwd. Setting the flag here changes only the flag, not the string.
      /// </summary>
      [SoapElement( ElementName = "WFPrefIsPwd_N" )]
      [XmlElement( ElementName = "WFPrefIsPwd_N" )]
      public short gxTpr_Wfprefispwd_N
      {
         get {
            return gxTv_SdtTWFPreferences_Wfprefispwd_N ;
         }

         set {
            gxTv_SdtTWFPreferences_Wfprefispwd_N = (short)(value);
         }

      }

      /// <summary>
      /// Setting the flag to 0 has the same effect as marking the value not null.
      /// </summary>
      public void gxTv_SdtTWFPreferences_Wfprefispwd_N_SetNull( )
      {
         gxTv_SdtTWFPreferences_Wfprefispwd_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFPreferences_Wfprefispwd_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets every string field to empty, then creates and binds the transaction; numeric fields
      /// keep their values. ClassLoader.FindInstance looks up GXflow.Programs.twfpreferences_bc by
      /// name, constructs it with context and is given the assembly captured by the constructor.
      /// The result is cast to IGxSilentTrn, initialized, linked to this object through SetSDT,
      /// stored with setTransaction for later getTransaction calls, and put into INS mode.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFPreferences_Wfprefname = "";
         gxTv_SdtTWFPreferences_Wfprefdsc = "";
         gxTv_SdtTWFPreferences_Wfpreftype = "";
         gxTv_SdtTWFPreferences_Wfprefscope = "";
         gxTv_SdtTWFPreferences_Wfprefvalue = "";
         gxTv_SdtTWFPreferences_Wfprefdefvalue = "";
         gxTv_SdtTWFPreferences_Wfprefdef = "";
         gxTv_SdtTWFPreferences_Wfprefenb = "";
         gxTv_SdtTWFPreferences_Wfprefenbdef = "";
         gxTv_SdtTWFPreferences_Wfprefvis = "";
         gxTv_SdtTWFPreferences_Wfprefctrltype = "";
         gxTv_SdtTWFPreferences_Wfprefdepval = "";
         gxTv_SdtTWFPreferences_Wfprefpro = "";
         gxTv_SdtTWFPreferences_Wfprefispwd = "";
         gxTv_SdtTWFPreferences_Mode = "";
         gxTv_SdtTWFPreferences_Wfprefname_Z = "";
         gxTv_SdtTWFPreferences_Wfprefdsc_Z = "";
         gxTv_SdtTWFPreferences_Wfpreftype_Z = "";
         gxTv_SdtTWFPreferences_Wfprefscope_Z = "";
         gxTv_SdtTWFPreferences_Wfprefvalue_Z = "";
         gxTv_SdtTWFPreferences_Wfprefdefvalue_Z = "";
         gxTv_SdtTWFPreferences_Wfprefdef_Z = "";
         gxTv_SdtTWFPreferences_Wfprefenb_Z = "";
         gxTv_SdtTWFPreferences_Wfprefenbdef_Z = "";
         gxTv_SdtTWFPreferences_Wfprefvis_Z = "";
         gxTv_SdtTWFPreferences_Wfprefctrltype_Z = "";
         gxTv_SdtTWFPreferences_Wfprefdepval_Z = "";
         gxTv_SdtTWFPreferences_Wfprefpro_Z = "";
         gxTv_SdtTWFPreferences_Wfprefispwd_Z = "";
         sTagName = "";
         IGxSilentTrn obj ;
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfpreferences", "GXflow.Programs.twfpreferences_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Scratch state for readxml: the pass counter and the match flag for the current pass, kept
      /// on the instance while its loop runs.
      /// </summary>
      private short nOutParmCount ;
      private short readOk ;
      /// <summary>
      /// Fields behind the string data properties; both constructors and initialize set them to
      /// empty.
      /// </summary>
      private string gxTv_SdtTWFPreferences_Wfprefname ;
      private string gxTv_SdtTWFPreferences_Wfprefdsc ;
      private string gxTv_SdtTWFPreferences_Wfpreftype ;
      private string gxTv_SdtTWFPreferences_Wfprefscope ;
      private string gxTv_SdtTWFPreferences_Wfprefvalue ;
      private string gxTv_SdtTWFPreferences_Wfprefdefvalue ;
      private string gxTv_SdtTWFPreferences_Wfprefdef ;
      private string gxTv_SdtTWFPreferences_Wfprefenb ;
      private string gxTv_SdtTWFPreferences_Wfprefenbdef ;
      private string gxTv_SdtTWFPreferences_Wfprefvis ;
      private string gxTv_SdtTWFPreferences_Wfprefctrltype ;
      private string gxTv_SdtTWFPreferences_Wfprefdepval ;
      private string gxTv_SdtTWFPreferences_Wfprefpro ;
      private string gxTv_SdtTWFPreferences_Wfprefispwd ;
      private string gxTv_SdtTWFPreferences_Mode ;
      /// <summary>
      /// _Z companions of the string fields, cleared by the WFPrefId setter when the key changes.
      /// </summary>
      private string gxTv_SdtTWFPreferences_Wfprefname_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefdsc_Z ;
      private string gxTv_SdtTWFPreferences_Wfpreftype_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefscope_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefvalue_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefdefvalue_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefdef_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefenb_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefenbdef_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefvis_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefctrltype_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefdepval_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefpro_Z ;
      private string gxTv_SdtTWFPreferences_Wfprefispwd_Z ;
      /// <summary>
      /// Name of the element that readxml started on, used to find the matching end node and to
      /// label error messages.
      /// </summary>
      private string sTagName;
      /// <summary>
      /// Numeric data fields and their _Z companions start at 0 because no constructor assigns
      /// them.
      /// </summary>
      private short gxTv_SdtTWFPreferences_Wfprefid ;
      private short gxTv_SdtTWFPreferences_Wfprefgrpid ;
      private short gxTv_SdtTWFPreferences_Wfpreforder ;
      private short gxTv_SdtTWFPreferences_Wfprefdepid ;
      private short gxTv_SdtTWFPreferences_Initialized ;
      private short gxTv_SdtTWFPreferences_Wfprefid_Z ;
      private short gxTv_SdtTWFPreferences_Wfprefgrpid_Z ;
      private short gxTv_SdtTWFPreferences_Wfpreforder_Z ;
      private short gxTv_SdtTWFPreferences_Wfprefdepid_Z ;
      /// <summary>
      /// Null flag for the WFPrefIsPwd string: 1 means null, 0 means not null.
      /// </summary>
      private short gxTv_SdtTWFPreferences_Wfprefispwd_N ;
      /// <summary>
      /// Child items. The field starts null and is created on the first get or when readxml reaches
      /// Level1; the attribute names SdtTWFPreferences_Level1Item as the item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFPreferences_Level1Item ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFPreferences_Level1=null ;
	  /// <summary>
	  /// Assembly that called the context constructor, passed to ClassLoader.FindInstance in
	  /// initialize. The parameterless constructor leaves it null.
	  /// </summary>
	  System.Reflection.Assembly constructorCallingAssembly;
      /// <summary>
      /// Empty subclass of SdtTWFPreferences_Level1Item; it adds no members of its own.
      /// </summary>
      public class gxTv_SdtTWFPreferences_Level1_SdtTWFPreferences_Level1Item_80compatibility : SdtTWFPreferences_Level1Item
      {
      }
   }

}
