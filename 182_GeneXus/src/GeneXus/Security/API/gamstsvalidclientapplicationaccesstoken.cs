/*
 * Checks a client application's access token against a remote STS server and, if the token holds
 * up, opens a local session for it. execute copies the parameters into fields and initialize
 * resets the working state. ExecutePrivate then posts the token to the server's QueryAccessToken
 * endpoint and turns each HTTP outcome into an error code. On a 200 response that carries a client
 * id, S111 matches the client id, finds the web application and the permissions named in the token
 * scope, and then calls the session API. Every step writes to one shared error collection, and
 * later steps check its count to decide whether to go on; cleanup closes cursors and, for a
 * standalone run, connections.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Http.Client ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public partial class gamstsvalidclientapplicationaccesstoken : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections this run opened.
      /// </summary>
      public gamstsvalidclientapplicationaccesstoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// false leaves closing connections to the caller.
      /// </summary>
      public gamstsvalidclientapplicationaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry. Inputs are copied into fields before initialize runs, and initialize
      /// builds fresh session and error objects, so the outputs hold only what this run produced.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_AccessToken ,
                           SdtApplicationSDT aP2_Application ,
                           out SdtSessionSDT aP3_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8AccessToken = aP1_AccessToken;
         this.AV10Application = aP2_Application;
         this.AV25Session = new SdtSessionSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_Session=this.AV25Session;
         aP4_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection comes back as the return value; the session
      /// still comes out through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_AccessToken ,
                                                       SdtApplicationSDT aP2_Application ,
                                                       out SdtSessionSDT aP3_Session )
      {
         execute(aP0_CacheRepository, aP1_AccessToken, aP2_Application, out aP3_Session, out aP4_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Submit variant: sets the same input and output fields as execute but hands the run to
      /// SubmitImpl instead of calling initialize and ExecutePrivate itself.
      /// </summary>
      public void  executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                  string aP1_AccessToken ,
                                  SdtApplicationSDT aP2_Application ,
                                  out SdtSessionSDT aP3_Session ,
                                  out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8AccessToken = aP1_AccessToken;
         this.AV10Application = aP2_Application;
         this.AV25Session = new SdtSessionSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Session=this.AV25Session;
         aP4_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Failures never throw here; each one adds an error to AV16Errors, so the caller must
      /// inspect the collection. The session output keeps its initialized state unless S111 reaches
      /// the session API.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSTSValidClientApplicationAccessToken ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV14CacheRepository.ToJSonString(false, true)) ;
            // The access token is traced as asterisks, so its value never appears in the trace.
            context.StatusMessage( "GAMTrace-Parm2:********") ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV10Application.ToJSonString(false, true)) ;
         }
         // Captured once per run; S111 adds the configured timeout to it to compute the external
         // expiry.
         AV20Now = DateTimeUtil.Now( context);
         // The remote check runs only when the STS protocol is enabled and the mode is exactly
         // fulltoken or checktoken; any other mode, including an empty one, falls through to error
         // 240.
         if ( AV10Application.gxTpr_Stsprotocolenable && ( ( StringUtil.StrCmp(AV10Application.gxTpr_Stsmode, "fulltoken") == 0 ) || ( StringUtil.StrCmp(AV10Application.gxTpr_Stsmode, "checktoken") == 0 ) ) )
         {
            // The server URL is trimmed so stray spaces do not end up in front of the appended
            // path.
            AV27StrCall = StringUtil.Trim( AV10Application.gxTpr_Stsserverurl)+"/oauth/QueryAccessToken";
            AV19httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            // The token travels in the OAUTH-TOKEN header; the form body carries only grant_type.
            AV19httpClient.AddHeader("OAUTH-TOKEN", AV8AccessToken);
            AV19httpClient.AddVariable("grant_type", "authorization_code");
            AV19httpClient.Execute("POST", AV27StrCall);
            // The raw body is kept for tracing and for parsing in whichever status branch applies.
            AV24ResultHttpC = AV19httpClient.ToString();
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMSTSValidClientApplicationAccessToken URL:"+StringUtil.Trim( AV27StrCall)) ;
               context.StatusMessage( "GAMTrace-GAMSTSValidClientApplicationAccessToken Response:"+StringUtil.Trim( AV24ResultHttpC)) ;
            }
            if ( AV19httpClient.StatusCode == 200 )
            {
               AV18GAMTokenQuerySDT.FromJSonString(AV24ResultHttpC, null);
               // A 200 response whose JSON has no client id is treated as an invalid token (error
               // 123) and never reaches S111.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV18GAMTokenQuerySDT.gxTpr_Client_id), "") != 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 123;
                  // Messages are looked up by error code in the error messages domain, so the code
                  // alone decides the text.
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                  AV16Errors.Add(AV15Error, 0);
               }
            }
            else if ( ( AV19httpClient.StatusCode == 400 ) || ( AV19httpClient.StatusCode == 500 ) )
            {
               // For 400 and 500 the body is read as an STS error object. If it carries no error
               // text, the generic code 89 is used; otherwise code 280, whose message is filled
               // with the called URL and the server's error text.
               AV17ErrorService.FromJSonString(AV24ResultHttpC, null);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV17ErrorService.gxTpr_Error), "") == 0 )
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 89;
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                  AV16Errors.Add(AV15Error, 0);
               }
               else
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 280;
                  AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV27StrCall, AV17ErrorService.gxTpr_Error, "", "", "", "", "", "", "");
                  AV16Errors.Add(AV15Error, 0);
               }
            }
            else
            {
               // Any other status is logged through the general log under this program's name,
               // together with the status code and the client's error code and description, and is
               // then reported as error 270.
               new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV34Pgmname,  context.GetMessage( "STS OAuth Error 1 - StatusCode:", "")+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0)+" - Error:"+StringUtil.Str( AV19httpClient.ErrCode, 10, 2)+"-"+StringUtil.Trim( AV19httpClient.ErrDescription)) ;
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 270;
               // The first two placeholders of message 270 get the status code as whole-number
               // text (e.g. 404 gives "404") and the trimmed error description.
               AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), StringUtil.Str( NumberUtil.Trunc( (decimal)(AV19httpClient.StatusCode), 0), 10, 0), StringUtil.Trim( AV19httpClient.ErrDescription), "", "", "", "", "", "", "");
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 240;
            // The text "STS Client" is substituted into the first placeholder of message 240.
            AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), "STS Client", "", "", "", "", "", "", "", "");
            AV16Errors.Add(AV15Error, 0);
         }
         // The closing trace shows the final session and errors, whichever branch produced them.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV25Session.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors.:"+AV16Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMSTSValidClientApplicationAccessToken ====== END !!!") ;
         }
         cleanup( );
      }

      /// <summary>
      /// Validates the token query result for this application and builds the session. Most failed
      /// checks add one error and skip the remaining steps. The scope loop can add both 152 and 60,
      /// because a malformed entry ends the loop before any entry has matched this application.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDATETOKEN' Routine */
         returnInSub = false;
         // The application's configured client id must equal the token's client_id exactly,
         // case-sensitive; otherwise error 236.
         if ( StringUtil.StrCmp(AV10Application.gxTpr_Clientid, AV18GAMTokenQuerySDT.gxTpr_Client_id) == 0 )
         {
            GXt_char1 = AV33AppGUID;
            // The web application is found by GUID in the cache repository; its Id and Name drive
            // the scope check and the permission lookup below.
            new GeneXus.Security.API.gamgetwebapplicationguid(context ).execute(  AV14CacheRepository, out  GXt_char1) ;
            AV33AppGUID = GXt_char1;
            GXt_SdtApplicationSDT2 = AV32WebApplication;
            new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute(  AV14CacheRepository, 0, AV33AppGUID, "", ref  GXt_SdtApplicationSDT2) ;
            AV32WebApplication = GXt_SdtApplicationSDT2;
            // An empty GUID on the returned data means no web application was found, reported as
            // error 39.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV32WebApplication.gxTpr_Guid), "") != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV18GAMTokenQuerySDT.gxTpr_Scope), "") != 0 )
               {
                  // The scope is split on '+', e.g. 'webapp.read+other.write' gives
                  // ['webapp.read', 'other.write'].
                  AV22PermissionCollection = GeneXus.Utils.GxRegex.Split(AV18GAMTokenQuerySDT.gxTpr_Scope,"[\\+]");
                  if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-&PermissionCollection:"+AV22PermissionCollection.ToJSonString(false)) ;
                  }
                  // Becomes true once any scope entry names this web application; if none does,
                  // the run ends with error 60.
                  AV30HasMyScope = false;
                  if ( AV22PermissionCollection.Count > 0 )
                  {
                     AV35GXV1 = 1;
                     // Collection items are 1-based, so the index runs from 1 to Count.
                     while ( AV35GXV1 <= AV22PermissionCollection.Count )
                     {
                        AV21Permission = ((string)AV22PermissionCollection.Item(AV35GXV1));
                        // Each entry must have the form application.permission: 'webapp.read'
                        // splits into ['webapp', 'read'], while 'read' or 'a.b.c' gives a count
                        // other than 2 and stops the loop with error 152.
                        AV23PermissionItem = GeneXus.Utils.GxRegex.Split(AV21Permission,"[\\.]");
                        if ( AV23PermissionItem.Count == 2 )
                        {
                           // Only entries whose application part equals the web application's
                           // name, with both sides trimmed and lowercased, are checked; e.g.
                           // 'WebApp' matches 'webapp'. Entries for other applications are passed
                           // over without error.
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV23PermissionItem.GetString(1))), StringUtil.Trim( StringUtil.Lower( AV32WebApplication.gxTpr_Name))) == 0 )
                           {
                              AV30HasMyScope = true;
                              AV31AppPrmName = AV23PermissionItem.GetString(2);
                              /* Using cursor P00KR2 */
                              pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV32WebApplication.gxTpr_Id, AV31AppPrmName});
                              // The cursor filters on repository id, web application id and
                              // permission name. The flag records whether a row came back; only
                              // the first row is read before the break, and the loop runs only
                              // while the status is not 101.
                              AV36GXLvl94 = 0;
                              while ( (pr_default.getStatus(0) != 101) )
                              {
                                 A599AppPrmName = P00KR2_A599AppPrmName[0];
                                 A131AppId = P00KR2_A131AppId[0];
                                 A1RepId = P00KR2_A1RepId[0];
                                 A596AppPrmGUID = P00KR2_A596AppPrmGUID[0];
                                 AV36GXLvl94 = 1;
                                 /* Exiting from a For First loop. */
                                 if (true) break;
                              }
                              // Cursor 0 is closed here before the next scope entry opens it again
                              // with new parameters.
                              pr_default.close(0);
                              // No permission row for the named permission in this application
                              // gives error 153.
                              if ( AV36GXLvl94 == 0 )
                              {
                                 AV15Error = new SdtErrorSDT(context);
                                 AV15Error.gxTpr_Code = 153;
                                 AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                                 AV16Errors.Add(AV15Error, 0);
                              }
                              // This break leaves the scope loop, so the first missing permission
                              // stops all further checks.
                              if ( AV16Errors.Count > 0 )
                              {
                                 /* Exiting from a For First loop. */
                                 if (true) break;
                              }
                           }
                        }
                        else
                        {
                           AV15Error = new SdtErrorSDT(context);
                           AV15Error.gxTpr_Code = 152;
                           AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                           AV16Errors.Add(AV15Error, 0);
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        AV35GXV1 = (int)(AV35GXV1+1);
                     }
                     // Also reached after error 152 if no earlier entry matched, which adds error
                     // 60 as well.
                     if ( ! AV30HasMyScope )
                     {
                        AV15Error = new SdtErrorSDT(context);
                        AV15Error.gxTpr_Code = 60;
                        AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), "scope", "", "", "", "", "", "", "", "");
                        AV16Errors.Add(AV15Error, 0);
                     }
                  }
                  else
                  {
                     // Reached when the split yields no entries; reported the same way as an empty
                     // scope, with error 290 and 'null'.
                     AV15Error = new SdtErrorSDT(context);
                     AV15Error.gxTpr_Code = 290;
                     AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), "null", "", "", "", "", "", "", "", "");
                     AV16Errors.Add(AV15Error, 0);
                  }
                  // The session is created only if every check above passed.
                  if ( AV16Errors.Count == 0 )
                  {
                     // This call and the session API call below both assign AV16Errors through
                     // out, so the collection returned to the caller is the one from the last
                     // call.
                     new GeneXus.Security.API.gamgetauthtypenamegivenauthtype(context ).execute(  AV14CacheRepository,  "GAMLocal", out  AV13AuthenticationTypeName, out  AV16Errors) ;
                     GXt_int3 = AV29Minutes;
                     // Timeout in minutes for the 'ststoken' element, used for the external
                     // expiry.
                     new GeneXus.Security.API.gamgettimeoutelement(context ).execute(  "ststoken", out  GXt_int3) ;
                     AV29Minutes = GXt_int3;
                     // The parameters describe a new session of type 3 for this application. It is
                     // owned by the application's STS authorization user GUID, authenticates as
                     // GAMLocal, and carries the token's scope and the access token as the
                     // external token.
                     AV26SessionPar.gxTpr_Mode = "NEW";
                     AV26SessionPar.gxTpr_Type = 3;
                     AV26SessionPar.gxTpr_Applicationid = AV10Application.gxTpr_Id;
                     AV26SessionPar.gxTpr_User.gxTpr_Guid = AV10Application.gxTpr_Stsauthorizationuserguid;
                     AV26SessionPar.gxTpr_Authenticationtype = "GAMLocal";
                     AV26SessionPar.gxTpr_Authenticationtypename = AV13AuthenticationTypeName;
                     AV26SessionPar.gxTpr_Scope = AV18GAMTokenQuerySDT.gxTpr_Scope;
                     AV26SessionPar.gxTpr_Externaltoken = AV8AccessToken;
                     // Minutes are multiplied by 60 for TAdd; e.g. a timeout of 30 adds 1800 to
                     // AV20Now.
                     AV26SessionPar.gxTpr_Externalexpires = DateTimeUtil.TAdd( AV20Now, (60*AV29Minutes));
                     // AV25Session is passed by ref, so the session API fills the same object that
                     // execute returns as the session output.
                     new GeneXus.Security.API.gamsessionapi(context ).execute(  AV14CacheRepository,  AV26SessionPar, ref  AV25Session, out  AV16Errors) ;
                  }
               }
               else
               {
                  // A token with an empty scope gets error 290 with 'null' substituted.
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 290;
                  AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), "null", "", "", "", "", "", "", "", "");
                  AV16Errors.Add(AV15Error, 0);
               }
            }
            else
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 39;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 236;
            AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
            AV16Errors.Add(AV15Error, 0);
         }
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only for a standalone run, because
      /// a called instance shares its context with the caller.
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
      /// Resets all working state so each run starts clean. It also registers cursor P00KR2's
      /// result arrays with the data store provider, so fetched rows land in the P00KR2_ fields.
      /// </summary>
      public override void initialize( )
      {
         AV25Session = new SdtSessionSDT(context);
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20Now = (DateTime)(DateTime.MinValue);
         AV27StrCall = "" ;
         AV19httpClient = new GxHttpClient( context);
         AV24ResultHttpC = "" ;
         AV18GAMTokenQuerySDT = new SdtGAMTokenQuerySDT(context);
         AV15Error = new SdtErrorSDT(context);
         AV17ErrorService = new SdtSTSErrorSDT(context);
         AV34Pgmname = "" ;
         AV33AppGUID = "" ;
         GXt_char1 = "" ;
         AV32WebApplication = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
         AV22PermissionCollection = new GxSimpleCollection<string>();
         AV21Permission = "" ;
         AV23PermissionItem = new GxSimpleCollection<string>();
         AV31AppPrmName = "" ;
         P00KR2_A599AppPrmName = new string[] {""} ;
         P00KR2_A131AppId = new long[1] ;
         P00KR2_A1RepId = new int[1] ;
         P00KR2_A596AppPrmGUID = new string[] {""} ;
         A599AppPrmName = "" ;
         A596AppPrmGUID = "" ;
         AV13AuthenticationTypeName = "" ;
         AV26SessionPar = new SdtAPISessionParSDT(context);
         pr_default = new DataStoreProvider(context, new gamstsvalidclientapplicationaccesstoken__default(),
            new Object[][] {
                new Object[] {
               P00KR2_A599AppPrmName, P00KR2_A131AppId, P00KR2_A1RepId, P00KR2_A596AppPrmGUID
               }
            }
         );
         /* GeneXus formulas. */
         AV34Pgmname = "GAMSTSValidClientApplicationAccessToken";
         // The program name is the source name for the general log entry written on unexpected
         // HTTP statuses.
         AV34Pgmname = "GAMSTSValidClientApplicationAccessToken";
      }

      /// <summary>
      /// Set to 1 when cursor P00KR2 returns a row for the current permission name.
      /// </summary>
      private short AV36GXLvl94 ;
      /// <summary>
      /// 1-based position in the scope entry loop.
      /// </summary>
      private int AV35GXV1 ;
      private int A1RepId ;
      private int AV29Minutes ;
      private int GXt_int3 ;
      private long A131AppId ;
      private string AV8AccessToken ;
      private string AV27StrCall ;
      private string AV24ResultHttpC ;
      private string AV34Pgmname ;
      private string AV33AppGUID ;
      private string GXt_char1 ;
      private string AV21Permission ;
      private string AV31AppPrmName ;
      private string A599AppPrmName ;
      private string A596AppPrmGUID ;
      private string AV13AuthenticationTypeName ;
      private DateTime AV20Now ;
      private bool returnInSub ;
      private bool AV30HasMyScope ;
      private GxHttpClient AV19httpClient ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtApplicationSDT AV10Application ;
      private SdtSessionSDT AV25Session ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtGAMTokenQuerySDT AV18GAMTokenQuerySDT ;
      private SdtErrorSDT AV15Error ;
      private SdtSTSErrorSDT AV17ErrorService ;
      private SdtApplicationSDT AV32WebApplication ;
      private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
      private GxSimpleCollection<string> AV22PermissionCollection ;
      private GxSimpleCollection<string> AV23PermissionItem ;
      /// <summary>
      /// Runs cursor P00KR2; each fetched row fills element 0 of the P00KR2_ arrays below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00KR2_A599AppPrmName ;
      private long[] P00KR2_A131AppId ;
      private int[] P00KR2_A1RepId ;
      private string[] P00KR2_A596AppPrmGUID ;
      private SdtAPISessionParSDT AV26SessionPar ;
      private SdtSessionSDT aP3_Session ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
