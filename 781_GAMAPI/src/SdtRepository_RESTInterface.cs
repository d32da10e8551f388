/*
 * Adapts a repository record and its property and numerator child rows into data-contract classes
 * that a JSON serializer can read and fill. Each wrapper reaches its record through a typed sdt
 * property over the inherited Sdt slot, and every serialized member reads from or writes straight
 * through to that record, converting values on the way. Numeric ids travel as trimmed decimal
 * strings, and most text fields lose trailing spaces on output. Nullable shorts fall back to 0 on
 * input, and timestamps pass through the DateTimeUtil string converters. Child rows travel in
 * wrapper collections of the two item types, and an OnDeserializing hook creates a record before
 * any setter runs.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Web;


using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GAM.API
{
	/// <summary>
	/// The contract name and GAM namespace fix how this type is named in the serialized contract,
	/// and the Order values on the members fix the sequence in which they are written.
	/// </summary>
	[DataContract(Name = @"Repository", Namespace = "GAM")]
	public class SdtRepository_RESTInterface : GxGenericCollectionItem<SdtRepository>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cache behind the Hash member; it stays null until Hash is first read or a value is
		/// assigned to it.
		/// </summary>
		string md5Hash;
		public SdtRepository_RESTInterface( ) : base()
		{	
		}

		public SdtRepository_RESTInterface( SdtRepository psdt ) : base(psdt)
		{	
		}

        #region Json
		[DataMember( Name = @"RepId" , Order = 0 )]
		[GxSeudo()] 

		public  string gxTpr_Repid
		{
			get { 
					// The integer id is formatted with a width of 9 and no decimals, and LTrim
					// drops any leading padding, so an id of 42 goes out as "42".
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}

			set {
				// Incoming text is parsed with "." as the decimal separator and then cast to int,
				// which drops any fraction, so "42.7" is stored as 42.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"RepGUID" , Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Repguid
		{
			get { 
					// RTrim strips trailing spaces only on output. The setter stores the incoming
					// text untouched, so a padded value written in stays padded in the record
					// until it is read back out.
					return StringUtil.RTrim( sdt.gxTpr_Repguid);
			}

			set {
				sdt.gxTpr_Repguid = value;
			}
		}

		[DataMember( Name = @"RepVer" , Order = 2 )]
		[GxSeudo()] 
		public  string gxTpr_Repver
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repver);
			}

			set {
				sdt.gxTpr_Repver = value;
			}
		}

		[DataMember( Name = @"RepUpg" , Order = 3 )]
		[GxSeudo()] 
		public  string gxTpr_Repupg
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repupg);
			}

			set {
				sdt.gxTpr_Repupg = value;
			}
		}

		[DataMember( Name = @"RepNameSpace" , Order = 4 )]
		[GxSeudo()] 
		public  string gxTpr_Repnamespace
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repnamespace);
			}

			set {
				sdt.gxTpr_Repnamespace = value;
			}
		}

		[DataMember( Name = @"RepDefAutTypeName" , Order = 5 )]
		[GxSeudo()] 
		public  string gxTpr_Repdefauttypename
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repdefauttypename);
			}

			set {
				sdt.gxTpr_Repdefauttypename = value;
			}
		}

		[DataMember( Name = @"RepGenAud" , Order = 6 )]
		[GxSeudo()] 
		public  string gxTpr_Repgenaud
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repgenaud);
			}

			set {
				sdt.gxTpr_Repgenaud = value;
			}
		}

		[DataMember( Name = @"RepGenSesSta" , Order = 7 )]
		[GxSeudo()] 
		public  string gxTpr_Repgensessta
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repgensessta);
			}

			set {
				sdt.gxTpr_Repgensessta = value;
			}
		}

		[DataMember( Name = @"RepUserActType" , Order = 8 )]
		[GxSeudo()] 
		public  string gxTpr_Repuseracttype
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repuseracttype);
			}

			set {
				sdt.gxTpr_Repuseracttype = value;
			}
		}

		[DataMember( Name = @"RepUserActTimeOut" , Order = 9 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuseracttimeout
		{
			get { 
					return sdt.gxTpr_Repuseracttimeout;
			}

			set {
				// A missing or null JSON value is stored as 0, so after a round trip null and 0
				// cannot be told apart. The other nullable short members below follow the same
				// rule.
				sdt.gxTpr_Repuseracttimeout = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepUserRemMeType" , Order = 10 )]
		[GxSeudo()] 
		public  string gxTpr_Repuserremmetype
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repuserremmetype);
			}

			set {
				sdt.gxTpr_Repuserremmetype = value;
			}
		}

		[DataMember( Name = @"RepUserRemMeTimeOut" , Order = 11 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuserremmetimeout
		{
			get { 
					return sdt.gxTpr_Repuserremmetimeout;
			}

			set {
				sdt.gxTpr_Repuserremmetimeout = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepUserRecPwdKeyTimeOut" , Order = 12 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuserrecpwdkeytimeout
		{
			get { 
					return sdt.gxTpr_Repuserrecpwdkeytimeout;
			}

			set {
				sdt.gxTpr_Repuserrecpwdkeytimeout = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepUserChrMinLog" , Order = 13 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuserchrminlog
		{
			get { 
					return sdt.gxTpr_Repuserchrminlog;
			}

			set {
				sdt.gxTpr_Repuserchrminlog = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepUserAttLogLockUser" , Order = 14 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuserattloglockuser
		{
			get { 
					return sdt.gxTpr_Repuserattloglockuser;
			}

			set {
				sdt.gxTpr_Repuserattloglockuser = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepUserAttLogLockSession" , Order = 15 )]
		[GxSeudo()] 
		public  Nullable<short> gxTpr_Repuserattloglocksession
		{
			get { 
					return sdt.gxTpr_Repuserattloglocksession;
			}

			set {
				sdt.gxTpr_Repuserattloglocksession = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = @"RepCanRegUser" , Order = 16 )]
		[GxSeudo()] 
		public bool gxTpr_Repcanreguser
		{
			// Boolean flags need no conversion and pass straight through in both directions; the
			// same holds for every bool member below.
			get { 
					return sdt.gxTpr_Repcanreguser;
			}

			set {
				sdt.gxTpr_Repcanreguser = value;
			}
		}

		[DataMember( Name = @"RepGiveAnoSes" , Order = 17 )]
		[GxSeudo()] 
		public bool gxTpr_Repgiveanoses
		{
			get { 
					return sdt.gxTpr_Repgiveanoses;
			}

			set {
				sdt.gxTpr_Repgiveanoses = value;
			}
		}

		[DataMember( Name = @"RepAnoUserId" , Order = 18 )]
		[GxSeudo()] 
		public  string gxTpr_Repanouserid
		{
			get { 
					// Same scheme as RepId, but with a width of 12 and a long, because this id is
					// held as a long. Input is parsed with "." and truncated toward zero.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repanouserid), 12, 0));
			}

			set {
				sdt.gxTpr_Repanouserid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"RepDefRoleId" , Order = 19 )]
		[GxSeudo()] 
		public  string gxTpr_Repdefroleid
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefroleid), 12, 0));
			}

			set {
				sdt.gxTpr_Repdefroleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"RepDefSecPolId" , Order = 20 )]
		[GxSeudo()] 
		public  string gxTpr_Repdefsecpolid
		{
			get { 
					// The security policy id uses the int, width-9 form of RepId, unlike the two
					// long ids just above.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefsecpolid), 9, 0));
			}

			set {
				sdt.gxTpr_Repdefsecpolid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"RepUserReqPwd" , Order = 21 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqpwd
		{
			get { 
					return sdt.gxTpr_Repuserreqpwd;
			}

			set {
				sdt.gxTpr_Repuserreqpwd = value;
			}
		}

		[DataMember( Name = @"RepUserReqEmail" , Order = 22 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqemail
		{
			get { 
					return sdt.gxTpr_Repuserreqemail;
			}

			set {
				sdt.gxTpr_Repuserreqemail = value;
			}
		}

		[DataMember( Name = @"RepUserReqFirstName" , Order = 23 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqfirstname
		{
			get { 
					return sdt.gxTpr_Repuserreqfirstname;
			}

			set {
				sdt.gxTpr_Repuserreqfirstname = value;
			}
		}

		[DataMember( Name = @"RepUserReqLastName" , Order = 24 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqlastname
		{
			get { 
					return sdt.gxTpr_Repuserreqlastname;
			}

			set {
				sdt.gxTpr_Repuserreqlastname = value;
			}
		}

		[DataMember( Name = @"RepUserReqBir" , Order = 25 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqbir
		{
			get { 
					return sdt.gxTpr_Repuserreqbir;
			}

			set {
				sdt.gxTpr_Repuserreqbir = value;
			}
		}

		[DataMember( Name = @"RepUserReqGen" , Order = 26 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqgen
		{
			get { 
					return sdt.gxTpr_Repuserreqgen;
			}

			set {
				sdt.gxTpr_Repuserreqgen = value;
			}
		}

		[DataMember( Name = @"RepUserReqPhone" , Order = 27 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqphone
		{
			get { 
					return sdt.gxTpr_Repuserreqphone;
			}

			set {
				sdt.gxTpr_Repuserreqphone = value;
			}
		}

		[DataMember( Name = @"RepUserReqAddress" , Order = 28 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqaddress
		{
			get { 
					return sdt.gxTpr_Repuserreqaddress;
			}

			set {
				sdt.gxTpr_Repuserreqaddress = value;
			}
		}

		[DataMember( Name = @"RepUserReqCity" , Order = 29 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqcity
		{
			get { 
					return sdt.gxTpr_Repuserreqcity;
			}

			set {
				sdt.gxTpr_Repuserreqcity = value;
			}
		}

		[DataMember( Name = @"RepUserReqState" , Order = 30 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqstate
		{
			get { 
					return sdt.gxTpr_Repuserreqstate;
			}

			set {
				sdt.gxTpr_Repuserreqstate = value;
			}
		}

		[DataMember( Name = @"RepUserReqCountry" , Order = 31 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqcountry
		{
			get { 
					return sdt.gxTpr_Repuserreqcountry;
			}

			set {
				sdt.gxTpr_Repuserreqcountry = value;
			}
		}

		[DataMember( Name = @"RepUserReqPostCode" , Order = 32 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqpostcode
		{
			get { 
					return sdt.gxTpr_Repuserreqpostcode;
			}

			set {
				sdt.gxTpr_Repuserreqpostcode = value;
			}
		}

		[DataMember( Name = @"RepUserReqLng" , Order = 33 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqlng
		{
			get { 
					return sdt.gxTpr_Repuserreqlng;
			}

			set {
				sdt.gxTpr_Repuserreqlng = value;
			}
		}

		[DataMember( Name = @"RepUserReqTimeZone" , Order = 34 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqtimezone
		{
			get { 
					return sdt.gxTpr_Repuserreqtimezone;
			}

			set {
				sdt.gxTpr_Repuserreqtimezone = value;
			}
		}

		[DataMember( Name = @"RepUserReqPhoto" , Order = 35 )]
		[GxSeudo()] 
		public bool gxTpr_Repuserreqphoto
		{
			get { 
					return sdt.gxTpr_Repuserreqphoto;
			}

			set {
				sdt.gxTpr_Repuserreqphoto = value;
			}
		}

		[DataMember( Name = @"RepDsc" , Order = 36 )]
		[GxSeudo()] 
		public  string gxTpr_Repdsc
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repdsc);
			}

			set {
				sdt.gxTpr_Repdsc = value;
			}
		}

		[DataMember( Name = @"Prop" , Order = 37 )]
		public GxGenericCollection<SdtRepository_RepositoryProperties_RESTInterface> gxTpr_Prop
		{
			get { 
					// Each read constructs a new wrapper collection from sdt.gxTpr_Prop; nothing
					// is cached on this object, so every read starts from the record's collection
					// as it stands.
					return new GxGenericCollection<SdtRepository_RepositoryProperties_RESTInterface>(sdt.gxTpr_Prop);
			}

			set {
					// On input the serializer supplies the deserialized wrapper collection, and
					// LoadCollection is given the record's own Prop collection as its target; the
					// wrapper itself keeps no reference to the incoming collection.
					value.LoadCollection(sdt.gxTpr_Prop);
			}
		}

		[DataMember( Name = @"Num" , Order = 38 )]
		public GxGenericCollection<SdtRepository_RepositoryNumerators_RESTInterface> gxTpr_Num
		{
			get { 
					return new GxGenericCollection<SdtRepository_RepositoryNumerators_RESTInterface>(sdt.gxTpr_Num);
			}

			set {
					value.LoadCollection(sdt.gxTpr_Num);
			}
		}

		[DataMember( Name = @"RepDscLocalized" , Order = 39 )]
		[GxSeudo()] 
		public  string gxTpr_Repdsclocalized
		{
			get { 
					// Unlike RepDsc, the localized description and the two audit user fields are
					// returned without RTrim, so any trailing spaces go out as stored.
					return sdt.gxTpr_Repdsclocalized;
			}

			set {
				sdt.gxTpr_Repdsclocalized = value;
			}
		}

		[DataMember( Name = @"RepCreDate" , Order = 40 )]
		[GxSeudo()] 
		public  String gxTpr_Repcredate
		{
			get { 
					// TToC2 turns the record's timestamp into the wire string, and CToT2 in the
					// setter parses such a string back. Keep the two sides matched so that a value
					// that is read and then written back lands on the same timestamp.
					return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Repcredate);
			}

			set {
				sdt.gxTpr_Repcredate = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"RepCreUser" , Order = 41 )]
		[GxSeudo()] 
		public  string gxTpr_Repcreuser
		{
			get { 
					return sdt.gxTpr_Repcreuser;
			}

			set {
				sdt.gxTpr_Repcreuser = value;
			}
		}

		[DataMember( Name = @"RepUpdDate" , Order = 42 )]
		[GxSeudo()] 
		public  String gxTpr_Repupddate
		{
			get { 
					return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Repupddate);
			}

			set {
				sdt.gxTpr_Repupddate = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"RepUpdUser" , Order = 43 )]
		[GxSeudo()] 
		public  string gxTpr_Repupduser
		{
			get { 
					return sdt.gxTpr_Repupduser;
			}

			set {
				sdt.gxTpr_Repupduser = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the inherited Sdt slot. The cast requires the slot to hold a
		/// SdtRepository, and checkSdt uses this setter to install a new record.
		/// </summary>
		public SdtRepository sdt
		{
			get { 
				return (SdtRepository)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer sets any member. Data-contract deserialization creates the
		/// object without running a constructor, so without this hook sdt would be null and the
		/// first setter, such as RepId's, would dereference it. A record that is already present is
		/// kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepository() ;
			}
		}

        #region Json
		/// <summary>
		/// Order 96 places the hash after every other member. The first read computes it with the
		/// inherited getHash and caches it in md5Hash. Later reads return the cached string, even
		/// if the record has changed since then.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 96)]
		public string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (this).getHash();
				}
				return md5Hash;
			}

			// A hash supplied on input replaces the cache, so the getter returns that value
			// instead of computing one.
			set {
				md5Hash = value;
			}
		}

		#endregion
	}
	/// <summary>
	/// Wrapper for one repository property row, serialized under the contract name
	/// Repository.RepositoryProperties. It is the item type of the parent's Prop collection.
	/// </summary>
	[DataContract(Name = @"Repository.RepositoryProperties", Namespace = "GAM")]
	public class SdtRepository_RepositoryProperties_RESTInterface : GxGenericCollectionItem<SdtRepository_RepositoryProperties>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepository_RepositoryProperties_RESTInterface( ) : base()
		{	
		}

		public SdtRepository_RepositoryProperties_RESTInterface( SdtRepository_RepositoryProperties psdt ) : base(psdt)
		{	
		}

        #region Json
		[DataMember( Name = @"RepPropId" , Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Reppropid
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Reppropid);
			}

			set {
				sdt.gxTpr_Reppropid = value;
			}
		}

		[DataMember( Name = @"RepPropVal" , Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Reppropval
		{
			// The value passes through without RTrim, while the id above is trimmed on output.
			get { 
					return sdt.gxTpr_Reppropval;
			}

			set {
				sdt.gxTpr_Reppropval = value;
			}
		}

		#endregion

		public SdtRepository_RepositoryProperties sdt
		{
			get { 
				return (SdtRepository_RepositoryProperties)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Plays the same role as the parent's checkSdt: it creates an empty property row before
		/// the serializer sets RepPropId or RepPropVal.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepository_RepositoryProperties() ;
			}
		}

	}
	/// <summary>
	/// Wrapper for one numerator row and the item type of the parent's Num collection. Its member
	/// Order values restart at 0 within this contract.
	/// </summary>
	[DataContract(Name = @"Repository.RepositoryNumerators", Namespace = "GAM")]
	public class SdtRepository_RepositoryNumerators_RESTInterface : GxGenericCollectionItem<SdtRepository_RepositoryNumerators>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepository_RepositoryNumerators_RESTInterface( ) : base()
		{	
		}

		public SdtRepository_RepositoryNumerators_RESTInterface( SdtRepository_RepositoryNumerators psdt ) : base(psdt)
		{	
		}

        #region Json
		[DataMember( Name = @"RepNumId" , Order = 0 )]
		[GxSeudo()] 

		public  string gxTpr_Repnumid
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Repnumid);
			}

			set {
				sdt.gxTpr_Repnumid = value;
			}
		}

		[DataMember( Name = @"RepNumLast" , Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Repnumlast
		{
			get { 
					// The last number is a long written with a width of 12 and leading padding
					// trimmed. On input it is parsed with "." and truncated, so "1000.9" is stored
					// as 1000.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repnumlast), 12, 0));
			}

			set {
				sdt.gxTpr_Repnumlast = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"RepNumDate" , Order = 2 )]
		[GxSeudo()] 
		public  String gxTpr_Repnumdate
		{
			get { 
					return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Repnumdate);
			}

			set {
				// Uses the same TToC2/CToT2 pair as the parent's creation and update dates, so all
				// timestamps in the contract share one string form.
				sdt.gxTpr_Repnumdate = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		#endregion

		public SdtRepository_RepositoryNumerators sdt
		{
			get { 
				return (SdtRepository_RepositoryNumerators)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a numerator row before deserialization fills RepNumId, RepNumLast and
		/// RepNumDate. Without it, the first setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepository_RepositoryNumerators() ;
			}
		}

	}
}
