/*
 * Handles the response that comes back from an external authentication step, passed in as an
 * "&"-separated parameter string, and turns it into either a redirect or a JSON error reply. The
 * parameter is split, checked by the S111 step, and then given either to the remote-authentication
 * procedure (identity-provider mode, by an "auth" or "signout" value) or to the S131 step. Errors
 * from any stage gather in AV29Errors, which decides what gets logged, saved and sent back.
 * Session type 3 always answers with a redirect to a custom URL scheme that carries either tokens
 * or an error. Every other session type redirects to AV245RedirToURL or, if that is empty, writes
 * a 417 JSON error.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.Security.API {
/// <summary>
/// gamexternalauthenticationinput
/// </summary>
public partial class gamexternalauthenticationinput : GXProcedure
{
    /// <summary>
    /// Standalone constructor: builds its own context, loads the data stores and marks itself as
    /// the main program, so it does not depend on a caller's context.
    /// </summary>
    public gamexternalauthenticationinput( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Modern");
    }

    /// <summary>
    /// Nested constructor: shares the caller's context, so status messages, the HTTP response and
    /// data stores are the caller's own; IsMain stays false.
    /// </summary>
    public gamexternalauthenticationinput( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    /// <summary>
    /// Runs synchronously on this instance. The parameter is stored before initialize() so that
    /// executePrivate sees it.
    /// </summary>
    public void execute( string aP0_pResponse )
    {
      this.AV77pResponse = aP0_pResponse;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Runs the procedure in the background on a fresh instance. It copies the submit configuration
    /// from this context, queues the work on the thread pool with the current culture, and returns
    /// before that work finishes.
    /// </summary>
    public void executeSubmit( string aP0_pResponse )
    {
      gamexternalauthenticationinput objgamexternalauthenticationinput;
      objgamexternalauthenticationinput = new gamexternalauthenticationinput();
      objgamexternalauthenticationinput.AV77pResponse = aP0_pResponse;
      objgamexternalauthenticationinput.context.SetSubmitInitialConfig(context);
      objgamexternalauthenticationinput.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamexternalauthenticationinput);
    }

    /// <summary>
    /// Thread-pool entry point. stateInfo must be the instance queued by executeSubmit; any
    /// exception is written to the event log and then thrown again.
    /// </summary>
    void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((gamexternalauthenticationinput)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw;
      }
    }

    /// <summary>
    /// Main flow: parse and check the response, authenticate or sign out, record any errors, and
    /// then choose the reply by session type. Early returns after S111 or S131 skip everything
    /// below, including the end trace.
    /// </summary>
    void executePrivate( )
    {
      // The start trace is governed by the general settings. Later traces check
      // AV22CacheRepository.Enabletracing instead, so the two can differ.
      new gamgetgamgeneralsetting(context ).execute( out  AV239GAMGeneralSettingSDT) ;
      if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationInput ====== START ---") ;
         // Writes the raw response parameter to the status trace, delimited by colons so that
         // blanks at either end can be seen.
         context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Parm...:" + AV77pResponse + ":") ;
         context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput FromURL:" + StringUtil.Trim( AV152HTTPRequest.BaseURL) + AV152HTTPRequest.ScriptName) ;
      }
      AV59Response = AV77pResponse;
      AV242GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
      // Resets the per-run state, so nothing from an earlier run of the same instance can leak
      // into this one.
      AV205UserEvent = "";
      AV177UserGUID = "";
      AV49Now = DateTimeUtil.Now( context);
      AV101ValidRequiredData = false;
      AV97UserDataReqComplete = true;
      AV137isImpersonate = false;
      AV204isUpdateRoles = false;
      AV222isOauthError = false;
      AV61ServerCaller = StringUtil.Trim( AV58Request.BaseURL);
      // Calls the web-session error routine with mode "rem", passing AV31ErrorsWS by reference,
      // before any parsing starts.
      new gamwebsessionerrorapi(context ).execute( "rem", ref  AV31ErrorsWS) ;
      // Splits the response on "&". For example, "x=auth&state=abc" gives two items, while "abc"
      // gives one.
      AV127aParameters = GxRegex.Split(AV59Response,"&");
      // A response with no "&" yields one item at most, which is too few. It records error 88,
      // whose text comes from the GAM error-message domain.
      if ( AV127aParameters.Count <= 1 )
      {
         AV27Error = new SdtErrorSDT(context);
         AV27Error.gxTpr_Code = 88;
         AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
         AV29Errors.Add(AV27Error, 0);
      }
      else
      {
         // S111 runs only when there are at least two parameters. If it sets returnInSub, the
         // procedure cleans up and stops here, and no reply is built.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // The default target is the FromURL of the login parameters. The session-type-3 branch
         // replaces it later.
         AV38GoToURL = AV226LoginTmpPar.gxTpr_Fromurl;
      }
      // Any error so far means no authentication is tried. The errors are only logged under the
      // program name and then carried on to be saved and reported.
      if ( AV29Errors.Count > 0 )
      {
         new gamgenerategenerallog(context ).execute(  AV251Pgmname,  context.GetMessage( "Errors:", "")+AV29Errors.ToJSonString(false)) ;
      }
      else
      {
         if ( AV220isIdentityProvider )
         {
            // Takes the first parameter and splits it on "=". For "x=auth&state=abc", the first
            // item is "x=auth", and item 2 of its split is "auth". Collections here are read from
            // index 1.
            AV74VarReg = GxRegex.Split(AV127aParameters.GetString(1),"=");
            AV157OAuthValue = AV74VarReg.GetString(2);
            if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
            {
               // Mode 2 handles the "auth" value and mode 4 handles "signout". The login
               // parameters, the input SDT, the user and the session are passed by reference and
               // may change. AV29Errors is an out parameter, so the callee's collection replaces
               // this one.
               new gamexternalauthenticationgamremote(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
            {
               // Any value other than "auth" or "signout" calls nothing. AV245RedirToURL then
               // stays empty, which leads to error 90 below unless the session type is 3.
               new gamexternalauthenticationgamremote(context ).execute(  4,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
            }
         }
         else
         {
            // Path for when this is not acting as identity provider. A returnInSub set by S131
            // ends the run at once, just as after S111.
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
      }
      if ( AV29Errors.Count > 0 )
      {
         // Saves every collected error to the repository before the reply is built, whichever
         // branch answers.
         new gamsaverepositoryerror(context ).execute(  AV29Errors) ;
      }
      // Session type 3 always answers with a redirect to a custom URL scheme, success or failure,
      // and never with a JSON body.
      if ( AV91SessionType == 3 )
      {
         AV233redirect_urlscheme = AV226LoginTmpPar.gxTpr_Redirect_urlscheme;
         // The test trims the scheme first, so a blank or all-space scheme also falls back to
         // "gxgam".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV233redirect_urlscheme)) )
         {
            AV233redirect_urlscheme = "gxgam";
         }
         AV38GoToURL = AV233redirect_urlscheme+"://www.genexus.com/gam/authorize?";
         if ( AV29Errors.Count > 0 )
         {
            // Only the first error is reported. Each "+" in its message becomes "%20" before it
            // goes into the query string.
            AV28ErrorDsc = StringUtil.StringReplace( ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message, "+", "%20");
            // Str(code, 12, 0) formats the code to width 12 with no decimals, and Trim removes the
            // padding. Code 88 becomes "error_code=88&error_message=…".
            AV38GoToURL = AV38GoToURL+"error_code="+StringUtil.Trim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code), 12, 0))+"&error_message="+StringUtil.Trim( AV28ErrorDsc);
         }
         else
         {
            // On success the URL carries the session's access token, refresh token and user GUID,
            // each trimmed.
            AV38GoToURL = AV38GoToURL+"access_token="+StringUtil.Trim( AV62Session.gxTpr_Token)+"&refresh_token="+StringUtil.Trim( AV62Session.gxTpr_Refreshtoken)+"&user_guid="+StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid);
         }
         // A non-blank "avoid_redirect" request header means the redirect is not performed here.
         // The URL is only exposed through a header.
         AV132AvoidRedirect = AV58Request.GetHeader( context.GetMessage( "avoid_redirect", ""));
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( AV29Errors.Count > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Redirect OAuth:"+AV38GoToURL);
            }
            else
            {
               // The success trace replaces both tokens with "***", so secrets stay out of the
               // status log while the user GUID is still shown.
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Redirect OAuth:"+AV233redirect_urlscheme+"://www.genexus.com/gam/authorize?access_token=***&refresh_token=***&user_guid="+StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid));
            }
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV132AvoidRedirect)) )
         {
            // Redirects by default. Setting wjLocDisableFrm to 0 after CallWebObject follows the
            // same pattern as the redirect below.
            CallWebObject(AV38GoToURL);
            context.wjLocDisableFrm = 0;
         }
         else if ( ! context.isAjaxRequest( ) )
         {
            // With "avoid_redirect" present, a non-AJAX request gets the URL in a Location header.
            // An AJAX request gets neither a redirect nor this header.
            AV133HttpResponse.AppendHeader( context.GetMessage( "Location", ""), AV38GoToURL);
         }
      }
      else
      {
         // Other session types redirect to the URL the remote-authentication call returned, if it
         // returned one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) )
         {
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &RedirToURL OK:"+AV245RedirToURL);
            }
            CallWebObject(AV245RedirToURL);
            context.wjLocDisableFrm = 0;
         }
         else
         {
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &RedirToURL is Empty !!!");
            }
            // If no error explains the empty redirect URL, error 90 is added. This also makes sure
            // Item(1) exists for the reads below.
            if ( AV29Errors.Count == 0 )
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 90;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
            // Builds the JSON error body from the first error only. Any further errors appear only
            // in the log, the repository and the trace.
            AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
            AV143GAMRemoteError.gxTpr_Error_code = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code;
            AV143GAMRemoteError.gxTpr_Error_message = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message;
            AV225jsonResponse = AV143GAMRemoteError.ToJSonString(false);
            // Answers with HTTP 417 and the error JSON, so callers get a status plus a
            // machine-readable error_code and error_message.
            AV235StatusCode = 417;
            AV236StatusDsc = AV143GAMRemoteError.gxTpr_Error_message;
            AV133HttpResponse.Response.StatusCode = (int)(AV235StatusCode);
            if ( ! context.isAjaxRequest( ) )
            {
               // The Content-Type header is added only for non-AJAX requests. The JSON body is
               // written in both cases.
               AV133HttpResponse.AppendHeader( context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
            }
            AV133HttpResponse.AddString(AV225jsonResponse);
         }
      }
      // The end trace dumps the whole error collection as JSON. It runs only when neither S111 nor
      // S131 returned early.
      if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Errors.:"+AV29Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationInput ====== END !!!") ;
      }
      cleanup();
   }

   /// <summary>
   /// Selects the reply form. Only the value 3 takes the custom-scheme redirect branch.
   /// </summary>
   private short AV91SessionType ;
   private short AV235StatusCode ;
   private short AV154i ;
   private short AV253GXLvl805 ;
   private short AV254GXLvl865 ;
   private short AV255GXLvl915 ;
   private short AV257GXLvl953 ;
   private short AV260GXLvl1013 ;
   private short AV262GXLvl1048 ;
   private short AV269GXLvl1514 ;
   private short AV202CountRolesNEW ;
   private short AV201CountRolesOLD ;
   private int AV252GXV1 ;
   private int A1RepId ;
   private int AV266GXV2 ;
   private int AV267GXV3 ;
   private int AV268GXV4 ;
   private int GX_INS145 ;
   private int AV271GXV5 ;
   private int GX_INS146 ;
   private int AV272GXV6 ;
   private long AV142ErrorCode ;
   private long A131AppId ;
   private long AV155MainRoleId ;
   private long A2RoleId ;
   private long A78UserMemRoleRoleId ;
   private string AV205UserEvent ;
   private string AV177UserGUID ;
   private string AV251Pgmname ;
   private string AV157OAuthValue ;
   private string AV28ErrorDsc ;
   private string AV132AvoidRedirect ;
   private string AV236StatusDsc ;
   private string AV104Text ;
   private string AV190AppCliEncKey ;
   private string AV216GAMConnectionName ;
   private string AV136AuthenticationTypeName ;
   private string AV215EventOutput ;
   private string scmdbuf ;
   private string A286UserGUID ;
   private string A437UserNameSpace ;
   private string A358UserAutTypeName ;
   private string A43UserFirstName ;
   private string A44UserLastName ;
   private string A45UserGender ;
   private string A509UserPostCode ;
   private string A510CountryId ;
   private string A518UserLng ;
   private string A512UserTimeZone ;
   private string A513UserPhone ;
   private string A514UserAddress ;
   private string A515UserAddress2 ;
   private string A516UserCity ;
   private string A517UserState ;
   private string A1042UserDataReqCompleteKey ;
   private string AV99UserDataReqCompleteKey ;
   private string AV179ExistUserGUID ;
   private string GXt_char2 ;
   private string A68UserAttId ;
   private string Gx_emsg ;
   private string A72UserAttMVId ;
   private string AV77pResponse ;
   private string AV59Response ;
   private string AV61ServerCaller ;
   private string AV38GoToURL ;
   private string AV245RedirToURL ;
   private string AV233redirect_urlscheme ;
   private string AV225jsonResponse ;
   private string AV159ResponseEnc ;
   private string A40UserName ;
   private string A42UserExtId ;
   private string A41UserEMail ;
   private string A1036UserURLImage ;
   private string A1037UserURLProf ;
   private string A943UserUpdUser ;
   private string A724UserLogin ;
   private string A71UserAttVal ;
   private string A73UserAttMVVal ;
   private string AV160Role_Txt ;
   private string AV161RoleExtId ;
   private string A3RoleExtId ;
   private DateTime AV49Now ;
   private DateTime A873AppCliRevoked ;
   private DateTime A546UserBlkLastDate ;
   private DateTime A739UserDateLastAuth ;
   private DateTime A52UserDateLastChgPwd ;
   private DateTime A942UserUpdDate ;
   private DateTime A46UserBirthday ;
   private bool AV101ValidRequiredData ;
   private bool AV97UserDataReqComplete ;
   private bool AV137isImpersonate ;
   private bool AV204isUpdateRoles ;
   private bool AV222isOauthError ;
   /// <summary>
   /// Set by the S111 and S131 steps. executePrivate checks it right after each one to end the run
   /// early.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Chooses between the remote-authentication call and the S131 step. It is only read after S111
   /// has run.
   /// </summary>
   private bool AV220isIdentityProvider ;
   private bool AV187isOKAuthType ;
   private bool AV223isOK ;
   private bool AV219isGAMTokenStateOK ;
   private bool AV243isValidAuthType ;
   private bool AV246isUserEventOK ;
   private bool AV247isRoleEventOK ;
   private bool AV206isEventOK ;
   private bool n873AppCliRevoked ;
   private bool A1029AppCliAccessUniqueByUser ;
   private bool OV8AppCliAccessUniqueByUser ;
   private bool AV8AppCliAccessUniqueByUser ;
   private bool AV42IsOKGrant ;
   private bool AV180IsErrorSafeToCommit ;
   private bool AV100UserExist ;
   private bool A1040UserIsDevice ;
   private bool A39UserIsDlt ;
   private bool n42UserExtId ;
   private bool A59UserIsBlk ;
   private bool n546UserBlkLastDate ;
   private bool n739UserDateLastAuth ;
   private bool n43UserFirstName ;
   private bool n44UserLastName ;
   private bool n46UserBirthday ;
   private bool n1036UserURLImage ;
   private bool n1037UserURLProf ;
   private bool n509UserPostCode ;
   private bool n510CountryId ;
   private bool n518UserLng ;
   private bool n512UserTimeZone ;
   private bool n513UserPhone ;
   private bool n514UserAddress ;
   private bool n515UserAddress2 ;
   private bool n516UserCity ;
   private bool n517UserState ;
   private bool A1041UserDataReqComplete ;
   private bool n1042UserDataReqCompleteKey ;
   private bool A53UserIsAct ;
   private bool A57UserNotChgPwd ;
   private bool A56UserChgPwdNexLog ;
   private bool A58UserPwdNevExp ;
   private bool n52UserDateLastChgPwd ;
   private bool n943UserUpdUser ;
   private bool n942UserUpdDate ;
   private bool OV94UserIsBlk ;
   private bool AV94UserIsBlk ;
   private bool AV64StatusBC ;
   private bool AV178Exist ;
   private bool A70UserAttIsMV ;
   private bool n71UserAttVal ;
   private bool n73UserAttMVVal ;
   private bool AV148HasMainRole ;
   private bool GXt_boolean3 ;
   private bool n3RoleExtId ;
   /// <summary>
   /// Items of the "&amp;" split of the response. Fewer than two items means error 88.
   /// </summary>
   private GxSimpleCollection<string> AV127aParameters ;
   /// <summary>
   /// Items of the "=" split of the first parameter. Item 2 holds the value tested against "auth"
   /// and "signout".
   /// </summary>
   private GxSimpleCollection<string> AV74VarReg ;
   private GxSimpleCollection<string> GXt_objcol_char1 ;
   private GxSimpleCollection<string> AV138aParametersEnc ;
   private GxSimpleCollection<string> AV207Users ;
   private GXBaseCollection<SdtErrorSDT> AV31ErrorsWS ;
   /// <summary>
   /// The single error list behind every decision: logging at the check, saving to the repository,
   /// the redirect's error_code and error_message, and the 417 JSON body. Only Item(1) is ever put
   /// into a reply.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV29Errors ;
   private GXBaseCollection<SdtErrorSDT> AV30Errors2 ;
   private GXBaseCollection<SdtErrorSDT> AV106ErrorsSes ;
   private GXBaseCollection<SdtErrorSDT> AV102ErrorsSecPol ;
   private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV48Messages ;
   private IDataStoreProvider pr_default ;
   private long[] P00AF2_A131AppId ;
   private int[] P00AF2_A1RepId ;
   private DateTime[] P00AF2_A873AppCliRevoked ;
   private bool[] P00AF2_n873AppCliRevoked ;
   private bool[] P00AF2_A1029AppCliAccessUniqueByUser ;
   private string[] P00AF3_A286UserGUID ;
   private string[] P00AF3_A40UserName ;
   private string[] P00AF3_A437UserNameSpace ;
   private string[] P00AF3_A358UserAutTypeName ;
   private string[] P00AF4_A40UserName ;
   private bool[] P00AF4_A1040UserIsDevice ;
   private bool[] P00AF4_A39UserIsDlt ;
   private string[] P00AF4_A42UserExtId ;
   private bool[] P00AF4_n42UserExtId ;
   private string[] P00AF4_A358UserAutTypeName ;
   private string[] P00AF4_A437UserNameSpace ;
   private string[] P00AF4_A286UserGUID ;
   private string[] P00AF5_A40UserName ;
   private bool[] P00AF5_A1040UserIsDevice ;
   private bool[] P00AF5_A39UserIsDlt ;
   private string[] P00AF5_A42UserExtId ;
   private bool[] P00AF5_n42UserExtId ;
   private string[] P00AF5_A358UserAutTypeName ;
   private string[] P00AF5_A437UserNameSpace ;
   private string[] P00AF5_A286UserGUID ;
   private string[] P00AF6_A40UserName ;
   private bool[] P00AF6_A1040UserIsDevice ;
   private bool[] P00AF6_A39UserIsDlt ;
   private string[] P00AF6_A41UserEMail ;
   private string[] P00AF6_A358UserAutTypeName ;
   private string[] P00AF6_A437UserNameSpace ;
   private string[] P00AF6_A286UserGUID ;
   private string[] P00AF7_A40UserName ;
   private bool[] P00AF7_A1040UserIsDevice ;
   private bool[] P00AF7_A39UserIsDlt ;
   private string[] P00AF7_A41UserEMail ;
   private string[] P00AF7_A358UserAutTypeName ;
   private string[] P00AF7_A437UserNameSpace ;
   private string[] P00AF7_A286UserGUID ;
   private bool[] P00AF8_A1040UserIsDevice ;
   private bool[] P00AF8_A39UserIsDlt ;
   private string[] P00AF8_A40UserName ;
   private string[] P00AF8_A358UserAutTypeName ;
   private string[] P00AF8_A437UserNameSpace ;
   private string[] P00AF8_A286UserGUID ;
   private string[] P00AF9_A40UserName ;
   private bool[] P00AF9_A1040UserIsDevice ;
   private bool[] P00AF9_A39UserIsDlt ;
   private string[] P00AF9_A42UserExtId ;
   private bool[] P00AF9_n42UserExtId ;
   private string[] P00AF9_A358UserAutTypeName ;
   private string[] P00AF9_A437UserNameSpace ;
   private string[] P00AF9_A286UserGUID ;
   private string[] P00AF10_A40UserName ;
   private bool[] P00AF10_A1040UserIsDevice ;
   private bool[] P00AF10_A39UserIsDlt ;
   private string[] P00AF10_A42UserExtId ;
   private bool[] P00AF10_n42UserExtId ;
   private string[] P00AF10_A358UserAutTypeName ;
   private string[] P00AF10_A437UserNameSpace ;
   private string[] P00AF10_A286UserGUID ;
   private string[] P00AF11_A40UserName ;
   private bool[] P00AF11_A1040UserIsDevice ;
   private bool[] P00AF11_A39UserIsDlt ;
   private string[] P00AF11_A41UserEMail ;
   private string[] P00AF11_A358UserAutTypeName ;
   private string[] P00AF11_A437UserNameSpace ;
   private string[] P00AF11_A286UserGUID ;
   private string[] P00AF12_A40UserName ;
   private bool[] P00AF12_A1040UserIsDevice ;
   private bool[] P00AF12_A39UserIsDlt ;
   private string[] P00AF12_A41UserEMail ;
   private string[] P00AF12_A358UserAutTypeName ;
   private string[] P00AF12_A437UserNameSpace ;
   private string[] P00AF12_A286UserGUID ;
   private bool[] P00AF13_A1040UserIsDevice ;
   private bool[] P00AF13_A39UserIsDlt ;
   private string[] P00AF13_A40UserName ;
   private string[] P00AF13_A358UserAutTypeName ;
   private string[] P00AF13_A437UserNameSpace ;
   private string[] P00AF13_A286UserGUID ;
   private string[] P00AF14_A286UserGUID ;
   private bool[] P00AF14_A59UserIsBlk ;
   private DateTime[] P00AF14_A546UserBlkLastDate ;
   private bool[] P00AF14_n546UserBlkLastDate ;
   private DateTime[] P00AF14_A739UserDateLastAuth ;
   private bool[] P00AF14_n739UserDateLastAuth ;
   private string[] P00AF14_A41UserEMail ;
   private string[] P00AF14_A42UserExtId ;
   private bool[] P00AF14_n42UserExtId ;
   private string[] P00AF14_A43UserFirstName ;
   private bool[] P00AF14_n43UserFirstName ;
   private string[] P00AF14_A44UserLastName ;
   private bool[] P00AF14_n44UserLastName ;
   private DateTime[] P00AF14_A46UserBirthday ;
   private bool[] P00AF14_n46UserBirthday ;
   private string[] P00AF14_A45UserGender ;
   private string[] P00AF14_A1036UserURLImage ;
   private bool[] P00AF14_n1036UserURLImage ;
   private string[] P00AF14_A1037UserURLProf ;
   private bool[] P00AF14_n1037UserURLProf ;
   private string[] P00AF14_A509UserPostCode ;
   private bool[] P00AF14_n509UserPostCode ;
   private string[] P00AF14_A510CountryId ;
   private bool[] P00AF14_n510CountryId ;
   private string[] P00AF14_A518UserLng ;
   private bool[] P00AF14_n518UserLng ;
   private string[] P00AF14_A512UserTimeZone ;
   private bool[] P00AF14_n512UserTimeZone ;
   private string[] P00AF14_A513UserPhone ;
   private bool[] P00AF14_n513UserPhone ;
   private string[] P00AF14_A514UserAddress ;
   private bool[] P00AF14_n514UserAddress ;
   private string[] P00AF14_A515UserAddress2 ;
   private bool[] P00AF14_n515UserAddress2 ;
   private string[] P00AF14_A516UserCity ;
   private bool[] P00AF14_n516UserCity ;
   private string[] P00AF14_A517UserState ;
   private bool[] P00AF14_n517UserState ;
   private bool[] P00AF14_A1041UserDataReqComplete ;
   private string[] P00AF14_A1042UserDataReqCompleteKey ;
   private bool[] P00AF14_n1042UserDataReqCompleteKey ;
   private bool[] P00AF14_A39UserIsDlt ;
   private bool[] P00AF14_A53UserIsAct ;
   private bool[] P00AF14_A1040UserIsDevice ;
   private bool[] P00AF14_A57UserNotChgPwd ;
   private bool[] P00AF14_A56UserChgPwdNexLog ;
   private bool[] P00AF14_A58UserPwdNevExp ;
   private DateTime[] P00AF14_A52UserDateLastChgPwd ;
   private bool[] P00AF14_n52UserDateLastChgPwd ;
   private string[] P00AF14_A943UserUpdUser ;
   private bool[] P00AF14_n943UserUpdUser ;
   private DateTime[] P00AF14_A942UserUpdDate ;
   private bool[] P00AF14_n942UserUpdDate ;
   private string[] P00AF14_A40UserName ;
   private string[] P00AF14_A358UserAutTypeName ;
   private string[] P00AF14_A437UserNameSpace ;
   private IGxDataStore dsGAM ;
   private string[] P00AF18_A68UserAttId ;
   private string[] P00AF18_A286UserGUID ;
   private string[] P00AF17_A68UserAttId ;
   private string[] P00AF17_A286UserGUID ;
   private bool[] P00AF17_A70UserAttIsMV ;
   private string[] P00AF17_A71UserAttVal ;
   private bool[] P00AF17_n71UserAttVal ;
   private bool[] P00AF23_A1040UserIsDevice ;
   private string[] P00AF23_A286UserGUID ;
   private string[] P00AF24_A3RoleExtId ;
   private bool[] P00AF24_n3RoleExtId ;
   private int[] P00AF24_A1RepId ;
   private long[] P00AF24_A2RoleId ;
   private long[] P00AF26_A78UserMemRoleRoleId ;
   private string[] P00AF26_A286UserGUID ;
   private int[] P00AF26_A1RepId ;
   private string[] P00AF25_A286UserGUID ;
   private int[] P00AF25_A1RepId ;
   private long[] P00AF25_A78UserMemRoleRoleId ;
   private GxHttpRequest AV152HTTPRequest ;
   private SdtApplicationSDT AV241Application ;
   /// <summary>
   /// Its Enabletracing value governs every trace after the start. It is also handed to the
   /// remote-authentication call.
   /// </summary>
   private SdtCacheRepository AV22CacheRepository ;
   private SdtCacheRepository_Authentication AV19AuthenticationType ;
   private SdtErrorSDT AV27Error ;
   private SdtExecuteEventSubscriptions_IN AV200ExecuteEventSubscriptions_IN ;
   private SdtGAMExternalAuthenticatinInputSDT AV242GAMExternalAuthenticatinInputSDT ;
   private SdtGAMExternalAuthenticationOutputSDT AV248GAMExternalAuthenticationOutput ;
   private SdtGAMGeneralSettingSDT AV239GAMGeneralSettingSDT ;
   private SdtGAMGAMRemoteErrorSDT AV143GAMRemoteError ;
   private SdtRemoteUserInfoSDT AV217GAMRemoteUserInfo ;
   private SdtUserAttributeSDT AV165UserAttribute ;
   private SdtUserAttributeSDT_MultiValue AV166UserAttributeMV ;
   private GxHttpRequest AV58Request ;
   /// <summary>
   /// Passed by reference to the remote-authentication call. It supplies the FromURL default target
   /// and the redirect URL scheme.
   /// </summary>
   private SdtLoginTmpParSDT AV226LoginTmpPar ;
   /// <summary>
   /// The response object used for the Location header, the 417 status, the Content-Type header and
   /// the JSON body.
   /// </summary>
   private GxHttpResponse AV133HttpResponse ;
   private GeneXus.Utils.SdtMessages_Message AV47Message ;
   private SdtSecurityPolicySDT AV87SecurityPolicy ;
   /// <summary>
   /// Filled by reference by the remote-authentication call. Its token, refresh token and user GUID
   /// go into the session-type-3 success URL.
   /// </summary>
   private SdtSessionSDT AV62Session ;
   private SdtUserSDT AV69User ;
   private SdtAPISessionParSDT AV63SessionPar ;
   private SdtUser AV70UserBC ;
   private SdtUserMemRole AV168UserMemRoleBC ;
   private SdtUserRepository AV72UserRepBC ;
   private SdtValidCreateGrantAccessParSDT AV134ValidCreateGrantAccessParSDT ;
   private SdtValidRequiredDataParSDT AV237ValidRequiredDataPar ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_gam ;
}
}
