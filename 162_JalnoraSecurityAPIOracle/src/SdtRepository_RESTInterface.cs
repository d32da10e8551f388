/*
 * Presents a whole security repository record to REST clients as the Repository data contract in
 * the jalnora.security namespace. Each public member forwards to the record kept in the inherited
 * Sdt slot, reached through the typed sdt property, and converts the value on the way. Text is
 * right-trimmed, numeric ids travel as plain digit strings, date-times travel as strings, short
 * settings travel as nullable numbers and booleans pass unchanged. The language, property and
 * numerator lists are exposed through the item wrappers of the sibling classes. The checkSdt hook
 * must create the record before any setter runs during deserialization, and a cached hash is
 * serialized last.
 */
using System ;
using System.Runtime.Serialization ;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The DataMember Order values 0 to 52 fix the element sequence the serializer writes and reads.
   /// A new member needs an unused order value.
   /// </summary>
   [ DataContract(Name = @"Repository", Namespace = "jalnora.security")]
   public class SdtRepository_RESTInterface : GxGenericCollectionItem<SdtRepository>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRepository_RESTInterface(  ) : base()
      {	
      }

      public SdtRepository_RESTInterface( SdtRepository psdt ) : base(psdt)
      {	
      }

      [ GxSeudo()]
      [DataMember( Name = @"RepId" , Order = 0 )]
      public  string gxTpr_Repid
      {
         get {
            // Str pads the id into a 9-character field with no decimals, and LTrim strips the
            // padding. An id of 57 is therefore sent as "57".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
         }

         set {
            // Val reads the text with "." as the decimal separator, and the int cast drops any
            // fraction, so "57.8" stores 57.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepGUID" , Order = 1 )]
      public  string gxTpr_Repguid
      {
         get {
            // Text members return the stored value without trailing blanks, so fixed-width padding
            // never reaches the client. Setters keep whatever the client sent, blanks included.
            return StringUtil.RTrim( sdt.gxTpr_Repguid) ;
         }

         set {
            sdt.gxTpr_Repguid = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepVer" , Order = 2 )]
      public  string gxTpr_Repver
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repver) ;
         }

         set {
            sdt.gxTpr_Repver = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUpg" , Order = 3 )]
      public  string gxTpr_Repupg
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repupg) ;
         }

         set {
            sdt.gxTpr_Repupg = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepNameSpace" , Order = 4 )]
      public  string gxTpr_Repnamespace
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repnamespace) ;
         }

         set {
            sdt.gxTpr_Repnamespace = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepName" , Order = 5 )]
      public  string gxTpr_Repname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repname) ;
         }

         set {
            sdt.gxTpr_Repname = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepDsc" , Order = 6 )]
      public  string gxTpr_Repdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repdsc) ;
         }

         set {
            sdt.gxTpr_Repdsc = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepDefAutTypeName" , Order = 7 )]
      public  string gxTpr_Repdefauttypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repdefauttypename) ;
         }

         set {
            sdt.gxTpr_Repdefauttypename = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserIdentification" , Order = 8 )]
      public  string gxTpr_Repuseridentification
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repuseridentification) ;
         }

         set {
            sdt.gxTpr_Repuseridentification = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepAllowOauthAccess" , Order = 9 )]
      public  bool gxTpr_Repallowoauthaccess
      {
         get {
            // Boolean flags pass straight through with no conversion in either direction.
            return sdt.gxTpr_Repallowoauthaccess ;
         }

         set {
            sdt.gxTpr_Repallowoauthaccess = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepGenAud" , Order = 10 )]
      public  string gxTpr_Repgenaud
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repgenaud) ;
         }

         set {
            sdt.gxTpr_Repgenaud = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepGenSesSta" , Order = 11 )]
      public  string gxTpr_Repgensessta
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repgensessta) ;
         }

         set {
            sdt.gxTpr_Repgensessta = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserEmailUnique" , Order = 12 )]
      public  bool gxTpr_Repuseremailunique
      {
         get {
            return sdt.gxTpr_Repuseremailunique ;
         }

         set {
            sdt.gxTpr_Repuseremailunique = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepKeepSesOnlyOriIP" , Order = 13 )]
      public  bool gxTpr_Repkeepsesonlyoriip
      {
         get {
            return sdt.gxTpr_Repkeepsesonlyoriip ;
         }

         set {
            sdt.gxTpr_Repkeepsesonlyoriip = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserActType" , Order = 14 )]
      public  string gxTpr_Repuseracttype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repuseracttype) ;
         }

         set {
            sdt.gxTpr_Repuseracttype = value;
         }

      }

      /// <summary>
      /// The short settings are typed as nullable on the wire, but the getter always produces a
      /// value. A stored 0 is sent as 0 and never as null.
      /// </summary>
      [ GxSeudo()]
      [DataMember( Name = @"RepUserActTimeOut" , Order = 15 )]
      public Nullable<short> gxTpr_Repuseracttimeout
      {
         get {
            return (short)sdt.gxTpr_Repuseracttimeout ;
         }

         set {
            // A null from the client becomes 0 here. After storing, a null and an explicit 0
            // cannot be told apart.
            sdt.gxTpr_Repuseracttimeout = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserRemMeType" , Order = 16 )]
      public  string gxTpr_Repuserremmetype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repuserremmetype) ;
         }

         set {
            sdt.gxTpr_Repuserremmetype = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserRemMeTimeOut" , Order = 17 )]
      public Nullable<short> gxTpr_Repuserremmetimeout
      {
         get {
            return (short)sdt.gxTpr_Repuserremmetimeout ;
         }

         set {
            sdt.gxTpr_Repuserremmetimeout = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserRecPwdKeyTimeOut" , Order = 18 )]
      public Nullable<short> gxTpr_Repuserrecpwdkeytimeout
      {
         get {
            return (short)sdt.gxTpr_Repuserrecpwdkeytimeout ;
         }

         set {
            sdt.gxTpr_Repuserrecpwdkeytimeout = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserChrMinLog" , Order = 19 )]
      public Nullable<short> gxTpr_Repuserchrminlog
      {
         get {
            return (short)sdt.gxTpr_Repuserchrminlog ;
         }

         set {
            sdt.gxTpr_Repuserchrminlog = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserAttLogLockUser" , Order = 20 )]
      public Nullable<short> gxTpr_Repuserattloglockuser
      {
         get {
            return (short)sdt.gxTpr_Repuserattloglockuser ;
         }

         set {
            sdt.gxTpr_Repuserattloglockuser = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserAttLogLockSession" , Order = 21 )]
      public Nullable<short> gxTpr_Repuserattloglocksession
      {
         get {
            return (short)sdt.gxTpr_Repuserattloglocksession ;
         }

         set {
            sdt.gxTpr_Repuserattloglocksession = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserSessionCacheTimeout" , Order = 22 )]
      public Nullable<short> gxTpr_Repusersessioncachetimeout
      {
         get {
            return (short)sdt.gxTpr_Repusersessioncachetimeout ;
         }

         set {
            sdt.gxTpr_Repusersessioncachetimeout = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserEmailSecAdm" , Order = 23 )]
      public  string gxTpr_Repuseremailsecadm
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repuseremailsecadm) ;
         }

         set {
            sdt.gxTpr_Repuseremailsecadm = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserTimeToUnblock" , Order = 24 )]
      public Nullable<short> gxTpr_Repusertimetounblock
      {
         get {
            return (short)sdt.gxTpr_Repusertimetounblock ;
         }

         set {
            sdt.gxTpr_Repusertimetounblock = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepCanRegUser" , Order = 25 )]
      public  bool gxTpr_Repcanreguser
      {
         get {
            return sdt.gxTpr_Repcanreguser ;
         }

         set {
            sdt.gxTpr_Repcanreguser = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepGiveAnoSes" , Order = 26 )]
      public  bool gxTpr_Repgiveanoses
      {
         get {
            return sdt.gxTpr_Repgiveanoses ;
         }

         set {
            sdt.gxTpr_Repgiveanoses = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepAnoUserGUID" , Order = 27 )]
      public  string gxTpr_Repanouserguid
      {
         get {
            // RepAnoUserGUID is kept as text and only right-trimmed, never parsed.
            return StringUtil.RTrim( sdt.gxTpr_Repanouserguid) ;
         }

         set {
            sdt.gxTpr_Repanouserguid = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepAnoUserSDRoleId" , Order = 28 )]
      public  string gxTpr_Repanousersdroleid
      {
         get {
            // RepAnoUserSDRoleId uses a 12-character field before the leading padding is trimmed.
            // For example, 100200300 is sent as "100200300".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repanousersdroleid), 12, 0)) ;
         }

         set {
            // The value is parsed into a long rather than an int, matching the wider field the
            // getter uses, and any fraction is dropped.
            sdt.gxTpr_Repanousersdroleid = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepDefRoleId" , Order = 29 )]
      public  string gxTpr_Repdefroleid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefroleid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Repdefroleid = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepDefSecPolId" , Order = 30 )]
      public  string gxTpr_Repdefsecpolid
      {
         get {
            // RepDefSecPolId goes back to the 9-character field and an int, unlike the two role
            // ids above.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefsecpolid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Repdefsecpolid = (int)(NumberUtil.Val( value, ".")) ;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqPwd" , Order = 31 )]
      public  bool gxTpr_Repuserreqpwd
      {
         get {
            return sdt.gxTpr_Repuserreqpwd ;
         }

         set {
            sdt.gxTpr_Repuserreqpwd = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqEmail" , Order = 32 )]
      public  bool gxTpr_Repuserreqemail
      {
         get {
            return sdt.gxTpr_Repuserreqemail ;
         }

         set {
            sdt.gxTpr_Repuserreqemail = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqFirstName" , Order = 33 )]
      public  bool gxTpr_Repuserreqfirstname
      {
         get {
            return sdt.gxTpr_Repuserreqfirstname ;
         }

         set {
            sdt.gxTpr_Repuserreqfirstname = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqLastName" , Order = 34 )]
      public  bool gxTpr_Repuserreqlastname
      {
         get {
            return sdt.gxTpr_Repuserreqlastname ;
         }

         set {
            sdt.gxTpr_Repuserreqlastname = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqBir" , Order = 35 )]
      public  bool gxTpr_Repuserreqbir
      {
         get {
            return sdt.gxTpr_Repuserreqbir ;
         }

         set {
            sdt.gxTpr_Repuserreqbir = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqGen" , Order = 36 )]
      public  bool gxTpr_Repuserreqgen
      {
         get {
            return sdt.gxTpr_Repuserreqgen ;
         }

         set {
            sdt.gxTpr_Repuserreqgen = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqPhone" , Order = 37 )]
      public  bool gxTpr_Repuserreqphone
      {
         get {
            return sdt.gxTpr_Repuserreqphone ;
         }

         set {
            sdt.gxTpr_Repuserreqphone = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqAddress" , Order = 38 )]
      public  bool gxTpr_Repuserreqaddress
      {
         get {
            return sdt.gxTpr_Repuserreqaddress ;
         }

         set {
            sdt.gxTpr_Repuserreqaddress = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqCity" , Order = 39 )]
      public  bool gxTpr_Repuserreqcity
      {
         get {
            return sdt.gxTpr_Repuserreqcity ;
         }

         set {
            sdt.gxTpr_Repuserreqcity = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqState" , Order = 40 )]
      public  bool gxTpr_Repuserreqstate
      {
         get {
            return sdt.gxTpr_Repuserreqstate ;
         }

         set {
            sdt.gxTpr_Repuserreqstate = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqCountry" , Order = 41 )]
      public  bool gxTpr_Repuserreqcountry
      {
         get {
            return sdt.gxTpr_Repuserreqcountry ;
         }

         set {
            sdt.gxTpr_Repuserreqcountry = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqPostCode" , Order = 42 )]
      public  bool gxTpr_Repuserreqpostcode
      {
         get {
            return sdt.gxTpr_Repuserreqpostcode ;
         }

         set {
            sdt.gxTpr_Repuserreqpostcode = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqLng" , Order = 43 )]
      public  bool gxTpr_Repuserreqlng
      {
         get {
            return sdt.gxTpr_Repuserreqlng ;
         }

         set {
            sdt.gxTpr_Repuserreqlng = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqTimeZone" , Order = 44 )]
      public  bool gxTpr_Repuserreqtimezone
      {
         get {
            return sdt.gxTpr_Repuserreqtimezone ;
         }

         set {
            sdt.gxTpr_Repuserreqtimezone = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUserReqPhoto" , Order = 45 )]
      public  bool gxTpr_Repuserreqphoto
      {
         get {
            return sdt.gxTpr_Repuserreqphoto ;
         }

         set {
            sdt.gxTpr_Repuserreqphoto = value;
         }

      }

      /// <summary>
      /// The list members carry no GxSeudo attribute and use the nested wrapper types, so language
      /// entries are serialized with the Repository.Language contract.
      /// </summary>
      [ DataMember( Name = @"Lng" , Order = 46 )]
      public GxGenericCollection<SdtRepository_Language_RESTInterface> gxTpr_Lng
      {
         get {
            // Each read builds a fresh collection wrapper over the record's language list. Two
            // reads therefore return two distinct wrapper objects.
            return new GxGenericCollection<SdtRepository_Language_RESTInterface>(sdt.gxTpr_Lng) ;
         }

         set {
            // Writing does not replace the record's list reference. Instead, the incoming wrapper
            // loads its items into the existing list through LoadCollection, which needs sdt to
            // exist already, as checkSdt ensures.
            value.LoadCollection(sdt.gxTpr_Lng);
         }

      }

      [ DataMember( Name = @"Prop" , Order = 47 )]
      public GxGenericCollection<SdtRepository_Property_RESTInterface> gxTpr_Prop
      {
         get {
            return new GxGenericCollection<SdtRepository_Property_RESTInterface>(sdt.gxTpr_Prop) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Prop);
         }

      }

      [ DataMember( Name = @"Num" , Order = 48 )]
      public GxGenericCollection<SdtRepository_Numerator_RESTInterface> gxTpr_Num
      {
         get {
            // The numerator list follows the same pattern. Numerators sent by a client are built
            // through the numerator wrapper, with its string conversions of the last number and
            // the date.
            return new GxGenericCollection<SdtRepository_Numerator_RESTInterface>(sdt.gxTpr_Num) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Num);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepCreDate" , Order = 49 )]
      public  string gxTpr_Repcredate
      {
         get {
            // Creation and update dates are exchanged as strings. TToC2 formats them on read and
            // CToT2 parses them on write.
            return DateTimeUtil.TToC2( sdt.gxTpr_Repcredate) ;
         }

         set {
            sdt.gxTpr_Repcredate = DateTimeUtil.CToT2( value);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepCreUser" , Order = 50 )]
      public  string gxTpr_Repcreuser
      {
         get {
            // The creator and updater names are returned as stored, without the right trim applied
            // to the other text members.
            return sdt.gxTpr_Repcreuser ;
         }

         set {
            sdt.gxTpr_Repcreuser = value;
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUpdDate" , Order = 51 )]
      public  string gxTpr_Repupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Repupddate) ;
         }

         set {
            sdt.gxTpr_Repupddate = DateTimeUtil.CToT2( value);
         }

      }

      [ GxSeudo()]
      [DataMember( Name = @"RepUpdUser" , Order = 52 )]
      public  string gxTpr_Repupduser
      {
         get {
            return sdt.gxTpr_Repupduser ;
         }

         set {
            sdt.gxTpr_Repupduser = value;
         }

      }

      /// <summary>
      /// This is a typed view of the inherited Sdt slot, and every forwarding member goes through
      /// it. The cast throws InvalidCastException if a different type was stored there.
      /// </summary>
      public SdtRepository sdt
      {
         get {
            return (SdtRepository)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds the object without running a constructor, so sdt starts
      /// null. This hook runs before any member is read and creates an empty record, giving the
      /// setters and the LoadCollection calls a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRepository() ;
         }
      }

      /// <summary>
      /// Cached hash text. It stays null until the first read or until a value arrives from the
      /// client.
      /// </summary>
      string md5Hash;
      /// <summary>
      /// Order 112 is far above the record's highest member order of 52, so the hash element is
      /// written after everything else.
      /// </summary>
      [DataMember( Name = @"gx_md5_hash" , Order = 112 )]
      public string Hash
      {
        get
        {
            // The hash is computed only when StrCmp reports the cache equal to null. After that it
            // is reused, even if record fields change, because nothing here clears it.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
                md5Hash = getHash() ;
            }
            return md5Hash ;
        }

        set
        {
            // A hash received during deserialization is stored as is. The getter then returns it
            // instead of computing a new one.
            md5Hash = value ;
        }

      }

   }
}
