/*
 * Assembles OpenID Connect ID-token claims for an application and session and signs them as an
 * RS256 JWT. It picks one of two configured key pairs, expands and validates the session scope,
 * and fills a payload with issuer, audience (client id), optional subject, and issued-at and
 * expiry times. It then copies the user profile fields into an OpenID Connect user object, adding
 * a nonce, authorized party and key id. The user JSON and a header JSON are passed to createjwt
 * together with the chosen private key. Callers must go through execute or executeUdp, which load
 * the inputs and run initialize before ExecutePrivate.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Mail;

using System.Data.Common;
using GeneXus.Core.genexus.common;
using GeneXus.Security.Gam.Util;

namespace GeneXus.Security.API {
public class idtokengenerator : GXProcedure
{
   /// <summary>
   /// Creates its own context and loads data stores; IsMain = true makes cleanup close its
   /// connections.
   /// </summary>
   public idtokengenerator( )
   {
      context = (IGxContext)new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   public idtokengenerator( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Stores all inputs in fields and sets the outputs to "" and false before running. The outputs
   /// are copied back from those fields after ExecutePrivate.
   /// </summary>
   public void execute( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                        SdtCacheRepository aP1_CacheRepository ,
                        string aP2_OAuthType ,
                        SdtSessionSDT aP3_Session ,
                        string aP4_AppUserGUID ,
                        SdtApplicationSDT aP5_Application ,
                        out string aP6_IDToken ,
                        out bool aP7_IsOK )
   {
      this.AV38GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
      this.AV12CacheRepository = aP1_CacheRepository;
      this.AV42OAuthType = aP2_OAuthType;
      this.AV34Session = aP3_Session;
      this.AV9AppUserGUID = aP4_AppUserGUID;
      this.AV8Application = aP5_Application;
      this.AV45IDToken = "" ;
      this.AV44IsOK = false ;
      initialize();
      ExecutePrivate();
      aP6_IDToken=this.AV45IDToken;
      aP7_IsOK=this.AV44IsOK;
   }

   /// <summary>
   /// Runs execute and returns the IsOK flag, with the token left in the aP6_IDToken field.
   /// </summary>
   public bool executeUdp( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                           SdtCacheRepository aP1_CacheRepository ,
                           string aP2_OAuthType ,
                           SdtSessionSDT aP3_Session ,
                           string aP4_AppUserGUID ,
                           SdtApplicationSDT aP5_Application ,
                           out string aP6_IDToken )
   {
      execute(aP0_GAMGeneralSettingSDT, aP1_CacheRepository, aP2_OAuthType, aP3_Session, aP4_AppUserGUID, aP5_Application, out aP6_IDToken, out aP7_IsOK);
      return AV44IsOK ;
   }

   public void executeSubmit( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                              SdtCacheRepository aP1_CacheRepository ,
                              string aP2_OAuthType ,
                              SdtSessionSDT aP3_Session ,
                              string aP4_AppUserGUID ,
                              SdtApplicationSDT aP5_Application ,
                              out string aP6_IDToken ,
                              out bool aP7_IsOK )
   {
      this.AV38GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
      this.AV12CacheRepository = aP1_CacheRepository;
      this.AV42OAuthType = aP2_OAuthType;
      this.AV34Session = aP3_Session;
      this.AV9AppUserGUID = aP4_AppUserGUID;
      this.AV8Application = aP5_Application;
      this.AV45IDToken = "" ;
      this.AV44IsOK = false ;
      SubmitImpl();
      aP6_IDToken=this.AV45IDToken;
      aP7_IsOK=this.AV44IsOK;
   }

   protected override void ExecutePrivate( )
   {
      AV25Now = GeneXus.Utils.DateTimeUtil.Now( context) ;
      AV41LatestGenerationKeys = DateTime.MinValue ;
      GXt_int1 = AV43KeyNum;
      // The general settings are passed by ref, so the call may change them before the key fields
      // are read below. The key number it returns selects which configured key pair signs the
      // token.
      new gamgetvalidkeyopenidconnect(context ).execute( ref  AV38GAMGeneralSettingSDT,  AV12CacheRepository, out  GXt_int1) ;
      AV43KeyNum = GXt_int1;
      // Only the value 1 selects pair 1; 0, 2 or any other value falls through to pair 2. This
      // keeps the key id and private key from the same pair.
      if ( AV43KeyNum == 1 )
      {
         AV20KeyIdentifier = AV38GAMGeneralSettingSDT.gxTpr_Openidconnect.gxTpr_Keyidentifier1;
         AV39PrivateKey = AV38GAMGeneralSettingSDT.gxTpr_Openidconnect.gxTpr_Privatekey1;
      }
      else
      {
         AV20KeyIdentifier = AV38GAMGeneralSettingSDT.gxTpr_Openidconnect.gxTpr_Keyidentifier2;
         AV39PrivateKey = AV38GAMGeneralSettingSDT.gxTpr_Openidconnect.gxTpr_Privatekey2;
      }
      // The requested session scope is first expanded and then passed by ref to the validator,
      // which may rewrite AV31ScopeOUT and report problems in AV14Errors.
      new gamexpandscopefullcontrol(context ).execute(  AV12CacheRepository,  AV8Application,  AV42OAuthType,  AV34Session.gxTpr_Scope, out  AV31ScopeOUT) ;
      new gamapplicationvalidscopes(context ).execute(  AV12CacheRepository,  AV8Application,  AV42OAuthType, ref  AV31ScopeOUT, out  AV16GAMApplicationValidScopes_SDT, out  AV14Errors) ;
      AV19Issuer = AV38GAMGeneralSettingSDT.gxTpr_Openidconnect.gxTpr_Issuer;
      AV28pos = (short)(StringUtil.StringSearch( AV37URL, "//", 1));
      if ( AV28pos > 0 )
      {
         AV28pos = (short)(StringUtil.StringSearch( AV37URL, "/", AV28pos+2));
         if ( AV28pos == 0 )
         {
            AV19Issuer = StringUtil.Trim( AV37URL) + "/";
         }
         else
         {
            AV19Issuer = StringUtil.Substring( AV37URL, 1, AV28pos);
         }
      }
      else
      {
         new Core.genexus.common.SdtLog(context).error( StringUtil.Format( "Issuer is null", "", "", "", "", "", "", "", "", ""), AV46Pgmname);
      }
      // The application's client id serves as both the audience and, further down, the
      // authorized-party value.
      AV10Audience = AV8Application.gxTpr_Clientid;
      AV32SDTPayloadJWT = new SdtSDTPayloadJWT(context);
      AV32SDTPayloadJWT.gxTpr_Iss = AV19Issuer;
      AV32SDTPayloadJWT.gxTpr_Aud = AV10Audience;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AppUserGUID)) )
      {
         AV32SDTPayloadJWT.gxTpr_Sub = AV9AppUserGUID;
      }
      // The context is switched to UTC before the timestamps are made, so iat and exp are computed
      // from the same zone.
      context.SetTimeZone( "Etc/UTC");
      AV36UnixTime = new SdtGamUtilsEO(context).createunixtimestamp( AV25Now) ;
      AV32SDTPayloadJWT.gxTpr_Iat = AV36UnixTime;
      // The expiry is the issue time plus 10800 seconds (three hours). For example, an iat of
      // 1,000,000 gives an exp of 1,010,800.
      AV25Now = DateTimeUtil.TAdd( AV25Now, 10800);
      AV36UnixTime = new SdtGamUtilsEO(context).createunixtimestamp( AV25Now) ;
      AV32SDTPayloadJWT.gxTpr_Exp = AV36UnixTime;
      AV35SGAMOpenIDConnectUserSDT = new SdtGAMOpenIDConnectUserSDT(context);
      // The nonce is copied only when the session carries one, so an empty session nonce adds no
      // nonce value.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Session.gxTpr_Nonce)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Nonce = AV34Session.gxTpr_Nonce;
      }
      AV35SGAMOpenIDConnectUserSDT.gxTpr_Azp = AV10Audience;
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Email)) )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Guid)) )
         {
            AV27Oauth20UserInfoSDT.gxTpr_Email = AV27Oauth20UserInfoSDT.gxTpr_Guid + "@nomail.com";
         }
         else
         {
            AV27Oauth20UserInfoSDT.gxTpr_Email = AV27Oauth20UserInfoSDT.gxTpr_External_id + "@nomail.com";
         }
      }
      // The nickname falls back to the email. Because of the step above, that email is never empty
      // at this point.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Username)) )
      {
         AV23nickname = AV27Oauth20UserInfoSDT.gxTpr_Username;
      }
      else
      {
         AV23nickname = AV27Oauth20UserInfoSDT.gxTpr_Email;
      }
      AV35SGAMOpenIDConnectUserSDT.gxTpr_Nickname = AV23nickname;
      AV35SGAMOpenIDConnectUserSDT.gxTpr_Email = AV27Oauth20UserInfoSDT.gxTpr_Email;
      AV35SGAMOpenIDConnectUserSDT.gxTpr_Email_verified = AV27Oauth20UserInfoSDT.gxTpr_Verified_email;
      // The full name is built from the first and last names joined by a space. For example, "Ann"
      // and "Lee" give "Ann Lee", and only "Lee" gives "Lee". The name is set only when at least
      // one part exists.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_First_name)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Given_name = AV27Oauth20UserInfoSDT.gxTpr_First_name;
         AV15FullName = AV27Oauth20UserInfoSDT.gxTpr_First_name;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Last_name)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Family_name = AV27Oauth20UserInfoSDT.gxTpr_Last_name;
         AV15FullName = (String.IsNullOrEmpty(StringUtil.RTrim( AV15FullName)) ? AV27Oauth20UserInfoSDT.gxTpr_Last_name : AV15FullName + " " + AV27Oauth20UserInfoSDT.gxTpr_Last_name);
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15FullName)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Name = AV15FullName;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Url_profile)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Profile = AV27Oauth20UserInfoSDT.gxTpr_Url_profile;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Url_image)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Picture = AV27Oauth20UserInfoSDT.gxTpr_Url_image;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Gender)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Gender = StringUtil.Lower( AV27Oauth20UserInfoSDT.gxTpr_Gender);
      }
      // DateTime.MinValue marks a birthday as unset. Otherwise it is formatted as zero-padded
      // year/month/day, so 7 March 2001 becomes "2001/03/07".
      if ( ! ( DateTime.MinValue == AV27Oauth20UserInfoSDT.gxTpr_Birthday ) )
      {
         AV13Date = AV27Oauth20UserInfoSDT.gxTpr_Birthday;
         AV11BirtdayChar = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13Date)), 10, 0)), 4, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13Date)), 10, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13Date)), 10, 0)), 2, "0");
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Birthdate = AV11BirtdayChar;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Timezone)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Zoneinfo = AV27Oauth20UserInfoSDT.gxTpr_Timezone;
      }
      // Any phone number copied here is always marked as not verified.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Phone)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Phone_number = AV27Oauth20UserInfoSDT.gxTpr_Phone;
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Phone_number_verified = false;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Language)) )
      {
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Locale = AV27Oauth20UserInfoSDT.gxTpr_Language;
      }
      // If any one of the four address parts is present, all four are copied (including empty
      // ones) into the address object. That object is then attached to the user claims.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Address)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_City)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_State)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Post_code)) )
      {
         AV17GAMOpenIDConnectUserAddressSDT.gxTpr_Street_address = AV27Oauth20UserInfoSDT.gxTpr_Address;
         AV17GAMOpenIDConnectUserAddressSDT.gxTpr_Locality = AV27Oauth20UserInfoSDT.gxTpr_City;
         AV17GAMOpenIDConnectUserAddressSDT.gxTpr_Region = AV27Oauth20UserInfoSDT.gxTpr_State;
         AV17GAMOpenIDConnectUserAddressSDT.gxTpr_Postal_code = AV27Oauth20UserInfoSDT.gxTpr_Post_code;
         AV35SGAMOpenIDConnectUserSDT.gxTpr_Address = AV17GAMOpenIDConnectUserAddressSDT;
      }
      // The key id is written into the user claims, so it is part of the JSON that gets signed.
      AV35SGAMOpenIDConnectUserSDT.gxTpr_Kid = AV20KeyIdentifier;
      AV33SDTJWTHeader = new SdtSDTJWTHeader(context);
      // The header declares RS256, which matches the RSA private key from the chosen pair.
      AV33SDTJWTHeader.gxTpr_Alg = "RS256";
      AV33SDTJWTHeader.gxTpr_Typ = "JWT";
      // The JWT is produced from the selected private key, two empty arguments, the serialized
      // user claims as the body and the serialized header. The resulting string is stored on the
      // access-token object.
      AV18id_token = new SdtGamUtilsEO(context).createjwt( AV39PrivateKey, "", "", AV35SGAMOpenIDConnectUserSDT.ToJSonString(false, true), AV33SDTJWTHeader.ToJSonString(false, true));
      AV26Oauth20AccessTokenSDT.gxTpr_Id_token = AV18id_token;
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only for a context this instance created, and then exits.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Resets every working field and creates new SDT instances for each call, so no claims carry
   /// over from a previous run.
   /// </summary>
   public override void initialize( )
   {
      AV45IDToken = "";
      AV25Now = (DateTime)(DateTime.MinValue);
      AV41LatestGenerationKeys = (DateTime)(DateTime.MinValue);
      AV20KeyIdentifier = "";
      AV39PrivateKey = "";
      AV31ScopeOUT = "";
      AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
      AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV19Issuer = "";
      AV37URL = "";
      AV46Pgmname = "";
      AV10Audience = "";
      AV32SDTPayloadJWT = new SdtSDTPayloadJWT(context);
      AV35SGAMOpenIDConnectUserSDT = new SdtGAMOpenIDConnectUserSDT(context);
      AV27Oauth20UserInfoSDT = new SdtOAuth20UserInfoSDT(context);
      AV23nickname = "";
      AV15FullName = "";
      AV13Date = DateTime.MinValue;
      AV11BirtdayChar = "";
      AV17GAMOpenIDConnectUserAddressSDT = new SdtGAMOpenIDConnectUserAddressSDT(context);
      AV33SDTJWTHeader = new SdtSDTJWTHeader(context);
      AV18id_token = "";
      AV26Oauth20AccessTokenSDT = new SdtOAuth20AccessTokenSDT(context);
      AV46Pgmname = "IDTokenGenerator";
      AV46Pgmname = "IDTokenGenerator";
   }

   private short AV43KeyNum ;
   private short GXt_int1 ;
   private short AV28pos ;
   private long AV36UnixTime ;
   private string AV42OAuthType ;
   private string AV9AppUserGUID ;
   private string AV46Pgmname ;
   private DateTime AV25Now ;
   private DateTime AV41LatestGenerationKeys ;
   private DateTime AV13Date ;
   private bool AV44IsOK ;
   private string AV45IDToken ;
   private string AV20KeyIdentifier ;
   private string AV39PrivateKey ;
   private string AV31ScopeOUT ;
   private string AV19Issuer ;
   private string AV37URL ;
   private string AV10Audience ;
   private string AV23nickname ;
   private string AV15FullName ;
   private string AV11BirtdayChar ;
   private string AV18id_token ;
   private string aP6_IDToken ;
   private bool aP7_IsOK ;
   private SdtGAMGeneralSettingSDT AV38GAMGeneralSettingSDT ;
   private SdtCacheRepository AV12CacheRepository ;
   private SdtSessionSDT AV34Session ;
   private SdtApplicationSDT AV8Application ;
   private SdtGAMApplicationValidScopes_SDT AV16GAMApplicationValidScopes_SDT ;
   private GXBaseCollection<SdtErrorSDT> AV14Errors ;
   private SdtSDTPayloadJWT AV32SDTPayloadJWT ;
   private SdtGAMOpenIDConnectUserSDT AV35SGAMOpenIDConnectUserSDT ;
   private SdtOAuth20UserInfoSDT AV27Oauth20UserInfoSDT ;
   private SdtGAMOpenIDConnectUserAddressSDT AV17GAMOpenIDConnectUserAddressSDT ;
   private SdtSDTJWTHeader AV33SDTJWTHeader ;
   private SdtOAuth20AccessTokenSDT AV26Oauth20AccessTokenSDT ;
}

}
