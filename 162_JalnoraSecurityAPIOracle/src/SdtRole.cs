/*
 * Holds one role record, with language and property child rows, and moves it between memory, XML,
 * JSON and a backing transaction object. The context constructor runs initialize, which builds
 * that transaction, links it to this instance and sets insert mode; Load, GetMessages and the
 * metadata methods then work through it. Each column keeps a current value and an _Z original
 * value, and each nullable column also has an _N flag; changing either key column resets the
 * originals and marks everything for insertion. ToXml and FromXml use the framework XmlSerializer,
 * while writexml, readxml and ToJSON walk the fields by hand.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The attributes give the framework serializer a root element and type name of Role in the
   /// class's fixed namespace. XmlInclude lets it handle the two child item types held in the Lng
   /// and Prop collections. IRequiresSessionState is a marker interface from the web stack that
   /// requests session state when the object is used in a request.
   /// </summary>
   [XmlRoot(ElementName="Role")]
   [XmlType(TypeName="Role" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtRole_Language))]
   [XmlInclude(typeof(SdtRole_Property))]
   [Serializable]
    [System.ServiceModel.XmlSerializerFormat]
    public class SdtRole : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Parameterless constructor for the serializers. It sets every string to empty and every
       /// date to DateTime.MinValue, so output never meets a null string. It sets no context and
       /// does not call initialize, and initialize is the only shown caller of setTransaction, so
       /// no transaction object is attached by this path. Numeric fields keep their default of zero
       /// and the collections stay null.
       /// </summary>
       public SdtRole( )
       {
          /* Constructor for serialization */
          gxTv_SdtRole_Roleguid = "";
          gxTv_SdtRole_Roleextid = "";
          gxTv_SdtRole_Rolename = "";
          gxTv_SdtRole_Roledsc = "";
          // DateTime.MinValue stands for an empty date throughout: writexml writes it as an
          // xsi:nil element, and the Nullable string properties return null for it.
          gxTv_SdtRole_Rolecredate = DateTime.MinValue;
          gxTv_SdtRole_Rolecreuser = "";
          gxTv_SdtRole_Roleupddate = DateTime.MinValue;
          gxTv_SdtRole_Roleupduser = "";
          gxTv_SdtRole_Mode = "";
          gxTv_SdtRole_Roleguid_Z = "";
          gxTv_SdtRole_Roleextid_Z = "";
          gxTv_SdtRole_Rolename_Z = "";
          gxTv_SdtRole_Roledsc_Z = "";
          gxTv_SdtRole_Rolecredate_Z = DateTime.MinValue;
          gxTv_SdtRole_Rolecreuser_Z = "";
          gxTv_SdtRole_Roleupddate_Z = DateTime.MinValue;
          gxTv_SdtRole_Roleupduser_Z = "";
       }

       /// <summary>
       /// Constructor for use in running code. The context is kept for the collections, the message
       /// list and the transaction lookup, and initialize then resets the fields and attaches the
       /// transaction object that Load and GetMessages rely on.
       /// </summary>
       public SdtRole( IGxContext context )
       {
          this.context = context;
           // The calling assembly must be captured before initialize runs, because initialize
           // passes it to ClassLoader.FindInstance to locate the transaction class; with the two
           // lines swapped, the lookup would receive the field's default of null.
           constructorCallingAssembly = Assembly.GetCallingAssembly();	
          initialize();
       }

       #region Json
       private static Hashtable mapper;
       /// <summary>
       /// Looks the name up in a static table shared by all instances and created on the first
       /// call; a key with no entry yields null through the string cast.
       /// </summary>
       public override string JsonMap(string value)
       {
          if (mapper == null)
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value] ;
       }

       #endregion
       /// <summary>
       /// Loads the record with the given composite key through the transaction object attached by
       /// initialize. The array order, RepId then RoleId, matches GetBCKey, and the explicit casts
       /// keep the boxed types int and long that GetBCKey declares. Only initialize sets the
       /// transaction here, so call this on an instance built with the context constructor.
       /// </summary>
       public void Load( int AV1RepId ,
                         long AV2RoleId )
       {
          IGxSilentTrn obj;
          obj = getTransaction();
          obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV2RoleId});
          return  ;
       }

       /// <summary>
       /// Describes the composite primary key as name and type pairs in key order: RepId as int,
       /// then RoleId as long. Load must pass its values in this same order.
       /// </summary>
       public override Object[][] GetBCKey( )
       {
          return (Object[][])(new Object[][]{new Object[]{"RepId",typeof(int)}, new Object[]{"RoleId",typeof(long)}}) ;
       }

       /// <summary>
       /// Returns fixed description strings, several of which hold JSON text. They give the
       /// two-column key, list RoleId under PKAssigned, name the two child levels behind the Lng
       /// and Prop collections, and give two foreign keys; the second foreign key maps RoleSecPolId
       /// to SecPolId alongside RepId. All three Allow flags are the string True.
       /// </summary>
       public override PrireNor GetMetadata( )
       {
          PrireNor metadata = new PrireNor();
          metadata.Set("Name", "Role");
          metadata.Set("BT", "Role");
          metadata.Set("PK", "[ \"RepId\",\"RoleId\" ]");
          metadata.Set("PKAssigned", "[ \"RoleId\" ]");
          metadata.Set("Levels", "[ \"Language\",\"Property\" ]");
          metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"SecPolId\" ],\"FKMap\":[ \"RoleSecPolId-SecPolId\" ] } ]");
          metadata.Set("AllowInsert", "True");
          metadata.Set("AllowUpdate", "True");
          metadata.Set("AllowDelete", "True");
          return metadata ;
       }

       /// <summary>
       /// Copies the transaction's message list into a new collection of message objects, taking
       /// the id, text and type of each entry. The list is read from index 1 up to ItemCount
       /// inclusive. With no messages the loop does not run and an empty collection is returned.
       /// </summary>
       public override GeneXus.Utils.IGxCollection GetMessages( )
       {
          short idx;
          GeneXus.Utils.SdtMessages_Message ret;
          GeneXus.Utils.IGxCollection messages;
          GeneXus.Application.msglist trnMsgList;
          messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "Genexus") ;
          idx = (short)(1);
          IGxSilentTrn obj;
          obj = getTransaction();
          trnMsgList = obj.GetMessages();
          while ( idx <= trnMsgList.ItemCount )
          {
             ret = new GeneXus.Utils.SdtMessages_Message(context);
             ret.gxTpr_Id = trnMsgList.getItemValue(idx);
             ret.gxTpr_Description = trnMsgList.getItemText(idx);
             ret.gxTpr_Type = trnMsgList.getItemType(idx);
             messages.Add(ret, 0);
             idx = (short)(idx+1);
          }
          return messages ;
       }

       /// <summary>
       /// Serializes the whole object with the framework XmlSerializer rather than with writexml.
       /// When includeState is false, overrides mark the state members as XmlIgnore: the Lng and
       /// Prop arrays, Mode, Initialized and every _Z and _N member. Only the current column values
       /// are then left in the output. One XmlAttributes instance is shared by every override,
       /// because each entry needs the same XmlIgnore setting.
       /// </summary>
       public override string ToXml( bool includeHeader ,
                                     bool includeState ,
                                     String name ,
                                     string sNameSpace )
       {
          string sXMLSerialized;
          System.Xml.Serialization.XmlSerializer xmlSerializer;
          System.Xml.Serialization.XmlAttributeOverrides overrides;
          System.Xml.Serialization.XmlAttributes attrs;

          if ( ! includeState )
          {
             overrides = new System.Xml.Serialization.XmlAttributeOverrides();
             attrs = new System.Xml.Serialization.XmlAttributes();
             attrs.XmlIgnore = true;
             // Overrides are matched by member name, so renaming one of these properties needs the
             // same change here; otherwise that member is no longer hidden in stateless output.
             overrides.Add(this.GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", attrs);
             overrides.Add(this.GetType(), "gxTpr_Prop_GxSilentTrnGridCollection", attrs);
             overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
             overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
             overrides.Add(this.GetType(), "gxTpr_Repid_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleid_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleguid_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleextid_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolename_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roledsc_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolesecpolid_Z", attrs);
             // The date overrides name the _Nullable string properties, because those are the
             // members the serializer sees; the DateTime properties already carry XmlIgnore.
             overrides.Add(this.GetType(), "gxTpr_Rolecredate_Z_Nullable", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolecreuser_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleupddate_Z_Nullable", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleupduser_Z", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleextid_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolename_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roledsc_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolesecpolid_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolecredate_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Rolecreuser_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleupddate_N", attrs);
             overrides.Add(this.GetType(), "gxTpr_Roleupduser_N", attrs);

             // This constructor also takes an empty list of extra types and no root override, with
             // sNameSpace as the default namespace.
             xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
          }
          else
          {
             // With state kept, the plain constructor serializes every member that is not marked
             // XmlIgnore, including the state members hidden above.
             xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
          }

          // The document is written into a memory stream and then read back as text. The Seek to
          // position 0 is needed because writing leaves the position at the end, so reading
          // without it would return an empty string.
          System.IO.MemoryStream stream = new System.IO.MemoryStream();

          System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
          // includeHeader only decides whether the XML declaration line is written at the top.
          settings.OmitXmlDeclaration = !includeHeader;
          System.Xml.XmlWriter cfgwriter = System.Xml.XmlWriter.Create(stream, settings);
          System.Xml.Serialization.XmlSerializerNamespaces xmlns = new System.Xml.Serialization.XmlSerializerNamespaces();
          // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
          // written without a prefix.
          xmlns.Add(String.Empty, sNameSpace);
          xmlSerializer.Serialize(cfgwriter, this, xmlns); 
          stream.Seek(0, System.IO.SeekOrigin.Begin);
          System.IO.StreamReader sr = new System.IO.StreamReader(stream);
          sXMLSerialized =  sr.ReadToEnd();
          stream.Close();         
          return sXMLSerialized ;
       }

       /// <summary>
       /// Fills this instance from XML made by the framework serializer: a separate object is
       /// deserialized, and its public properties are copied over one by one. An empty or
       /// whitespace-only string returns early and leaves every field unchanged. XmlSerializer
       /// reports malformed input as an InvalidOperationException, which is not caught here.
       /// </summary>
       public override void FromXml( string s ,
                                     string name )
       {
          if ( s.Trim().Length == 0 )
             return  ;
          System.Xml.Serialization.XmlSerializer cfgser;
          SdtRole sdt;
          // Deserialization always expects the "jalnora.security" namespace. The name argument is
          // not used to pick the root.
          cfgser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
          System.IO.StringReader stream = new System.IO.StringReader(s);
          sdt = (SdtRole)(cfgser.Deserialize(stream));
          stream.Close();
          // The copy order matters. Setting RepId and RoleId first can switch Mode to INS, zero
          // the _Z values and mark the old child rows as inserts, when the incoming keys differ
          // from the current ones. Mode, Initialized and the _Z and _N values are copied
          // afterwards, so the deserialized state replaces whatever those setters did.
          this.gxTpr_Repid = sdt.gxTpr_Repid;
          this.gxTpr_Roleid = sdt.gxTpr_Roleid;
          this.gxTpr_Roleguid = sdt.gxTpr_Roleguid;
          // Setters such as gxTpr_Roleextid clear the matching _N flag as a side effect; the _N
          // copies further down restore the flags read from the XML.
          this.gxTpr_Roleextid = sdt.gxTpr_Roleextid;
          this.gxTpr_Rolename = sdt.gxTpr_Rolename;
          this.gxTpr_Roledsc = sdt.gxTpr_Roledsc;
          this.gxTpr_Rolesecpolid = sdt.gxTpr_Rolesecpolid;
          // The collections are assigned as references through the XmlIgnore properties, so this
          // instance takes over the deserialized collections rather than merging rows into its
          // own.
          this.gxTpr_Lng = sdt.gxTpr_Lng;
          this.gxTpr_Prop = sdt.gxTpr_Prop;
          // The date copies go through the DateTime properties, which clear the _N flags again;
          // the _N copies at the end undo that as well.
          this.gxTpr_Rolecredate = sdt.gxTpr_Rolecredate;
          this.gxTpr_Rolecreuser = sdt.gxTpr_Rolecreuser;
          this.gxTpr_Roleupddate = sdt.gxTpr_Roleupddate;
          this.gxTpr_Roleupduser = sdt.gxTpr_Roleupduser;
          this.gxTpr_Mode = sdt.gxTpr_Mode;
          this.gxTpr_Initialized = sdt.gxTpr_Initialized;
          this.gxTpr_Repid_Z = sdt.gxTpr_Repid_Z;
          this.gxTpr_Roleid_Z = sdt.gxTpr_Roleid_Z;
          this.gxTpr_Roleguid_Z = sdt.gxTpr_Roleguid_Z;
          this.gxTpr_Roleextid_Z = sdt.gxTpr_Roleextid_Z;
          this.gxTpr_Rolename_Z = sdt.gxTpr_Rolename_Z;
          this.gxTpr_Roledsc_Z = sdt.gxTpr_Roledsc_Z;
          this.gxTpr_Rolesecpolid_Z = sdt.gxTpr_Rolesecpolid_Z;
          this.gxTpr_Rolecredate_Z = sdt.gxTpr_Rolecredate_Z;
          this.gxTpr_Rolecreuser_Z = sdt.gxTpr_Rolecreuser_Z;
          this.gxTpr_Roleupddate_Z = sdt.gxTpr_Roleupddate_Z;
          this.gxTpr_Roleupduser_Z = sdt.gxTpr_Roleupduser_Z;
          this.gxTpr_Roleextid_N = sdt.gxTpr_Roleextid_N;
          this.gxTpr_Rolename_N = sdt.gxTpr_Rolename_N;
          this.gxTpr_Roledsc_N = sdt.gxTpr_Roledsc_N;
          this.gxTpr_Rolesecpolid_N = sdt.gxTpr_Rolesecpolid_N;
          this.gxTpr_Rolecredate_N = sdt.gxTpr_Rolecredate_N;
          this.gxTpr_Rolecreuser_N = sdt.gxTpr_Rolecreuser_N;
          this.gxTpr_Roleupddate_N = sdt.gxTpr_Roleupddate_N;
          this.gxTpr_Roleupduser_N = sdt.gxTpr_Roleupduser_N;
       }

       /// <summary>
       /// Reads one Role element from a pull reader and returns a status. The result is the last
       /// Read result when reading goes well, and a negative pass count when an element is not
       /// recognized. The end tag to stop at is taken from the name of the element the reader is on
       /// at entry, kept in sTagName.
       /// </summary>
       public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                      String sName )
       {
          short sT = 1;
          sTagName = oReader.Name ;
          // When IsSimple is not 0, the body is skipped and 1 is returned with no field changed.
          if ( oReader.IsSimple == 0 )
          {
             sT = oReader.Read() ;
             nOutParmCount = 0 ;
             // The loop runs until the reader reaches the closing tag named sTagName. It keeps
             // going when that name belongs to a start element (NodeType 1), so a nested element
             // with the same name does not end it. A Read result of 0 or less also stops it.
             while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( sT > 0 ) )
             {
                // Each pass tests every known name in a fixed order, with separate ifs rather than
                // else-ifs. A match takes the value and reads on, so the next test can match the
                // following element in the same pass. Elements that follow this order are read in
                // few passes, and other orders are still read over more passes.
                readOk = 0;
                if ( StringUtil.StrCmp2( oReader.LocalName, "RepId") )
                {
                   // readxml assigns the private fields directly, so a new RepId or RoleId read
                   // here does not trigger the setters' reset to INS. Numbers go through
                   // NumberUtil.Val with a dot as the decimal separator and are then cast to the
                   // field's type.
                   gxTv_SdtRole_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      // readOk depends on the status of the previous Read; the following Read then
                      // moves past this element's value.
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleId") )
                {
                   // RoleId is cast to long, matching the long key type declared in GetBCKey.
                   gxTv_SdtRole_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleGUID") )
                {
                   // Text columns take the reader value unchanged; trimming happens only when
                   // writing.
                   gxTv_SdtRole_Roleguid = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleExtId") )
                {
                   gxTv_SdtRole_Roleextid = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleName") )
                {
                   gxTv_SdtRole_Rolename = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleDsc") )
                {
                   gxTv_SdtRole_Roledsc = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleSecPolId") )
                {
                   gxTv_SdtRole_Rolesecpolid = (int)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // The language collection is created on demand with its item type and namespace,
                // and then parses its own sub-elements. An empty Lng element with no attributes
                // leaves the collection as it was and only advances the reader.
                if ( StringUtil.StrCmp2( oReader.LocalName, "Lng") )
                {
                   if ( gxTv_SdtRole_Lng == null )
                   {
                      gxTv_SdtRole_Lng = new GxSilentTrnGridCollection( context, "Role.Language", "jalnora.security", "SdtRole_Language", "Jalnora.Security.API.Oracle")  ;
                   }
                   if ( oReader.IsSimple == 0 || (oReader.AttributeCount > 0) )
                   {
                      sT = gxTv_SdtRole_Lng.readxml(oReader, "Lng");
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // Same handling as Lng, for the property rows.
                if ( StringUtil.StrCmp2( oReader.LocalName, "Prop") )
                {
                   if ( gxTv_SdtRole_Prop == null )
                   {
                      gxTv_SdtRole_Prop = new GxSilentTrnGridCollection( context, "Role.Property", "jalnora.security", "SdtRole_Property", "Jalnora.Security.API.Oracle")  ;
                   }
                   if ( oReader.IsSimple == 0 || (oReader.AttributeCount > 0) )
                   {
                      sT = gxTv_SdtRole_Prop.readxml(oReader, "Prop");
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreDate") )
                {
                   // A value of all zeros, or an xsi:nil attribute, means no date and is stored as
                   // DateTime.MinValue, which writexml turns back into a nil element.
                   if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                   {
                      gxTv_SdtRole_Rolecredate = (DateTime)(DateTime.MinValue);
                   }
                   else
                   {
                      // Otherwise the value is cut at fixed positions of the form
                      // YYYY-MM-DDThh:mm:ss, using 1-based Substring calls. The year starts at 1
                      // and is 4 characters long; month, day, hour, minute and second start at 6,
                      // 9, 12, 15 and 18 and are 2 characters each. Anything after position 19,
                      // such as fractions or a time zone suffix, is not read.
                      gxTv_SdtRole_Rolecredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreUser") )
                {
                   gxTv_SdtRole_Rolecreuser = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdDate") )
                {
                   if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                   {
                      gxTv_SdtRole_Roleupddate = (DateTime)(DateTime.MinValue);
                   }
                   else
                   {
                      gxTv_SdtRole_Roleupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdUser") )
                {
                   gxTv_SdtRole_Roleupduser = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // State elements are also accepted here even though stateless output leaves them
                // out; when they are absent, the fields keep their previous values.
                if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
                {
                   gxTv_SdtRole_Mode = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
                {
                   gxTv_SdtRole_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // The _Z elements restore the original values directly, so a document written with
                // state can bring back the exact change-tracking data.
                if ( StringUtil.StrCmp2( oReader.LocalName, "RepId_Z") )
                {
                   gxTv_SdtRole_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleId_Z") )
                {
                   gxTv_SdtRole_Roleid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleGUID_Z") )
                {
                   gxTv_SdtRole_Roleguid_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleExtId_Z") )
                {
                   gxTv_SdtRole_Roleextid_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleName_Z") )
                {
                   gxTv_SdtRole_Rolename_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleDsc_Z") )
                {
                   gxTv_SdtRole_Roledsc_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleSecPolId_Z") )
                {
                   gxTv_SdtRole_Rolesecpolid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreDate_Z") )
                {
                   if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                   {
                      gxTv_SdtRole_Rolecredate_Z = (DateTime)(DateTime.MinValue);
                   }
                   else
                   {
                      gxTv_SdtRole_Rolecredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreUser_Z") )
                {
                   gxTv_SdtRole_Rolecreuser_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdDate_Z") )
                {
                   if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                   {
                      gxTv_SdtRole_Roleupddate_Z = (DateTime)(DateTime.MinValue);
                   }
                   else
                   {
                      gxTv_SdtRole_Roleupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                   }
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdUser_Z") )
                {
                   gxTv_SdtRole_Roleupduser_Z = oReader.Value ;
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // The _N flags are read as short numbers; any value is stored as read.
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleExtId_N") )
                {
                   gxTv_SdtRole_Roleextid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleName_N") )
                {
                   gxTv_SdtRole_Rolename_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleDsc_N") )
                {
                   gxTv_SdtRole_Roledsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleSecPolId_N") )
                {
                   gxTv_SdtRole_Rolesecpolid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreDate_N") )
                {
                   gxTv_SdtRole_Rolecredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleCreUser_N") )
                {
                   gxTv_SdtRole_Rolecreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdDate_N") )
                {
                   gxTv_SdtRole_Roleupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                if ( StringUtil.StrCmp2( oReader.LocalName, "RoleUpdUser_N") )
                {
                   gxTv_SdtRole_Roleupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                   if ( sT > 0 )
                   {
                      readOk = 1;
                   }
                   sT = oReader.Read() ;
                }
                // nOutParmCount counts passes. A pass that matched nothing appends the tag name
                // and the raw XML at the reader to context.sSOAPErrMsg, and sets the result to
                // minus the pass number. For example, an unknown element met on the third pass
                // makes the method return -3, which also ends the loop because the status is no
                // longer positive.
                nOutParmCount = (short)(nOutParmCount+1);
                if ( readOk == 0 )
                {
                   context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
                   context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                   sT = (short)(nOutParmCount*-1);
                }
            }
         }
         return sT ;
      }

      /// <summary>
      /// Writes with state included by delegating to the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Writes this role as an element named sName. The columns come first in a fixed order; when
      /// sIncludeState is true they are followed by the Lng and Prop collections, Mode,
      /// Initialized, and the _Z and _N values. Lng and Prop come after RoleUpdUser here, while
      /// readxml tests them before RoleCreDate, so its loop picks them up on a later pass.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         string sIncludeThis;
         // A blank element name or namespace falls back to "Role" and "jalnora.security", which
         // matches the XmlRoot and XmlType defaults on the class.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sName)) )
         {
            sName = "Role";
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] is one the parent
         // element already uses. No xmlns attribute is written for it, and the marker is removed
         // before the comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // For example "[*:nosend]jalnora.security" (27 characters) keeps its rightmost 17
            // characters, "jalnora.security".
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Integers are written through StringUtil.Str with a width of 9 for int and 12 for long,
         // then trimmed so the element holds only the digits.
         oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Repid), 9, 0)));
         // Each child element is written in the "jalnora.security" namespace. It only needs its
         // own xmlns when the outer element was written under a different namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // String columns are right-trimmed before writing, so trailing spaces are not kept in the
         // XML.
         oWriter.WriteElement("RoleGUID", StringUtil.RTrim( gxTv_SdtRole_Roleguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleExtId", StringUtil.RTrim( gxTv_SdtRole_Roleextid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleName", StringUtil.RTrim( gxTv_SdtRole_Rolename));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleDsc", StringUtil.RTrim( gxTv_SdtRole_Roledsc));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleSecPolId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolesecpolid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // An unset date (DateTime.MinValue) becomes an empty element with xsi:nil set to true and
         // its own declaration of the xsi prefix; readxml maps that back to MinValue.
         if ( DateTime.MinValue == gxTv_SdtRole_Rolecredate )
         {
            oWriter.WriteStartElement("RoleCreDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // The date text is built by hand as YYYY-MM-DDThh:mm:ss. Each part is padded by
            // prefixing the first (width minus length) characters of a zero string. For a month of
            // 3, sNumToPad is "3", Substring("00", 1, 1) adds "0", and the result is "03". A part
            // that is already full width gets a zero-length prefix.
            sDateCnv = "";
            // sDateCnv and sNumToPad are instance fields reused as scratch space by every date
            // block here and in ToJSON, which is why each block starts by clearing sDateCnv.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRole_Rolecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("RoleCreDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("RoleCreUser", StringUtil.RTrim( gxTv_SdtRole_Rolecreuser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The update date uses the same nil test and the same hand-built format as the creation
         // date above.
         if ( DateTime.MinValue == gxTv_SdtRole_Roleupddate )
         {
            oWriter.WriteStartElement("RoleUpdDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRole_Roleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("RoleUpdDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("RoleUpdUser", StringUtil.RTrim( gxTv_SdtRole_Roleupduser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Lng and Prop are written only in this state section, and only when their field is
         // non-null, so a collection that was never created adds no element.
         if ( sIncludeState )
         {
            if ( gxTv_SdtRole_Lng != null )
            {
               // A child collection gets the marker-prefixed namespace when this element already
               // uses the default one, so it skips its own xmlns attribute; otherwise it gets the
               // plain name and declares it.
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sIncludeThis = "[*:nosend]jalnora.security";
               }
               else
               {
                  sIncludeThis = "jalnora.security";
               }
               gxTv_SdtRole_Lng.writexml(oWriter, "Lng", sIncludeThis);
            }
            if ( gxTv_SdtRole_Prop != null )
            {
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sIncludeThis = "[*:nosend]jalnora.security";
               }
               else
               {
                  sIncludeThis = "jalnora.security";
               }
               gxTv_SdtRole_Prop.writexml(oWriter, "Prop", sIncludeThis);
            }
            // Mode and Initialized carry the transaction state; Initialized is a short and is
            // written with a width of 4.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRole_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _Z elements carry the original values in the same formats as the current ones,
            // including nil for unset original dates.
            oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Repid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roleid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleGUID_Z", StringUtil.RTrim( gxTv_SdtRole_Roleguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleExtId_Z", StringUtil.RTrim( gxTv_SdtRole_Roleextid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleName_Z", StringUtil.RTrim( gxTv_SdtRole_Rolename_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleDsc_Z", StringUtil.RTrim( gxTv_SdtRole_Roledsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleSecPolId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolesecpolid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // An original date of MinValue is written as nil, the same way as the current dates.
            if ( DateTime.MinValue == gxTv_SdtRole_Rolecredate_Z )
            {
               oWriter.WriteStartElement("RoleCreDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRole_Rolecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("RoleCreDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("RoleCreUser_Z", StringUtil.RTrim( gxTv_SdtRole_Rolecreuser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( DateTime.MinValue == gxTv_SdtRole_Roleupddate_Z )
            {
               oWriter.WriteStartElement("RoleUpdDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRole_Roleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("RoleUpdDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("RoleUpdUser_Z", StringUtil.RTrim( gxTv_SdtRole_Roleupduser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _N flags are written with a width of 1, one digit each.
            oWriter.WriteElement("RoleExtId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roleextid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolename_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roledsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleSecPolId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolesecpolid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolecredate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Rolecreuser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roleupddate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RoleUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Roleupduser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the element opened with WriteStartElement(sName); each WriteElement call above
         // opens and closes its own child.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Serializes with state included by delegating to ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each column as a JSON property through AddObjectProperty, using the same names as the
      /// XML elements. Lng and Prop are added only when non-null and receive includeState. Mode,
      /// Initialized and the _Z and _N values are added only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RepId", gxTv_SdtRole_Repid, false);
         AddObjectProperty("RoleId", gxTv_SdtRole_Roleid, false);
         AddObjectProperty("RoleGUID", gxTv_SdtRole_Roleguid, false);
         AddObjectProperty("RoleExtId", gxTv_SdtRole_Roleextid, false);
         AddObjectProperty("RoleName", gxTv_SdtRole_Rolename, false);
         AddObjectProperty("RoleDsc", gxTv_SdtRole_Roledsc, false);
         AddObjectProperty("RoleSecPolId", gxTv_SdtRole_Rolesecpolid, false);

         if (gxTv_SdtRole_Lng != null)
         {
            AddObjectProperty("Lng", gxTv_SdtRole_Lng, includeState);
         }
         if (gxTv_SdtRole_Prop != null)
         {
            AddObjectProperty("Prop", gxTv_SdtRole_Prop, includeState);
         }
         // Dates are formatted as the same hand-built YYYY-MM-DDThh:mm:ss text as in writexml,
         // through the datetime_STZ scratch field. There is no MinValue test here, so an unset
         // date is still written as digits rather than as null.
         datetime_STZ = gxTv_SdtRole_Rolecredate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("RoleCreDate", sDateCnv, false);

         AddObjectProperty("RoleCreUser", gxTv_SdtRole_Rolecreuser, false);
         datetime_STZ = gxTv_SdtRole_Roleupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("RoleUpdDate", sDateCnv, false);

         AddObjectProperty("RoleUpdUser", gxTv_SdtRole_Roleupduser, false);
         // This state section mirrors the one in writexml, with the same members in the same
         // order.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtRole_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtRole_Initialized, false);
            AddObjectProperty("RepId_Z", gxTv_SdtRole_Repid_Z, false);
            AddObjectProperty("RoleId_Z", gxTv_SdtRole_Roleid_Z, false);
            AddObjectProperty("RoleGUID_Z", gxTv_SdtRole_Roleguid_Z, false);
            AddObjectProperty("RoleExtId_Z", gxTv_SdtRole_Roleextid_Z, false);
            AddObjectProperty("RoleName_Z", gxTv_SdtRole_Rolename_Z, false);
            AddObjectProperty("RoleDsc_Z", gxTv_SdtRole_Roledsc_Z, false);
            AddObjectProperty("RoleSecPolId_Z", gxTv_SdtRole_Rolesecpolid_Z, false);
            // The original dates use the same unconditional formatting as the current ones.
            datetime_STZ = gxTv_SdtRole_Rolecredate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("RoleCreDate_Z", sDateCnv, false);

            AddObjectProperty("RoleCreUser_Z", gxTv_SdtRole_Rolecreuser_Z, false);
            datetime_STZ = gxTv_SdtRole_Roleupddate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("RoleUpdDate_Z", sDateCnv, false);

            AddObjectProperty("RoleUpdUser_Z", gxTv_SdtRole_Roleupduser_Z, false);
            AddObjectProperty("RoleExtId_N", gxTv_SdtRole_Roleextid_N, false);
            AddObjectProperty("RoleName_N", gxTv_SdtRole_Rolename_N, false);
            AddObjectProperty("RoleDsc_N", gxTv_SdtRole_Roledsc_N, false);
            AddObjectProperty("RoleSecPolId_N", gxTv_SdtRole_Rolesecpolid_N, false);
            AddObjectProperty("RoleCreDate_N", gxTv_SdtRole_Rolecredate_N, false);
            AddObjectProperty("RoleCreUser_N", gxTv_SdtRole_Rolecreuser_N, false);
            AddObjectProperty("RoleUpdDate_N", gxTv_SdtRole_Roleupddate_N, false);
            AddObjectProperty("RoleUpdUser_N", gxTv_SdtRole_Roleupduser_N, false);
         }
         return  ;
      }

      #region Properties

      /// <summary>
      /// Key column RepId. Assigning a different value turns the object into a new record to
      /// insert: Mode becomes INS, every _Z original is reset, and every row in Lng and Prop is set
      /// to INS with Modified 1. Assigning the current value only stores it. For example, changing
      /// RepId from 1 to 2 keeps RoleId but sets RoleId_Z to 0 and Mode to INS.
      /// </summary>
      [  SoapElement( ElementName = "RepId" )]
      [  XmlElement( ElementName = "RepId"   )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRole_Repid ;
         }

         set {
            if ( gxTv_SdtRole_Repid != value )
            {
               gxTv_SdtRole_Mode = "INS";
               this.gxTv_SdtRole_Repid_Z_SetNull( );
               this.gxTv_SdtRole_Roleid_Z_SetNull( );
               this.gxTv_SdtRole_Roleguid_Z_SetNull( );
               this.gxTv_SdtRole_Roleextid_Z_SetNull( );
               this.gxTv_SdtRole_Rolename_Z_SetNull( );
               this.gxTv_SdtRole_Roledsc_Z_SetNull( );
               this.gxTv_SdtRole_Rolesecpolid_Z_SetNull( );
               this.gxTv_SdtRole_Rolecredate_Z_SetNull( );
               this.gxTv_SdtRole_Rolecreuser_Z_SetNull( );
               this.gxTv_SdtRole_Roleupddate_Z_SetNull( );
               this.gxTv_SdtRole_Roleupduser_Z_SetNull( );
               // Child rows are walked with a 1-based short index up to Count, matching the
               // indexing of Item.
               if ( gxTv_SdtRole_Lng != null )
               {
                  GxSilentTrnGridCollection collectionLng = gxTv_SdtRole_Lng;
                  SdtRole_Language currItemLng;
                  short idx = 1;
                  while ( idx <= collectionLng.Count )
                  {
                     currItemLng = ((SdtRole_Language)collectionLng.Item(idx));
                     currItemLng.gxTpr_Mode = "INS";
                     currItemLng.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
               if ( gxTv_SdtRole_Prop != null )
               {
                  GxSilentTrnGridCollection collectionProp = gxTv_SdtRole_Prop;
                  SdtRole_Property currItemProp;
                  short idx = 1;
                  while ( idx <= collectionProp.Count )
                  {
                     currItemProp = ((SdtRole_Property)collectionProp.Item(idx));
                     currItemProp.gxTpr_Mode = "INS";
                     currItemProp.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            // The value is stored after the reset, so the comparison at the top still sees the old
            // value.
            gxTv_SdtRole_Repid = value;
         }

      }

      /// <summary>
      /// Second key column, with the same reset on change as gxTpr_Repid; the two setters differ
      /// only in which field they compare and store.
      /// </summary>
      [  SoapElement( ElementName = "RoleId" )]
      [  XmlElement( ElementName = "RoleId"   )]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtRole_Roleid ;
         }

         set {
            if ( gxTv_SdtRole_Roleid != value )
            {
               gxTv_SdtRole_Mode = "INS";
               this.gxTv_SdtRole_Repid_Z_SetNull( );
               this.gxTv_SdtRole_Roleid_Z_SetNull( );
               this.gxTv_SdtRole_Roleguid_Z_SetNull( );
               this.gxTv_SdtRole_Roleextid_Z_SetNull( );
               this.gxTv_SdtRole_Rolename_Z_SetNull( );
               this.gxTv_SdtRole_Roledsc_Z_SetNull( );
               this.gxTv_SdtRole_Rolesecpolid_Z_SetNull( );
               this.gxTv_SdtRole_Rolecredate_Z_SetNull( );
               this.gxTv_SdtRole_Rolecreuser_Z_SetNull( );
               this.gxTv_SdtRole_Roleupddate_Z_SetNull( );
               this.gxTv_SdtRole_Roleupduser_Z_SetNull( );
               if ( gxTv_SdtRole_Lng != null )
               {
                  GxSilentTrnGridCollection collectionLng = gxTv_SdtRole_Lng;
                  SdtRole_Language currItemLng;
                  short idx = 1;
                  while ( idx <= collectionLng.Count )
                  {
                     currItemLng = ((SdtRole_Language)collectionLng.Item(idx));
                     currItemLng.gxTpr_Mode = "INS";
                     currItemLng.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
               if ( gxTv_SdtRole_Prop != null )
               {
                  GxSilentTrnGridCollection collectionProp = gxTv_SdtRole_Prop;
                  SdtRole_Property currItemProp;
                  short idx = 1;
                  while ( idx <= collectionProp.Count )
                  {
                     currItemProp = ((SdtRole_Property)collectionProp.Item(idx));
                     currItemProp.gxTpr_Mode = "INS";
                     currItemProp.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtRole_Roleid = value;
         }

      }

      /// <summary>
      /// RoleGUID has no null flag, so its setter only stores the value.
      /// </summary>
      [  SoapElement( ElementName = "RoleGUID" )]
      [  XmlElement( ElementName = "RoleGUID"   )]
      public string gxTpr_Roleguid
      {
         get {
            return gxTv_SdtRole_Roleguid ;
         }

         set {
            gxTv_SdtRole_Roleguid = (string)(value);
         }

      }

      /// <summary>
      /// Assigning a value clears RoleExtId_N to 0, marking the column as holding a value even when
      /// that value is an empty string.
      /// </summary>
      [  SoapElement( ElementName = "RoleExtId" )]
      [  XmlElement( ElementName = "RoleExtId"   )]
      public string gxTpr_Roleextid
      {
         get {
            return gxTv_SdtRole_Roleextid ;
         }

         set {
            gxTv_SdtRole_Roleextid_N = 0;
            gxTv_SdtRole_Roleextid = (string)(value);
         }

      }

      /// <summary>
      /// Sets RoleExtId_N to 1 and empties the text. An empty RoleExtId set to null this way and
      /// one assigned an empty string differ only in the flag.
      /// </summary>
      public void gxTv_SdtRole_Roleextid_SetNull( )
      {
         gxTv_SdtRole_Roleextid_N = 1;
         gxTv_SdtRole_Roleextid = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roleextid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same flag handling as RoleExtId: assigning clears RoleName_N, and SetNull sets it to 1 and
      /// empties the name.
      /// </summary>
      [  SoapElement( ElementName = "RoleName" )]
      [  XmlElement( ElementName = "RoleName"   )]
      public string gxTpr_Rolename
      {
         get {
            return gxTv_SdtRole_Rolename ;
         }

         set {
            gxTv_SdtRole_Rolename_N = 0;
            gxTv_SdtRole_Rolename = (string)(value);
         }

      }

      public void gxTv_SdtRole_Rolename_SetNull( )
      {
         gxTv_SdtRole_Rolename_N = 1;
         gxTv_SdtRole_Rolename = "";
         return  ;
      }

      public bool gxTv_SdtRole_Rolename_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same flag handling for the description column.
      /// </summary>
      [  SoapElement( ElementName = "RoleDsc" )]
      [  XmlElement( ElementName = "RoleDsc"   )]
      public string gxTpr_Roledsc
      {
         get {
            return gxTv_SdtRole_Roledsc ;
         }

         set {
            gxTv_SdtRole_Roledsc_N = 0;
            gxTv_SdtRole_Roledsc = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roledsc_SetNull( )
      {
         gxTv_SdtRole_Roledsc_N = 1;
         gxTv_SdtRole_Roledsc = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roledsc_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Numeric column mapped to SecPolId in the second foreign key of GetMetadata. SetNull stores
      /// 0 with flag 1, so a 0 with flag 0 is an assigned value.
      /// </summary>
      [  SoapElement( ElementName = "RoleSecPolId" )]
      [  XmlElement( ElementName = "RoleSecPolId"   )]
      public int gxTpr_Rolesecpolid
      {
         get {
            return gxTv_SdtRole_Rolesecpolid ;
         }

         set {
            gxTv_SdtRole_Rolesecpolid_N = 0;
            gxTv_SdtRole_Rolesecpolid = (int)(value);
         }

      }

      public void gxTv_SdtRole_Rolesecpolid_SetNull( )
      {
         gxTv_SdtRole_Rolesecpolid_N = 1;
         gxTv_SdtRole_Rolesecpolid = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolesecpolid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Serializer-facing view of the language rows: XmlArray writes them under Lng, with each
      /// item named Role.Language. The getter creates the collection on first use, so the
      /// serializer never meets null when writing.
      /// </summary>
      [ XmlArray ( ElementName = "Lng"), XmlArrayItemAttribute( ElementName = "Role.Language" , IsNullable=false , Type =  typeof( SdtRole_Language) )]
      [  SoapElement( ElementName = "Lng" )]
      public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtRole_Lng == null )
            {
               gxTv_SdtRole_Lng = new GxSilentTrnGridCollection( context, "Role.Language", "jalnora.security", "SdtRole_Language", "Jalnora.Security.API.Oracle")  ;
            }
            return gxTv_SdtRole_Lng ;
         }

         set {
            if ( gxTv_SdtRole_Lng == null )
            {
               gxTv_SdtRole_Lng = new GxSilentTrnGridCollection( context, "Role.Language", "jalnora.security", "SdtRole_Language", "Jalnora.Security.API.Oracle")  ;
            }
            gxTv_SdtRole_Lng = value;
         }

      }

      /// <summary>
      /// Code-facing view of the same field, hidden from both serializers. Its getter also creates
      /// the collection on first use, and its setter stores the given reference, null included.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Lng
      {
         get {
            if ( gxTv_SdtRole_Lng == null )
            {
               gxTv_SdtRole_Lng = new GxSilentTrnGridCollection( context, "Role.Language", "jalnora.security", "SdtRole_Language", "Jalnora.Security.API.Oracle")  ;
            }
            return gxTv_SdtRole_Lng ;
         }

         set {
            gxTv_SdtRole_Lng = value;
         }

      }

      /// <summary>
      /// Sets the field back to null; the next read through either property creates a new empty
      /// collection.
      /// </summary>
      public void gxTv_SdtRole_Lng_SetNull( )
      {
         gxTv_SdtRole_Lng = null;
         return  ;
      }

      /// <summary>
      /// True only when no collection exists: before the first access through a getter, after
      /// SetNull, or after null is assigned.
      /// </summary>
      public bool gxTv_SdtRole_Lng_IsNull( )
      {
         if ( gxTv_SdtRole_Lng == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Serializer-facing view of the property rows, with each item named Role.Property; it works
      /// the same way as the Lng view.
      /// </summary>
      [ XmlArray ( ElementName = "Prop"), XmlArrayItemAttribute( ElementName = "Role.Property" , IsNullable=false , Type =  typeof( SdtRole_Property) )]
      [  SoapElement( ElementName = "Prop" )]
      public GxSilentTrnGridCollection gxTpr_Prop_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtRole_Prop == null )
            {
               gxTv_SdtRole_Prop = new GxSilentTrnGridCollection( context, "Role.Property", "jalnora.security", "SdtRole_Property", "Jalnora.Security.API.Oracle")  ;
            }
            return gxTv_SdtRole_Prop ;
         }

         set {
            if ( gxTv_SdtRole_Prop == null )
            {
               gxTv_SdtRole_Prop = new GxSilentTrnGridCollection( context, "Role.Property", "jalnora.security", "SdtRole_Property", "Jalnora.Security.API.Oracle")  ;
            }
            gxTv_SdtRole_Prop = value;
         }

      }

      /// <summary>
      /// Code-facing view of the property rows; like gxTpr_Lng, it creates the collection on first
      /// read.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Prop
      {
         get {
            if ( gxTv_SdtRole_Prop == null )
            {
               gxTv_SdtRole_Prop = new GxSilentTrnGridCollection( context, "Role.Property", "jalnora.security", "SdtRole_Property", "Jalnora.Security.API.Oracle")  ;
            }
            return gxTv_SdtRole_Prop ;
         }

         set {
            gxTv_SdtRole_Prop = value;
         }

      }

      public void gxTv_SdtRole_Prop_SetNull( )
      {
         gxTv_SdtRole_Prop = null;
         return  ;
      }

      /// <summary>
      /// True only before first access, after SetNull, or after null is assigned.
      /// </summary>
      public bool gxTv_SdtRole_Prop_IsNull( )
      {
         if ( gxTv_SdtRole_Prop == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// String form of RoleCreDate used by the framework serializers. The getter returns null for
      /// MinValue, which IsNullable=true writes as xsi:nil, and otherwise returns the text from
      /// GxDatetimeString. The setter maps null or GxDatetimeString.NullValue back to MinValue and
      /// otherwise uses DateTime.Parse, which reads with the current culture and throws
      /// FormatException on text it cannot parse. Either way, RoleCreDate_N is cleared.
      /// </summary>
      [ SoapElement( ElementName = "RoleCreDate" )]
      [  XmlElement( ElementName = "RoleCreDate"  , IsNullable=true )]
      public string gxTpr_Rolecredate_Nullable
      {
         get {
            if ( gxTv_SdtRole_Rolecredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtRole_Rolecredate).value ;
         }

         set {
            gxTv_SdtRole_Rolecredate_N = 0;
            if ((value == null) || (value==GxDatetimeString.NullValue) )
               gxTv_SdtRole_Rolecredate = DateTime.MinValue;
            else
               gxTv_SdtRole_Rolecredate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Code-facing DateTime view, hidden from the serializers; setting it clears RoleCreDate_N.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Rolecredate
      {
         get {
            return gxTv_SdtRole_Rolecredate ;
         }

         set {
            gxTv_SdtRole_Rolecredate_N = 0;
            gxTv_SdtRole_Rolecredate = (DateTime)(value);
         }

      }

      /// <summary>
      /// Stores MinValue with flag 1, so writexml writes it as nil, the same as a date that was
      /// never set.
      /// </summary>
      public void gxTv_SdtRole_Rolecredate_SetNull( )
      {
         gxTv_SdtRole_Rolecredate_N = 1;
         gxTv_SdtRole_Rolecredate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtRole_Rolecredate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Assigning clears RoleCreUser_N; SetNull sets it to 1 and empties the text.
      /// </summary>
      [  SoapElement( ElementName = "RoleCreUser" )]
      [  XmlElement( ElementName = "RoleCreUser"   )]
      public string gxTpr_Rolecreuser
      {
         get {
            return gxTv_SdtRole_Rolecreuser ;
         }

         set {
            gxTv_SdtRole_Rolecreuser_N = 0;
            gxTv_SdtRole_Rolecreuser = (string)(value);
         }

      }

      public void gxTv_SdtRole_Rolecreuser_SetNull( )
      {
         gxTv_SdtRole_Rolecreuser_N = 1;
         gxTv_SdtRole_Rolecreuser = "";
         return  ;
      }

      public bool gxTv_SdtRole_Rolecreuser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same conversion as gxTpr_Rolecredate_Nullable, applied to the update date and its flag.
      /// </summary>
      [ SoapElement( ElementName = "RoleUpdDate" )]
      [  XmlElement( ElementName = "RoleUpdDate"  , IsNullable=true )]
      public string gxTpr_Roleupddate_Nullable
      {
         get {
            if ( gxTv_SdtRole_Roleupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtRole_Roleupddate).value ;
         }

         set {
            gxTv_SdtRole_Roleupddate_N = 0;
            if ((value == null) || (value==GxDatetimeString.NullValue) )
               gxTv_SdtRole_Roleupddate = DateTime.MinValue;
            else
               gxTv_SdtRole_Roleupddate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Code-facing view of the update date; setting it clears RoleUpdDate_N.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Roleupddate
      {
         get {
            return gxTv_SdtRole_Roleupddate ;
         }

         set {
            gxTv_SdtRole_Roleupddate_N = 0;
            gxTv_SdtRole_Roleupddate = (DateTime)(value);
         }

      }

      public void gxTv_SdtRole_Roleupddate_SetNull( )
      {
         gxTv_SdtRole_Roleupddate_N = 1;
         gxTv_SdtRole_Roleupddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtRole_Roleupddate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Assigning clears RoleUpdUser_N; SetNull sets it to 1 and empties the text.
      /// </summary>
      [  SoapElement( ElementName = "RoleUpdUser" )]
      [  XmlElement( ElementName = "RoleUpdUser"   )]
      public string gxTpr_Roleupduser
      {
         get {
            return gxTv_SdtRole_Roleupduser ;
         }

         set {
            gxTv_SdtRole_Roleupduser_N = 0;
            gxTv_SdtRole_Roleupduser = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roleupduser_SetNull( )
      {
         gxTv_SdtRole_Roleupduser_N = 1;
         gxTv_SdtRole_Roleupduser = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roleupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Holds the mode as a string. The key setters write INS into it, and initialize resets it to
      /// empty while putting the transaction itself in INS. This setter stores any value without
      /// checking it.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRole_Mode ;
         }

         set {
            gxTv_SdtRole_Mode = (string)(value);
         }

      }

      public void gxTv_SdtRole_Mode_SetNull( )
      {
         gxTv_SdtRole_Mode = "";
         return  ;
      }

      public bool gxTv_SdtRole_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A short that is stored, copied and serialized as given; nothing else in the class reads
      /// it.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRole_Initialized ;
         }

         set {
            gxTv_SdtRole_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtRole_Initialized_SetNull( )
      {
         gxTv_SdtRole_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Original RepId. Setting it has no side effects, unlike gxTpr_Repid, and the key setters
      /// reset it to 0.
      /// </summary>
      [  SoapElement( ElementName = "RepId_Z" )]
      [  XmlElement( ElementName = "RepId_Z"   )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRole_Repid_Z ;
         }

         set {
            gxTv_SdtRole_Repid_Z = (int)(value);
         }

      }

      public void gxTv_SdtRole_Repid_Z_SetNull( )
      {
         gxTv_SdtRole_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Repid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Original RoleId, reset to 0 by either key setter.
      /// </summary>
      [  SoapElement( ElementName = "RoleId_Z" )]
      [  XmlElement( ElementName = "RoleId_Z"   )]
      public long gxTpr_Roleid_Z
      {
         get {
            return gxTv_SdtRole_Roleid_Z ;
         }

         set {
            gxTv_SdtRole_Roleid_Z = (long)(value);
         }

      }

      public void gxTv_SdtRole_Roleid_Z_SetNull( )
      {
         gxTv_SdtRole_Roleid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Roleid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Original text values like this one are reset to an empty string by the key setters.
      /// </summary>
      [  SoapElement( ElementName = "RoleGUID_Z" )]
      [  XmlElement( ElementName = "RoleGUID_Z"   )]
      public string gxTpr_Roleguid_Z
      {
         get {
            return gxTv_SdtRole_Roleguid_Z ;
         }

         set {
            gxTv_SdtRole_Roleguid_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roleguid_Z_SetNull( )
      {
         gxTv_SdtRole_Roleguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roleguid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleExtId_Z" )]
      [  XmlElement( ElementName = "RoleExtId_Z"   )]
      public string gxTpr_Roleextid_Z
      {
         get {
            return gxTv_SdtRole_Roleextid_Z ;
         }

         set {
            gxTv_SdtRole_Roleextid_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roleextid_Z_SetNull( )
      {
         gxTv_SdtRole_Roleextid_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roleextid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleName_Z" )]
      [  XmlElement( ElementName = "RoleName_Z"   )]
      public string gxTpr_Rolename_Z
      {
         get {
            return gxTv_SdtRole_Rolename_Z ;
         }

         set {
            gxTv_SdtRole_Rolename_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Rolename_Z_SetNull( )
      {
         gxTv_SdtRole_Rolename_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Rolename_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleDsc_Z" )]
      [  XmlElement( ElementName = "RoleDsc_Z"   )]
      public string gxTpr_Roledsc_Z
      {
         get {
            return gxTv_SdtRole_Roledsc_Z ;
         }

         set {
            gxTv_SdtRole_Roledsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roledsc_Z_SetNull( )
      {
         gxTv_SdtRole_Roledsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roledsc_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Original RoleSecPolId, reset to 0 by the key setters; it has no null flag of its own.
      /// </summary>
      [  SoapElement( ElementName = "RoleSecPolId_Z" )]
      [  XmlElement( ElementName = "RoleSecPolId_Z"   )]
      public int gxTpr_Rolesecpolid_Z
      {
         get {
            return gxTv_SdtRole_Rolesecpolid_Z ;
         }

         set {
            gxTv_SdtRole_Rolesecpolid_Z = (int)(value);
         }

      }

      public void gxTv_SdtRole_Rolesecpolid_Z_SetNull( )
      {
         gxTv_SdtRole_Rolesecpolid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolesecpolid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Works like gxTpr_Rolecredate_Nullable for the original date, but there is no _N flag to
      /// clear.
      /// </summary>
      [ SoapElement( ElementName = "RoleCreDate_Z" )]
      [  XmlElement( ElementName = "RoleCreDate_Z"  , IsNullable=true )]
      public string gxTpr_Rolecredate_Z_Nullable
      {
         get {
            if ( gxTv_SdtRole_Rolecredate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtRole_Rolecredate_Z).value ;
         }

         set {
            if ((value == null) || (value==GxDatetimeString.NullValue) )
               gxTv_SdtRole_Rolecredate_Z = DateTime.MinValue;
            else
               gxTv_SdtRole_Rolecredate_Z = DateTime.Parse( value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Rolecredate_Z
      {
         get {
            return gxTv_SdtRole_Rolecredate_Z ;
         }

         set {
            gxTv_SdtRole_Rolecredate_Z = (DateTime)(value);
         }

      }

      /// <summary>
      /// Resetting to MinValue makes the original date read as unset, so writexml writes it as nil.
      /// </summary>
      public void gxTv_SdtRole_Rolecredate_Z_SetNull( )
      {
         gxTv_SdtRole_Rolecredate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtRole_Rolecredate_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleCreUser_Z" )]
      [  XmlElement( ElementName = "RoleCreUser_Z"   )]
      public string gxTpr_Rolecreuser_Z
      {
         get {
            return gxTv_SdtRole_Rolecreuser_Z ;
         }

         set {
            gxTv_SdtRole_Rolecreuser_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Rolecreuser_Z_SetNull( )
      {
         gxTv_SdtRole_Rolecreuser_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Rolecreuser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Original update date in string form, converted the same way as RoleCreDate_Z.
      /// </summary>
      [ SoapElement( ElementName = "RoleUpdDate_Z" )]
      [  XmlElement( ElementName = "RoleUpdDate_Z"  , IsNullable=true )]
      public string gxTpr_Roleupddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtRole_Roleupddate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtRole_Roleupddate_Z).value ;
         }

         set {
            if ((value == null) || (value==GxDatetimeString.NullValue) )
               gxTv_SdtRole_Roleupddate_Z = DateTime.MinValue;
            else
               gxTv_SdtRole_Roleupddate_Z = DateTime.Parse( value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Roleupddate_Z
      {
         get {
            return gxTv_SdtRole_Roleupddate_Z ;
         }

         set {
            gxTv_SdtRole_Roleupddate_Z = (DateTime)(value);
         }

      }

      public void gxTv_SdtRole_Roleupddate_Z_SetNull( )
      {
         gxTv_SdtRole_Roleupddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtRole_Roleupddate_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleUpdUser_Z" )]
      [  XmlElement( ElementName = "RoleUpdUser_Z"   )]
      public string gxTpr_Roleupduser_Z
      {
         get {
            return gxTv_SdtRole_Roleupduser_Z ;
         }

         set {
            gxTv_SdtRole_Roleupduser_Z = (string)(value);
         }

      }

      public void gxTv_SdtRole_Roleupduser_Z_SetNull( )
      {
         gxTv_SdtRole_Roleupduser_Z = "";
         return  ;
      }

      public bool gxTv_SdtRole_Roleupduser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Flag for RoleExtId: 1 after its SetNull, and 0 after any assignment through
      /// gxTpr_Roleextid. This property sets the flag directly with no other effect.
      /// </summary>
      [  SoapElement( ElementName = "RoleExtId_N" )]
      [  XmlElement( ElementName = "RoleExtId_N"   )]
      public short gxTpr_Roleextid_N
      {
         get {
            return gxTv_SdtRole_Roleextid_N ;
         }

         set {
            gxTv_SdtRole_Roleextid_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Roleextid_N_SetNull( )
      {
         gxTv_SdtRole_Roleextid_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Roleextid_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleName_N" )]
      [  XmlElement( ElementName = "RoleName_N"   )]
      public short gxTpr_Rolename_N
      {
         get {
            return gxTv_SdtRole_Rolename_N ;
         }

         set {
            gxTv_SdtRole_Rolename_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Rolename_N_SetNull( )
      {
         gxTv_SdtRole_Rolename_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolename_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleDsc_N" )]
      [  XmlElement( ElementName = "RoleDsc_N"   )]
      public short gxTpr_Roledsc_N
      {
         get {
            return gxTv_SdtRole_Roledsc_N ;
         }

         set {
            gxTv_SdtRole_Roledsc_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Roledsc_N_SetNull( )
      {
         gxTv_SdtRole_Roledsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Roledsc_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleSecPolId_N" )]
      [  XmlElement( ElementName = "RoleSecPolId_N"   )]
      public short gxTpr_Rolesecpolid_N
      {
         get {
            return gxTv_SdtRole_Rolesecpolid_N ;
         }

         set {
            gxTv_SdtRole_Rolesecpolid_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Rolesecpolid_N_SetNull( )
      {
         gxTv_SdtRole_Rolesecpolid_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolesecpolid_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Flag for the creation date, cleared by both date properties and by the Nullable string
      /// setter.
      /// </summary>
      [  SoapElement( ElementName = "RoleCreDate_N" )]
      [  XmlElement( ElementName = "RoleCreDate_N"   )]
      public short gxTpr_Rolecredate_N
      {
         get {
            return gxTv_SdtRole_Rolecredate_N ;
         }

         set {
            gxTv_SdtRole_Rolecredate_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Rolecredate_N_SetNull( )
      {
         gxTv_SdtRole_Rolecredate_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolecredate_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleCreUser_N" )]
      [  XmlElement( ElementName = "RoleCreUser_N"   )]
      public short gxTpr_Rolecreuser_N
      {
         get {
            return gxTv_SdtRole_Rolecreuser_N ;
         }

         set {
            gxTv_SdtRole_Rolecreuser_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Rolecreuser_N_SetNull( )
      {
         gxTv_SdtRole_Rolecreuser_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Rolecreuser_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RoleUpdDate_N" )]
      [  XmlElement( ElementName = "RoleUpdDate_N"   )]
      public short gxTpr_Roleupddate_N
      {
         get {
            return gxTv_SdtRole_Roleupddate_N ;
         }

         set {
            gxTv_SdtRole_Roleupddate_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Roleupddate_N_SetNull( )
      {
         gxTv_SdtRole_Roleupddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Roleupddate_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Last of the eight _N flags, one for each column whose SetNull also sets a flag.
      /// </summary>
      [  SoapElement( ElementName = "RoleUpdUser_N" )]
      [  XmlElement( ElementName = "RoleUpdUser_N"   )]
      public short gxTpr_Roleupduser_N
      {
         get {
            return gxTv_SdtRole_Roleupduser_N ;
         }

         set {
            gxTv_SdtRole_Roleupduser_N = (short)(value);
         }

      }

      public void gxTv_SdtRole_Roleupduser_N_SetNull( )
      {
         gxTv_SdtRole_Roleupduser_N = 0;
         return  ;
      }

      public bool gxTv_SdtRole_Roleupduser_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the text, date and scratch fields, then creates and attaches the transaction
      /// object. It does not touch the int, long and short fields or the collections, so calling it
      /// on a used instance keeps the keys, flags and child rows. ClassLoader.FindInstance receives
      /// the context and the assembly captured by the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRole_Roleguid = "";
         gxTv_SdtRole_Roleextid = "";
         gxTv_SdtRole_Rolename = "";
         gxTv_SdtRole_Roledsc = "";
         gxTv_SdtRole_Rolecredate = DateTime.MinValue;
         gxTv_SdtRole_Rolecreuser = "";
         gxTv_SdtRole_Roleupddate = DateTime.MinValue;
         gxTv_SdtRole_Roleupduser = "";
         gxTv_SdtRole_Mode = "";
         gxTv_SdtRole_Roleguid_Z = "";
         gxTv_SdtRole_Roleextid_Z = "";
         gxTv_SdtRole_Rolename_Z = "";
         gxTv_SdtRole_Roledsc_Z = "";
         gxTv_SdtRole_Rolecredate_Z = DateTime.MinValue;
         gxTv_SdtRole_Rolecreuser_Z = "";
         gxTv_SdtRole_Roleupddate_Z = DateTime.MinValue;
         gxTv_SdtRole_Roleupduser_Z = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         IGxSilentTrn obj;
         // The found object is used only through IGxSilentTrn, and the explicit cast throws
         // InvalidCastException if the class does not implement it.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "role",  "Jalnora.Security.API.Oracle.role_bc", new Object[] {context}, constructorCallingAssembly) ;
         obj.initialize();
         // The object is first initialized, then linked to this instance with SetSDT, then stored
         // with setTransaction so that getTransaction in Load and GetMessages returns it.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // A new instance therefore starts in INS on the transaction side, while the Mode field
         // here holds an empty string until something assigns it.
         obj.SetMode("INS");
      }

      #endregion

      #region Help

      /// <summary>
      /// Nested subclasses that add nothing to the item types and only make them available under
      /// these nested names.
      /// </summary>
      public class gxTv_SdtRole_Lng_SdtRole_Language_80compatibility : SdtRole_Language
      {
         public gxTv_SdtRole_Lng_SdtRole_Language_80compatibility( ) : base()
         {
         }
      }

      public class gxTv_SdtRole_Prop_SdtRole_Property_80compatibility : SdtRole_Property
      {
         public gxTv_SdtRole_Prop_SdtRole_Property_80compatibility( ) : base()
         {
         }
      }

      #endregion

      #region Declaration

      /// <summary>
      /// Child row collections, null until a getter, readxml or an assignment creates or sets them;
      /// the attribute records the item type of each.
      /// </summary>
      [ObjectCollectionAttribute(ItemType=typeof( SdtRole_Language ))]
      private GxSilentTrnGridCollection gxTv_SdtRole_Lng=null ;
      [ObjectCollectionAttribute(ItemType=typeof( SdtRole_Property ))]
      private GxSilentTrnGridCollection gxTv_SdtRole_Prop=null ;
      /// <summary>
      /// State value that is copied and serialized along with Mode and the _Z and _N members.
      /// </summary>
      private short gxTv_SdtRole_Initialized ;
      /// <summary>
      /// Null flags for the nullable columns: 1 after the matching SetNull, 0 after a value is
      /// assigned through the property.
      /// </summary>
      private short gxTv_SdtRole_Roleextid_N ;
      private short gxTv_SdtRole_Rolename_N ;
      private short gxTv_SdtRole_Roledsc_N ;
      private short gxTv_SdtRole_Rolesecpolid_N ;
      private short gxTv_SdtRole_Rolecredate_N ;
      private short gxTv_SdtRole_Rolecreuser_N ;
      private short gxTv_SdtRole_Roleupddate_N ;
      private short gxTv_SdtRole_Roleupduser_N ;
      /// <summary>
      /// readOk and nOutParmCount are working state for readxml only: whether the current pass
      /// matched an element, and how many passes have run.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// Current key and column values; the _Z fields hold the originals, which the key setters
      /// reset to 0.
      /// </summary>
      private int gxTv_SdtRole_Repid ;
      private int gxTv_SdtRole_Rolesecpolid ;
      private int gxTv_SdtRole_Repid_Z ;
      private int gxTv_SdtRole_Rolesecpolid_Z ;
      private long gxTv_SdtRole_Roleid ;
      private long gxTv_SdtRole_Roleid_Z ;
      /// <summary>
      /// Strings that the constructors and initialize reset to empty, so serialization does not
      /// meet null in them.
      /// </summary>
      private string gxTv_SdtRole_Roleguid ;
      private string gxTv_SdtRole_Rolename ;
      private string gxTv_SdtRole_Roledsc ;
      private string gxTv_SdtRole_Mode ;
      private string gxTv_SdtRole_Roleguid_Z ;
      private string gxTv_SdtRole_Rolename_Z ;
      private string gxTv_SdtRole_Roledsc_Z ;
      /// <summary>
      /// sTagName is set by readxml, while sDateCnv and sNumToPad are scratch text for date
      /// formatting in writexml and ToJSON.
      /// </summary>
      private string sTagName ;
      private string sDateCnv ;
      private string sNumToPad ;
      private DateTime gxTv_SdtRole_Rolecredate ;
      private DateTime gxTv_SdtRole_Roleupddate ;
      private DateTime gxTv_SdtRole_Rolecredate_Z ;
      private DateTime gxTv_SdtRole_Roleupddate_Z ;
      /// <summary>
      /// Holds the date being formatted by ToJSON.
      /// </summary>
      private DateTime datetime_STZ ;
      private String gxTv_SdtRole_Roleextid ;
      private String gxTv_SdtRole_Rolecreuser ;
      private String gxTv_SdtRole_Roleupduser ;
      private String gxTv_SdtRole_Roleextid_Z ;
      private String gxTv_SdtRole_Rolecreuser_Z ;
      private String gxTv_SdtRole_Roleupduser_Z ;
      /// <summary>
      /// Set by the context constructor before initialize reads it; it stays null with the
      /// parameterless constructor.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly;

      #endregion
   }
}
