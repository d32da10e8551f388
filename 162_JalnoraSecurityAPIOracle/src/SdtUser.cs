/*
 * Holds one user record as private fields, each paired with a _Z companion and many with a _N
 * short flag, and exposes the record through XML serialization, metadata, key description and
 * message reporting. Load and GetMessages both go through the object returned by getTransaction:
 * Load hands it the UserGUID key, and GetMessages copies its message list into a collection of
 * SdtMessages_Message items. ToXml serializes the instance with XmlSerializer and, unless state is
 * requested, hides Mode, Initialized, the attribute grid and every _Z and _N member. GetBCKey and
 * GetMetadata both name UserGUID as the single key, so Load takes exactly one string.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using System.ServiceModel;
   using System.Xml;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   [Serializable]
	[XmlType(TypeName =  "User" , Namespace = "jalnora.security")]
     [XmlRoot(ElementName = "User" )]
   [XmlInclude( typeof(SdtUser_Attribute))]
	[XmlSerializerFormatAttribute()]
	public partial class SdtUser : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call rather than here, so it is
      /// null until then.
      /// </summary>
      private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by XmlSerializer, which needs a public parameterless constructor. The current and
		/// _Z string fields start as empty strings and the date fields as DateTime.MinValue, so
		/// none of them is null before deserialization fills them. Bool and short fields keep their
		/// defaults (false and 0), and context stays unassigned, so context-dependent members such
		/// as GetMessages have no context on an instance built this way.
		/// </summary>
		public SdtUser()
		{
         /* Constructor for serialization */
         gxTv_SdtUser_Userguid = "";
         gxTv_SdtUser_Usernamespace = "";
         gxTv_SdtUser_Userauttypename = "";
         gxTv_SdtUser_Username = "";
         gxTv_SdtUser_Userlogin = "";
         gxTv_SdtUser_Userextid = "";
         gxTv_SdtUser_Useremail = "";
         gxTv_SdtUser_Userpwd = "";
         gxTv_SdtUser_Userfirstname = "";
         gxTv_SdtUser_Userlastname = "";
         // DateTime.MinValue serves as the empty date for every date field here, both current and
         // _Z.
         gxTv_SdtUser_Userbirthday = DateTime.MinValue;
         gxTv_SdtUser_Usergender = "";
         gxTv_SdtUser_Userphoto = "";
         gxTv_SdtUser_Userurlimage = "";
         gxTv_SdtUser_Userurlprof = "";
         gxTv_SdtUser_Userphone = "";
         gxTv_SdtUser_Useraddress = "";
         gxTv_SdtUser_Useraddress2 = "";
         gxTv_SdtUser_Usercity = "";
         gxTv_SdtUser_Userstate = "";
         gxTv_SdtUser_Countryid = "";
         gxTv_SdtUser_Userpostcode = "";
         gxTv_SdtUser_Userlng = "";
         gxTv_SdtUser_Usertimezone = "";
         gxTv_SdtUser_Userblklastdate = DateTime.MinValue;
         gxTv_SdtUser_Useractkey = "";
         gxTv_SdtUser_Useractdate = DateTime.MinValue;
         gxTv_SdtUser_Userrecpwdkey = "";
         gxTv_SdtUser_Userrecpwdkeyexp = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastauth = DateTime.MinValue;
         gxTv_SdtUser_Userdatareqcompletekey = "";
         gxTv_SdtUser_Usercredate = DateTime.MinValue;
         gxTv_SdtUser_Usercreuser = "";
         gxTv_SdtUser_Userupddate = DateTime.MinValue;
         gxTv_SdtUser_Userupduser = "";
         // Mode starts empty; it is one of the members dropped from XML when includeState is
         // false.
         gxTv_SdtUser_Mode = "";
         // The _Z fields mirror the current fields one for one, except Userphoto, which has no _Z
         // field.
         gxTv_SdtUser_Userguid_Z = "";
         gxTv_SdtUser_Usernamespace_Z = "";
         gxTv_SdtUser_Userauttypename_Z = "";
         gxTv_SdtUser_Username_Z = "";
         gxTv_SdtUser_Userlogin_Z = "";
         gxTv_SdtUser_Userextid_Z = "";
         gxTv_SdtUser_Useremail_Z = "";
         gxTv_SdtUser_Userpwd_Z = "";
         gxTv_SdtUser_Userfirstname_Z = "";
         gxTv_SdtUser_Userlastname_Z = "";
         gxTv_SdtUser_Userbirthday_Z = DateTime.MinValue;
         gxTv_SdtUser_Usergender_Z = "";
         gxTv_SdtUser_Userurlimage_Z = "";
         gxTv_SdtUser_Userurlprof_Z = "";
         gxTv_SdtUser_Userphone_Z = "";
         gxTv_SdtUser_Useraddress_Z = "";
         gxTv_SdtUser_Useraddress2_Z = "";
         gxTv_SdtUser_Usercity_Z = "";
         gxTv_SdtUser_Userstate_Z = "";
         gxTv_SdtUser_Countryid_Z = "";
         gxTv_SdtUser_Userpostcode_Z = "";
         gxTv_SdtUser_Userlng_Z = "";
         gxTv_SdtUser_Usertimezone_Z = "";
         gxTv_SdtUser_Userblklastdate_Z = DateTime.MinValue;
         gxTv_SdtUser_Useractkey_Z = "";
         gxTv_SdtUser_Useractdate_Z = DateTime.MinValue;
         gxTv_SdtUser_Userrecpwdkey_Z = "";
         gxTv_SdtUser_Userrecpwdkeyexp_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastchgpwd_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatelastauth_Z = DateTime.MinValue;
         gxTv_SdtUser_Userdatareqcompletekey_Z = "";
         gxTv_SdtUser_Usercredate_Z = DateTime.MinValue;
         gxTv_SdtUser_Usercreuser_Z = "";
         gxTv_SdtUser_Userupddate_Z = DateTime.MinValue;
         gxTv_SdtUser_Userupduser_Z = "";
		}

		/// <summary>
		/// Assembly.GetCallingAssembly reports the caller of the method it is written in, so it has
		/// to stay directly in this constructor to capture the assembly that created the object;
		/// moved into a helper it would report this assembly instead. The context is assigned
		/// before initialize runs.
		/// </summary>
		public SdtUser (IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Describes the key as a single string column named UserGUID; Load's one string argument
		/// and the PK entry in GetMetadata follow the same shape.
		/// </summary>
		public override Object[][] GetBCKey()
		{
         return (Object[][])(new Object[][]{new Object[]{"UserGUID", typeof(string)}}) ;
		}

		/// <summary>
		/// Copies the messages of the transaction object into a new collection. The source list is
		/// read with indices from 1 through ItemCount inclusive, so a list of 2 messages gives
		/// items 1 and 2, and an empty list returns an empty collection.
		/// </summary>
		public override IGxCollection GetMessages()
		{
         short currMessageNo;
         // The type, namespace and assembly name strings identify the item type the collection
         // holds; they must match SdtMessages_Message.
         IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
         SdtMessages_Message m1;
         IGxSilentTrn obj ;
         obj = getTransaction() ;
         msglist messages = obj.GetMessages();
         // The counter is a short, so the loop reads at most 32767 messages.
         for ( currMessageNo = 1; currMessageNo <= messages.ItemCount ; currMessageNo++)
         {
               // A fresh item is made for each message so that the added items do not share state.
               m1 = new SdtMessages_Message(context);
               m1.gxTpr_Id = messages.getItemValue(currMessageNo);
               m1.gxTpr_Description = messages.getItemText(currMessageNo);
               m1.gxTpr_Type = messages.getItemType(currMessageNo);
               msgs.Add(m1, 0);
         }
         return msgs ;
		}

		/// <summary>
		/// Wraps the GUID in a one-element object array to match the key layout that GetBCKey
		/// reports. Nothing is returned, so callers get no result from this method itself.
		/// </summary>
		public void Load(string AV286UserGUID)
		{
         IGxSilentTrn obj;
         obj = getTransaction() ;
         obj.LoadKey(new Object[] {(string)AV286UserGUID});
		}

      /// <summary>
      /// Serializes this instance to a string. With includeState false, the overrides hide the
      /// grid, Mode, Initialized and all _Z and _N members; with it true, everything the type
      /// exposes is written. includeHeader only controls the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer s;
         // Overrides are matched by member name, so each string below must equal a property name
         // exactly; a misspelled name stops that member from being hidden. The _Z date members are
         // hidden through their _Nullable variants.
         if (! includeState) {
         XmlAttributeOverrides xover = new XmlAttributeOverrides();
         XmlAttributes xattrs = new XmlAttributes();
         // One XmlAttributes instance with XmlIgnore set is reused for every member added below.
         xattrs.XmlIgnore = true;
         xover.Add(this.GetType(), "gxTpr_Attribute_GxSilentTrnGridCollection", xattrs);
         xover.Add(this.GetType(), "gxTpr_Mode", xattrs);
         xover.Add(this.GetType(), "gxTpr_Initialized", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userguid_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usernamespace_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userauttypename_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Username_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userlogin_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userextid_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useremail_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userpwd_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userfirstname_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userlastname_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userbirthday_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usergender_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userurlimage_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userurlprof_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userphone_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useraddress_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useraddress2_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercity_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userstate_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Countryid_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userpostcode_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userlng_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usertimezone_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usernotrcvinf_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userisblk_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userblklastdate_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userisact_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useractkey_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useractdate_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usernotchgpwd_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userchgpwdnexlog_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userpwdnevexp_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userrecpwdkey_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userrecpwdkeyexp_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatelastchgpwd_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatelastauth_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatareqcomplete_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatareqcompletekey_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userisdevice_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userisdlt_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercredate_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercreuser_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userupddate_Z_Nullable", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userupduser_Z", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userextid_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userfirstname_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userlastname_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userbirthday_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userphoto_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userurlimage_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userurlprof_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userphone_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useraddress_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useraddress2_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercity_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userstate_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Countryid_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userpostcode_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userlng_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usertimezone_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userblklastdate_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useractkey_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Useractdate_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userrecpwdkey_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userrecpwdkeyexp_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatelastchgpwd_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatelastauth_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userdatareqcompletekey_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercredate_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Usercreuser_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userupddate_N", xattrs);
         xover.Add(this.GetType(), "gxTpr_Userupduser_N", xattrs);
            // No extra known types and no root override are given; the namespace argument becomes
            // the default namespace of the output.
            s = new XmlSerializer(this.GetType(), xover, new Type[0], null, sNameSpace);
         }
         else {
            // With state included, the plain serializer writes every serializable member,
            // including the _Z and _N ones.
            s = new XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings() ;
         // includeHeader true keeps the <?xml ...?> declaration; false drops it.
         settings.OmitXmlDeclaration = !includeHeader ;
         XmlWriter xmlWriter = XmlWriter.Create(stream, settings) ;
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping an empty prefix to sNameSpace makes it the default namespace, so elements come
         // out without a prefix.
         ns.Add(String.Empty, sNameSpace);
         s.Serialize( xmlWriter, this, ns);
         // Writing leaves the stream positioned at its end, so it is rewound before reading or
         // ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         // StreamReader by default detects and drops the byte-order mark that the writer's default
         // UTF-8 encoding emits, so the returned string starts at the XML text.
         System.IO.StreamReader sreader = new System.IO.StreamReader( stream );
         sXml = sreader.ReadToEnd();
         stream.Close();
         return sXml;
      }

		/// <summary>
		/// Returns descriptive settings as name and value strings, several of them JSON-formatted.
		/// PK and PKAssigned both list only UserGUID, Levels lists one subordinate level named
		/// Attribute, matching the SdtUser_Attribute grid, and FKList names CountryId with an empty
		/// map. The three Allow flags are the string "True", not booleans.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "User");
         metadata.Set("BT", "User");
         metadata.Set("PK", "[ \"UserGUID\" ]");
         metadata.Set("PKAssigned", "[ \"UserGUID\" ]");
         metadata.Set("Levels", "[ \"Attribute\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"CountryId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
		}

      /// <summary>
      /// Looks up a name in the shared mapper table. A Hashtable returns null for a missing key, so
      /// an unknown name yields null rather than an exception.
      /// </summary>
      public override String JsonMap(String value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Hidden from XML when includeState is false, together with Mode; the parameterless
      /// constructor leaves it at 0.
      /// </summary>
      private short gxTv_SdtUser_Initialized ;
      /// <summary>
      /// Each _N short belongs to the field of the same name; all of them are dropped from XML
      /// without state, and the parameterless constructor leaves them at 0.
      /// </summary>
      private short gxTv_SdtUser_Userextid_N ;
      private short gxTv_SdtUser_Userfirstname_N ;
      private short gxTv_SdtUser_Userlastname_N ;
      private short gxTv_SdtUser_Userbirthday_N ;
      private short gxTv_SdtUser_Userphoto_N ;
      private short gxTv_SdtUser_Userurlimage_N ;
      private short gxTv_SdtUser_Userurlprof_N ;
      private short gxTv_SdtUser_Userphone_N ;
      private short gxTv_SdtUser_Useraddress_N ;
      private short gxTv_SdtUser_Useraddress2_N ;
      private short gxTv_SdtUser_Usercity_N ;
      private short gxTv_SdtUser_Userstate_N ;
      private short gxTv_SdtUser_Countryid_N ;
      private short gxTv_SdtUser_Userpostcode_N ;
      private short gxTv_SdtUser_Userlng_N ;
      private short gxTv_SdtUser_Usertimezone_N ;
      private short gxTv_SdtUser_Userblklastdate_N ;
      private short gxTv_SdtUser_Useractkey_N ;
      private short gxTv_SdtUser_Useractdate_N ;
      private short gxTv_SdtUser_Userrecpwdkey_N ;
      private short gxTv_SdtUser_Userrecpwdkeyexp_N ;
      private short gxTv_SdtUser_Userdatelastchgpwd_N ;
      private short gxTv_SdtUser_Userdatelastauth_N ;
      private short gxTv_SdtUser_Userdatareqcompletekey_N ;
      private short gxTv_SdtUser_Usercredate_N ;
      private short gxTv_SdtUser_Usercreuser_N ;
      private short gxTv_SdtUser_Userupddate_N ;
      private short gxTv_SdtUser_Userupduser_N ;
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// Current values of the record; UserGUID is the key used by Load and GetBCKey.
      /// </summary>
      private string gxTv_SdtUser_Userguid ;
      private string gxTv_SdtUser_Usernamespace ;
      private string gxTv_SdtUser_Userauttypename ;
      private string gxTv_SdtUser_Userpwd ;
      private string gxTv_SdtUser_Userfirstname ;
      private string gxTv_SdtUser_Userlastname ;
      private string gxTv_SdtUser_Usergender ;
      private string gxTv_SdtUser_Userphone ;
      private string gxTv_SdtUser_Useraddress ;
      private string gxTv_SdtUser_Useraddress2 ;
      private string gxTv_SdtUser_Usercity ;
      private string gxTv_SdtUser_Userstate ;
      private string gxTv_SdtUser_Countryid ;
      private string gxTv_SdtUser_Userpostcode ;
      private string gxTv_SdtUser_Userlng ;
      private string gxTv_SdtUser_Usertimezone ;
      private string gxTv_SdtUser_Useractkey ;
      private string gxTv_SdtUser_Userrecpwdkey ;
      private string gxTv_SdtUser_Userdatareqcompletekey ;
      private string gxTv_SdtUser_Mode ;
      /// <summary>
      /// The _Z counterparts of the current values above; they are written to XML only when
      /// includeState is true.
      /// </summary>
      private string gxTv_SdtUser_Userguid_Z ;
      private string gxTv_SdtUser_Usernamespace_Z ;
      private string gxTv_SdtUser_Userauttypename_Z ;
      private string gxTv_SdtUser_Userpwd_Z ;
      private string gxTv_SdtUser_Userfirstname_Z ;
      private string gxTv_SdtUser_Userlastname_Z ;
      private string gxTv_SdtUser_Usergender_Z ;
      private string gxTv_SdtUser_Userphone_Z ;
      private string gxTv_SdtUser_Useraddress_Z ;
      private string gxTv_SdtUser_Useraddress2_Z ;
      private string gxTv_SdtUser_Usercity_Z ;
      private string gxTv_SdtUser_Userstate_Z ;
      private string gxTv_SdtUser_Countryid_Z ;
      private string gxTv_SdtUser_Userpostcode_Z ;
      private string gxTv_SdtUser_Userlng_Z ;
      private string gxTv_SdtUser_Usertimezone_Z ;
      private string gxTv_SdtUser_Useractkey_Z ;
      private string gxTv_SdtUser_Userrecpwdkey_Z ;
      private string gxTv_SdtUser_Userdatareqcompletekey_Z ;
      private string sTagName ;
      private string sDateCnv ;
      private string sNumToPad ;
      /// <summary>
      /// Current date fields; each starts as DateTime.MinValue in the parameterless constructor.
      /// </summary>
      private DateTime gxTv_SdtUser_Userblklastdate ;
      private DateTime gxTv_SdtUser_Useractdate ;
      private DateTime gxTv_SdtUser_Userrecpwdkeyexp ;
      private DateTime gxTv_SdtUser_Userdatelastchgpwd ;
      private DateTime gxTv_SdtUser_Userdatelastauth ;
      private DateTime gxTv_SdtUser_Usercredate ;
      private DateTime gxTv_SdtUser_Userupddate ;
      /// <summary>
      /// The _Z dates are hidden in stateless XML through their _Nullable property names.
      /// </summary>
      private DateTime gxTv_SdtUser_Userblklastdate_Z ;
      private DateTime gxTv_SdtUser_Useractdate_Z ;
      private DateTime gxTv_SdtUser_Userrecpwdkeyexp_Z ;
      private DateTime gxTv_SdtUser_Userdatelastchgpwd_Z ;
      private DateTime gxTv_SdtUser_Userdatelastauth_Z ;
      private DateTime gxTv_SdtUser_Usercredate_Z ;
      private DateTime gxTv_SdtUser_Userupddate_Z ;
      private DateTime datetime_STZ ;
      /// <summary>
      /// The birthday pair is declared apart from the other dates but is handled in the same way:
      /// MinValue at start, with its _Z member hidden through the _Nullable name.
      /// </summary>
      private DateTime gxTv_SdtUser_Userbirthday ;
      private DateTime gxTv_SdtUser_Userbirthday_Z ;
      /// <summary>
      /// Current boolean fields; the parameterless constructor does not set them, so they start
      /// false.
      /// </summary>
      private bool gxTv_SdtUser_Usernotrcvinf ;
      private bool gxTv_SdtUser_Userisblk ;
      private bool gxTv_SdtUser_Userisact ;
      private bool gxTv_SdtUser_Usernotchgpwd ;
      private bool gxTv_SdtUser_Userchgpwdnexlog ;
      private bool gxTv_SdtUser_Userpwdnevexp ;
      private bool gxTv_SdtUser_Userdatareqcomplete ;
      private bool gxTv_SdtUser_Userisdevice ;
      private bool gxTv_SdtUser_Userisdlt ;
      /// <summary>
      /// _Z booleans, hidden directly by name when includeState is false.
      /// </summary>
      private bool gxTv_SdtUser_Usernotrcvinf_Z ;
      private bool gxTv_SdtUser_Userisblk_Z ;
      private bool gxTv_SdtUser_Userisact_Z ;
      private bool gxTv_SdtUser_Usernotchgpwd_Z ;
      private bool gxTv_SdtUser_Userchgpwdnexlog_Z ;
      private bool gxTv_SdtUser_Userpwdnevexp_Z ;
      private bool gxTv_SdtUser_Userdatareqcomplete_Z ;
      private bool gxTv_SdtUser_Userisdevice_Z ;
      private bool gxTv_SdtUser_Userisdlt_Z ;
      /// <summary>
      /// These strings are handled like the earlier string fields: empty at construction, with _Z
      /// counterparts below.
      /// </summary>
      private string gxTv_SdtUser_Username ;
      private string gxTv_SdtUser_Userlogin ;
      private string gxTv_SdtUser_Userextid ;
      private string gxTv_SdtUser_Useremail ;
      private string gxTv_SdtUser_Userurlimage ;
      private string gxTv_SdtUser_Userurlprof ;
      private string gxTv_SdtUser_Usercreuser ;
      private string gxTv_SdtUser_Userupduser ;
      /// <summary>
      /// _Z counterparts of the strings just above, also hidden from stateless XML.
      /// </summary>
      private string gxTv_SdtUser_Username_Z ;
      private string gxTv_SdtUser_Userlogin_Z ;
      private string gxTv_SdtUser_Userextid_Z ;
      private string gxTv_SdtUser_Useremail_Z ;
      private string gxTv_SdtUser_Userurlimage_Z ;
      private string gxTv_SdtUser_Userurlprof_Z ;
      private string gxTv_SdtUser_Usercreuser_Z ;
      private string gxTv_SdtUser_Userupduser_Z ;
      /// <summary>
      /// Userphoto has a current value and a _N flag but no _Z field, so it is the one string
      /// without a counterpart in the _Z list of ToXml.
      /// </summary>
      private string gxTv_SdtUser_Userphoto ;
      /// <summary>
      /// Set only by the context constructor; an instance made by XmlSerializer through the
      /// parameterless constructor keeps it null.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// The attribute declares SdtUser_Attribute as the item type of the grid, matching the
      /// XmlInclude on the class. The field starts null and is hidden as
      /// gxTpr_Attribute_GxSilentTrnGridCollection when ToXml runs without state.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtUser_Attribute ))]
      private GxSilentTrnGridCollection gxTv_SdtUser_Attribute=null ;
	}
}
