/*
 * Runs one step of an OAuth 2.0 login against an external identity provider, and the step number
 * chooses which one. Step 1 builds the provider's authorize URL with a generated state value and
 * returns it as the redirect target. Steps 2 and 3 exchange either an authorization code or a
 * stored refresh token, and both go through one shared token-response parser that then calls the
 * user-info endpoint and fills the user record. Every entry point stores its arguments in fields,
 * resets working state through initialize, runs executePrivate and hands the ref and out objects
 * back, with failures recorded as ErrorSDT entries.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
   /// <summary>
   /// All working state lives in fields, so an instance serves one call at a time. The subroutines
   /// S111 to S151 read and write those same fields instead of passing arguments, and their order
   /// within a step matters.
   /// </summary>
   public class gamexternalauthenticationoauth20 : GXProcedure
   {
      /// <summary>
      /// Stand-alone construction creates its own context, loads data stores and marks the instance
      /// as main. Being main makes cleanup close the context's connections when the step ends.
      /// </summary>
      public gamexternalauthenticationoauth20( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context and leaves IsMain
      /// false, so cleanup does not close connections on that shared context.
      /// </summary>
      public gamexternalauthenticationoauth20( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Step selects the work: 1 builds the authorize redirect, 2
      /// exchanges an authorization code and 3 exchanges a refresh token. The ref objects are
      /// changed by the step and assigned back. RedirToURL, the output SDT and Errors start fresh
      /// on every call, so values from an earlier call never come back.
      /// </summary>
      public void execute( short aP0_Step ,
                           SdtCacheRepository aP1_CacheRepository ,
                           SdtCacheRepository_Authentication aP2_AuthenticationType ,
                           ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
                           ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                           ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                           ref SdtUserSDT aP6_User ,
                           ref SdtSessionSDT aP7_Session ,
                           out string aP8_RedirToURL ,
                           out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP10_Errors )
      {
         this.AV43Step = aP0_Step;
         this.AV10CacheRepository = aP1_CacheRepository;
         this.AV9AuthenticationType = aP2_AuthenticationType;
         this.AV30LoginTmpPar = aP3_LoginTmpPar;
         this.AV21GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV48ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV47User = aP6_User;
         this.AV41Session = aP7_Session;
         this.AV35RedirToURL = "" ;
         // initialize creates another output holder and replaces this one. Only the object created
         // there is filled and returned, so setting fields on this instance before initialize has
         // no effect.
         this.AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run after the argument fields are set, because it only resets working
         // variables. It must also run before executePrivate, which needs the fresh HTTP client
         // and empty buffers it creates.
         initialize();
         executePrivate();
         aP3_LoginTmpPar=this.AV30LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV21GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV48ValidRequiredDataPar;
         aP6_User=this.AV47User;
         aP7_Session=this.AV41Session;
         aP8_RedirToURL=this.AV35RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV51GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same flow as execute, except the error collection comes back as the function result
      /// instead of through an out parameter. An empty collection means the step recorded no error.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_Step ,
                                                       SdtCacheRepository aP1_CacheRepository ,
                                                       SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                                       ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
                                                       ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                                       ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                                       ref SdtUserSDT aP6_User ,
                                                       ref SdtSessionSDT aP7_Session ,
                                                       out string aP8_RedirToURL ,
                                                       out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
      {
         this.AV43Step = aP0_Step;
         this.AV10CacheRepository = aP1_CacheRepository;
         this.AV9AuthenticationType = aP2_AuthenticationType;
         this.AV30LoginTmpPar = aP3_LoginTmpPar;
         this.AV21GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV48ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV47User = aP6_User;
         this.AV41Session = aP7_Session;
         this.AV35RedirToURL = "" ;
         this.AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_LoginTmpPar=this.AV30LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV21GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV48ValidRequiredDataPar;
         aP6_User=this.AV47User;
         aP7_Session=this.AV41Session;
         aP8_RedirToURL=this.AV35RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV51GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV16Errors;
         return AV16Errors ;
      }

      /// <summary>
      /// Asynchronous variant. The work runs on a separate instance built with the parameterless
      /// constructor, so that instance has its own context and main-instance cleanup. The method
      /// returns before that work has finished.
      /// </summary>
      public void executeSubmit( short aP0_Step ,
                                 SdtCacheRepository aP1_CacheRepository ,
                                 SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
                                 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                 ref SdtUserSDT aP6_User ,
                                 ref SdtSessionSDT aP7_Session ,
                                 out string aP8_RedirToURL ,
                                 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
      {
         gamexternalauthenticationoauth20 objgamexternalauthenticationoauth20;
         objgamexternalauthenticationoauth20 = new gamexternalauthenticationoauth20();
         objgamexternalauthenticationoauth20.AV43Step = aP0_Step;
         objgamexternalauthenticationoauth20.AV10CacheRepository = aP1_CacheRepository;
         objgamexternalauthenticationoauth20.AV9AuthenticationType = aP2_AuthenticationType;
         objgamexternalauthenticationoauth20.AV30LoginTmpPar = aP3_LoginTmpPar;
         objgamexternalauthenticationoauth20.AV21GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         objgamexternalauthenticationoauth20.AV48ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         objgamexternalauthenticationoauth20.AV47User = aP6_User;
         objgamexternalauthenticationoauth20.AV41Session = aP7_Session;
         objgamexternalauthenticationoauth20.AV35RedirToURL = "" ;
         objgamexternalauthenticationoauth20.AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         objgamexternalauthenticationoauth20.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies the submit configuration from the calling context into the new instance's own
         // context before the background run starts.
         objgamexternalauthenticationoauth20.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationoauth20.initialize();
         // The prepared instance is passed as the work item's state object. executePrivateCatch
         // casts it back and runs its step on a thread pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamexternalauthenticationoauth20);
         aP3_LoginTmpPar=this.AV30LoginTmpPar;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV21GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV48ValidRequiredDataPar;
         aP6_User=this.AV47User;
         aP7_Session=this.AV41Session;
         aP8_RedirToURL=this.AV35RedirToURL;
         aP9_GAMExternalAuthenticationOutputSDT=this.AV51GAMExternalAuthenticationOutputSDT;
         aP10_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Thread pool entry point. Any exception from the step is written to the event log and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationoauth20)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Dispatcher for one step. When tracing is on it writes every input as JSON, then captures
      /// the current time once, runs the subroutine for the step and finishes with cleanup. A step
      /// value with no matching branch runs no subroutine, so the caller gets only the empty
      /// outputs prepared by the entry point.
      /// </summary>
      void executePrivate( )
      {
         // Tracing is on for any positive Enabletracing value. Every trace line goes through
         // context.StatusMessage with a GAMTrace- prefix, and complex inputs are written with
         // ToJSonString(false).
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++"+"GAMExternalAuthenticationOauth20"+" ====== "+"START"+" ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( (decimal)(AV43Step), 4, 0));
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV10CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm3:"+AV9AuthenticationType.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm4:"+AV30LoginTmpPar.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm5:"+AV21GAMExternalAuthenticatinInputSDT.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm6:"+AV48ValidRequiredDataPar.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm7:"+AV47User.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm8:"+AV41Session.ToJSonString(false));
         }
         // Taken once so the state token, the access-token expiry and a blocked user's last
         // blocked date all use the same instant. gamgeneratetoken in step 1 can still replace it
         // through its ref argument.
         AV31Now = DateTimeUtil.Now( context );
         // Steps 2 and 3 both end in S131, which parses a token response and then calls S141 for
         // user info. A successful refresh therefore also reloads the user's profile fields.
         if ( AV43Step == 1 )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            if ( AV43Step == 2 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               if ( AV43Step == 3 )
               {
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  if ( AV43Step == 4 )
                  {
                     S161 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
         }
         // The closing trace shows the final output SDT, the redirect and the error list, that is,
         // everything the step returns to the caller apart from the ref objects.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"GAMExternalAuthenticationOutput:"+AV51GAMExternalAuthenticationOutputSDT.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Redirect:"+AV35RedirToURL);
            context.StatusMessage( "GAMTrace-"+"&Errors."+":"+AV16Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-"+"GAMExternalAuthenticationOauth20"+" ====== "+"END"+" !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Step 1 prepares the hop to the identity provider. It creates a state value and stores it
      /// in LoginTmpPar, which goes back to the caller. It then builds the query string from the
      /// Authorize settings and places the full authorize URL in RedirToURL.
      /// </summary>
      protected void S111( )
      {
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GoToIP ++++++");
         }
         // gamgeneratetoken receives the repository, the value 32 and the current time by ref. Its
         // string result becomes the raw state token, and its possibly updated time is copied back
         // to AV31Now.
         GXt_char1 = "" ;
         GXt_dtime2 = AV31Now;
         new gamgeneratetoken(context ).execute(  AV10CacheRepository, 32, ref  GXt_dtime2, out  GXt_char1) ;
         AV31Now = GXt_dtime2;
         AV30LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
         // Session type 3 gets its own prefix and also records a redirect URL scheme from
         // gamgetredirect_urlscheme, while any other type gets the standard prefix. Either way
         // only the first 24 characters of the generated token follow the 6-character prefix, so
         // the state is at most 30 characters long.
         if ( AV30LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            GXt_char1 = "" ;
            new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
            AV30LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char1;
            AV30LoginTmpPar.gxTpr_Gamtokenstate = "OA2OAU" + StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
         }
         else
         {
            AV30LoginTmpPar.gxTpr_Gamtokenstate = "OA2STD" + StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 24);
         }
         // The redirect URL is the configured value, adjusted to the current virtual directory and
         // then by gamgenurlreturnfromextauth. Steps 2 and 3 repeat the same two calls, so the
         // redirect URL sent with the token request is the one sent here; OAuth 2.0 token
         // endpoints compare the two.
         AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
         new changeurltocurrentvirtualdir(context ).execute(  AV10CacheRepository, ref  AV36RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
         AV11ClientAuthorizationURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url;
         // The query string is built from empty. Each parameter whose include flag is set is
         // appended as name=value, with an ampersand only when the string already has content. For
         // example, with only the response type (code) and client id (abc) included under those
         // names, the result is response_type=code&client_id=abc.
         AV46URLParameters = "";
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value;
         }
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            // The include flag comes from the Authorize settings, but the parameter name and value
            // come from the shared OAuth20 level. The token and user-info requests use that same
            // pair.
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
         }
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            // The client secret follows the same rule: its Authorize include flag decides, and the
            // name and value come from the OAuth20 level.
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
         }
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
         }
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            // The adjusted AV36RedirURL is sent here, not the raw configured value.
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name+"="+AV36RedirURL;
         }
         if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            // The state parameter carries the prefixed token already stored in LoginTmpPar, so the
            // value sent to the provider and the value returned to the caller are the same string.
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name+"="+AV30LoginTmpPar.gxTpr_Gamtokenstate;
         }
         // Additional parameters are taken as a ready-made fragment, such as
         // prompt=login&display=page, and appended whole after one separating ampersand. They are
         // not split or checked.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV46URLParameters += "&";
            }
            AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters;
         }
         // Only session type 3 adds the native-specific extra parameters, and they come after the
         // general ones.
         if ( AV30LoginTmpPar.gxTpr_Sessiontype == 3 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20 Parameters: "+AV46URLParameters);
         }
         // The question mark is always added, so with no parameters at all the result is the
         // authorize URL followed by a bare question mark. Example: AuthURL with
         // response_type=code gives AuthURL?response_type=code.
         AV25IPServerURL = AV11ClientAuthorizationURL + "?" + AV46URLParameters;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" &"+"LoginTmpPar"+": "+AV30LoginTmpPar.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" &"+"RedirURL"+"...: "+AV36RedirURL);
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" &"+"IPServerURL"+": "+AV25IPServerURL);
         }
         // Step 1 makes no HTTP call. Its results are only this URL in RedirToURL and the updated
         // LoginTmpPar.
         AV35RedirToURL = AV25IPServerURL;
      }

      /// <summary>
      /// Step 2 exchanges the authorization code from the input SDT for tokens. It prepares
      /// AV23httpClient with a header and then either form variables (POST) or a query string (any
      /// other method). It hands the request to S131 and finally points RedirToURL at the FromURL
      /// kept in LoginTmpPar.
      /// </summary>
      protected void S121( )
      {
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReturnFromIP ++++++");
         }
         // Rebuilt with the same two calls as in step 1, so the token request repeats the exact
         // redirect URL of the authorize request.
         AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
         new changeurltocurrentvirtualdir(context ).execute(  AV10CacheRepository, ref  AV36RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" &"+"RedirURL"+": "+AV36RedirURL);
         }
         AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Code"+"....: "+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
         }
         // With no configured header value the request is sent as
         // application/x-www-form-urlencoded. Otherwise only the configured key and value header
         // is added, so a custom header replaces the default content type rather than joining it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+"Content-type:application/x-www-form-urlencoded");
            }
            AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
         }
         else
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
            }
            AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
         }
         // Only the method POST selects form variables. Every other method builds a query string
         // on the token URL instead, and S131 passes the method string unchanged to Execute.
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, "POST") == 0 )
         {
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name+":"+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
               }
               // The code is sent under the name the provider used when returning it on the
               // authorize response (Responseaccesscode_name). The value is the code taken from
               // the input SDT.
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name+":"+AV36RedirURL);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name, AV36RedirURL);
            }
            // In the POST branch the extra parameters are not appended as a raw string. They are
            // split on ampersands and then on equals signs, and each pair is added as its own form
            // variable. Example: audience=api&prompt=none yields two variables, audience with
            // value api and prompt with value none.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters)) )
            {
               AV8aAddParameters = GxRegex.Split(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters, "&");
               AV24i = 1;
               while ( AV24i <= AV8aAddParameters.Count )
               {
                  AV49VarReg = GxRegex.Split(AV8aAddParameters.GetString(AV24i), "=");
                  // Only pieces that split into exactly two parts are used, and both parts are
                  // trimmed. A piece with no equals sign or with more than one, such as a=b=c, is
                  // skipped without an error.
                  if ( AV49VarReg.Count == 2 )
                  {
                     if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV49VarReg.GetString(1)+":"+AV49VarReg.GetString(2));
                     }
                     AV23httpClient.AddVariable(StringUtil.Trim( AV49VarReg.GetString(1)), StringUtil.Trim( AV49VarReg.GetString(2)));
                  }
                  // The index is a short. Collections are read with 1-based GetString positions,
                  // from 1 up to Count.
                  AV24i = (short)(AV24i+1);
               }
            }
         }
         else
         {
            // Non-POST branch. The same parameters are joined into a query string with the
            // ampersand rule used in step 1, and here the additional parameters are appended whole
            // instead of being split.
            AV46URLParameters = "";
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name+"="+AV21GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_name+"="+AV36RedirURL;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters;
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Parameters"+": "+AV46URLParameters);
            }
            // The token URL gains a question mark and parameters only when something was built.
            // With every flag off and no extras, the configured URL is requested unchanged.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               AV52GetTokenURL = AV52GetTokenURL + "?" + AV46URLParameters;
            }
         }
         // S131 sends the prepared request and either fills the output SDT or adds an error.
         // RedirToURL is set afterwards, whatever S131 recorded.
         S131 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // FromURL is whatever the caller placed in LoginTmpPar; this step only reads it.
         AV35RedirToURL = AV30LoginTmpPar.gxTpr_Fromurl;
      }

      /// <summary>
      /// Shared by steps 2 and 3. It sends the token request prepared by the calling subroutine,
      /// then pulls fields out of the response text by string search instead of a JSON parser. On
      /// status 200 it fills the output SDT and, when an access token was found, calls S141 for
      /// user info. On any other status it logs the body and adds error 280.
      /// </summary>
      protected void S131( )
      {
         // Method and URL are read here, after the calling subroutine has added all headers and
         // variables to AV23httpClient.
         AV23httpClient.Execute(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, AV52GetTokenURL);
         // The whole response body as one string; every later search works on this text.
         AV38ResultHttpC = ((GxHttpClient)(AV23httpClient)).ToString();
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( AV43Step == 2 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Token URL:"+AV52GetTokenURL);
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Token Response:"+StringUtil.Trim( AV38ResultHttpC));
            }
            else
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"RefreshToken URL:"+AV52GetTokenURL);
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"RefreshToken Response:"+StringUtil.Trim( AV38ResultHttpC));
            }
         }
         // Only exactly 200 counts as success. Any other status, including other 2xx codes, goes
         // to the error branch.
         if ( AV23httpClient.StatusCode == 200 )
         {
            // Normalizes the text so every label search can use the form "name": with no spaces.
            // The pattern removes at most one whitespace character on each side of a colon that
            // follows a quote, so "a" : "b" becomes "a":"b", while two spaces before the colon
            // stay. Slashes escaped with a backslash are then turned back into plain slashes.
            AV38ResultHttpC = GxRegex.Replace(AV38ResultHttpC, "\"\\s?:\\s?", "\":");
            AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\/", "/");
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               if ( AV43Step == 2 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Token Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
               }
               else
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"RefreshToken Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
               }
            }
            // Quoted-value extraction, reused for many fields below. The configured name is
            // wrapped as "name":, and its first occurrence anywhere in the text is found (1-based,
            // 0 when absent). The next quote opens the value and the quote after that closes it.
            // Example: in {"access_token":"abc"} the 15-character label starts at 2, the opening
            // quote is at 17 and the closing quote at 21, so 3 characters from 18 give abc.
            AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
            AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
            AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
            if ( AV42StartJson > 0 )
            {
               AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
               AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
               AV42StartJson = (short)(AV42StartJson+1);
               AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
               // Access_token is written only when the label is found. Otherwise it stays empty in
               // the fresh output SDT, and the check after parsing turns that into error 282.
               AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV29jsonValueResponse;
            }
            else
            {
               // Not_Found is only a marker for the trace line; it is never written to the output
               // SDT.
               AV29jsonValueResponse = "Not_Found";
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" access_token -  Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( "From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name+"  Value:"+AV29jsonValueResponse);
            }
            // Optional fields such as the token type are searched only when their response name is
            // configured. An empty name leaves the output field untouched.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name)) )
            {
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                  AV42StartJson = (short)(AV42StartJson+1);
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV29jsonValueResponse;
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" token_type   - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name+"  Value:"+AV29jsonValueResponse);
               }
            }
            // Reset before the optional search, so an absent or unconfigured expires_in stays 0
            // and no expiry is set later.
            AV17expires_in = 0;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name)) )
            {
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  // expires_in may be a bare number or a quoted string. A bare value runs to the
                  // next comma, or to the closing brace when no comma follows. Example: in
                  // {"expires_in":3600} the 13-character label starts at 2 and the value at 15. No
                  // comma is found, so the search returns 0, and 0 minus 15 is not positive. The
                  // brace at 19 then gives 4 characters, 3600. A quoted value runs from after its
                  // opening quote to the next quote.
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV38ResultHttpC, AV42StartJson, 1), "\"") != 0 )
                  {
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                     if ( AV14EndJson <= 0 )
                     {
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "}", AV42StartJson)-AV42StartJson);
                     }
                  }
                  else
                  {
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson)-AV42StartJson);
                  }
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  AV18expires_inStr = AV29jsonValueResponse;
                  // NumberUtil.Val reads the text with a period as the decimal separator, and the
                  // cast to long drops any fraction.
                  AV17expires_in = (long)(NumberUtil.Val( AV18expires_inStr, "."));
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" expires_in   - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name+"  Value:"+AV29jsonValueResponse);
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name)) )
            {
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                  AV42StartJson = (short)(AV42StartJson+1);
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  AV51GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV29jsonValueResponse;
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" scope        - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name+"  Value:"+AV29jsonValueResponse);
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
            {
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV38ResultHttpC, AV42StartJson, 1), "\"") != 0 )
                  {
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                     if ( AV14EndJson <= 0 )
                     {
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "}", AV42StartJson)-AV42StartJson);
                     }
                  }
                  else
                  {
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson)-AV42StartJson);
                  }
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  // The user id accepts quoted and bare values, like expires_in, and is trimmed
                  // before storing. A numeric id from the provider therefore arrives as text
                  // without surrounding spaces.
                  AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id = StringUtil.Trim( AV29jsonValueResponse);
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" user_id      - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name+"  Value:"+AV29jsonValueResponse);
               }
            }
            // The refresh token is captured only when its response name is configured. Step 3
            // sends the stored refresh token back under that same name.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name)) )
            {
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                  AV42StartJson = (short)(AV42StartJson+1);
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  AV51GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV29jsonValueResponse;
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" refresh_token- Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name+"  Value:"+AV29jsonValueResponse);
               }
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" expires_in   - AccesToken:"+StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token)+context.GetMessage( "  &expires_in:", "")+StringUtil.Str( (decimal)(AV17expires_in), 18, 0)+context.GetMessage( "  ValidToken:", "")+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh);
            }
            // User info is requested only when an access token was captured. Without one the step
            // ends with error 282, formatted with the authentication type's description, and
            // nothing more is parsed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token)) )
            {
               // An expiry is stored only when the configuration asks for automatic validation and
               // refresh and expires_in is positive. Example: AV31Now at 10:00:00 with expires_in
               // 3600 gives an Expires_in of 11:00:00, because TAdd adds the value as seconds.
               if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh && ( AV17expires_in > 0 ) )
               {
                  AV19ExpiresDateTime = DateTimeUtil.TAdd( AV31Now, (int)(AV17expires_in));
                  AV51GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV19ExpiresDateTime;
               }
               // S141 must run after the token fields are parsed, because it builds its
               // Authorization header from Token_type and Access_token.
               S141 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            else
            {
               // Errors are collected, not thrown. The step runs on to its end, and the caller
               // finds the problem in the Errors collection.
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 282;
               AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // On failure the raw body goes to the general log under the program name set in
            // initialize. The Error 1 label marks token failures, while user-info failures use
            // Error 2.
            new gamgenerategenerallog(context ).execute( AV55Pgmname, "Oauth20 Error 1:"+StringUtil.Trim( AV38ResultHttpC)) ;
            AV45String = "";
            AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name;
            // Here the label includes the opening quote of the value, so the value starts right
            // after the label and ends at the next quote, and only quoted descriptions are
            // recognised. Example: in {"error_description":"bad code"} the 21-character label
            // starts at 2 and the closing quote is at 31. That gives 31 minus 2 minus 21, which is
            // 8 characters from 23: bad code.
            AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":\"";
            AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
            AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
            AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+AV28jsonLabelNameLen));
            if ( AV42StartJson > 0 )
            {
               AV45String = StringUtil.Substring( AV38ResultHttpC, AV42StartJson+AV28jsonLabelNameLen, AV14EndJson-AV42StartJson-AV28jsonLabelNameLen);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38ResultHttpC)) )
            {
               // Without a matching label, the whole trimmed body becomes the error text, so a
               // plain-text or HTML error page is passed through as it is.
               AV45String = StringUtil.Trim( AV38ResultHttpC);
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" Token Error - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name+"  Value:"+AV29jsonValueResponse);
            }
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 280;
            // Error 280 gets a formatted message with the HTTP error code, error description and
            // status code only when no text came back. When text was found, it replaces the
            // formatted message entirely in this branch.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45String)) )
            {
               AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV23httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV23httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( AV23httpClient.StatusCode, 0), 10, 0), "", "", "", "", "", "", "");
            }
            else
            {
               AV15Error.gxTpr_Message = StringUtil.Trim( AV45String);
            }
            AV16Errors.Add(AV15Error, 0);
         }
      }

      /// <summary>
      /// Calls the provider's user-info endpoint with the access token and copies the configured
      /// response fields into the user record, setting the matching Has flags in
      /// ValidRequiredDataPar. When a verified-email field is configured, it must read true before
      /// any field after the email is used; otherwise error 284 is added. A non-200 response
      /// produces error 280.
      /// </summary>
      protected void S141( )
      {
         // A new client replaces the one that carried the token request's headers and variables,
         // so the user-info call starts with none of them.
         AV23httpClient = new GxHttpClient( context);
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" AccessToken: "+AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" Client_Id..: "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+"Content-type:application/x-www-form-urlencoded");
            }
            AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
         }
         else
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value);
            }
            AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value);
         }
         // A missing token type defaults to Bearer, and that value is written back into the output
         // SDT, so the caller also sees Bearer. Example: an empty type and the token abc give the
         // header Authorization: Bearer abc.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)) )
         {
            AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = "Bearer";
         }
         AV50TagAuthorization = StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Token_type)+" "+StringUtil.Trim( AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+"Authorization:"+AV50TagAuthorization);
         }
         AV23httpClient.AddHeader("Authorization", AV50TagAuthorization);
         // POST sends the chosen values as form variables, and any other method appends them to
         // the user-info URL as a query string. The Authorization header above is sent in both
         // cases.
         if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, "POST") == 0 )
         {
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name+":"+AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name, AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
               }
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include )
            {
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name);
               }
               // The user id is sent under the token response's user-id name, with the value
               // parsed from the token response in S131.
               AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id);
            }
         }
         else
         {
            AV46URLParameters = "";
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name+"="+AV51GAMExternalAuthenticationOutputSDT.gxTpr_Access_token;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name+"="+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value;
            }
            if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name+"="+AV51GAMExternalAuthenticationOutputSDT.gxTpr_User_id;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
               {
                  AV46URLParameters += "&";
               }
               AV46URLParameters += AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters;
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"Parameters"+": "+AV46URLParameters);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46URLParameters)) )
            {
               // The query string is appended to Userinfo.Url on the authentication type object
               // itself. Execute below reads that property, so the extended URL is both what gets
               // requested and what the trace shows.
               AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url + "?" + AV46URLParameters;
            }
         }
         AV23httpClient.Execute(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url);
         AV38ResultHttpC = ((GxHttpClient)(AV23httpClient)).ToString();
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"User URL:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url);
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"User Response:"+StringUtil.Trim( AV38ResultHttpC));
         }
         // Same success rule as the token request: only status 200 is parsed.
         if ( AV23httpClient.StatusCode == 200 )
         {
            AV38ResultHttpC = GxRegex.Replace(AV38ResultHttpC, "\"\\s?:\\s?", "\":");
            AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\/", "/");
            // Beyond the token-response normalization, escaped at signs are restored here, so
            // email addresses can be matched and stored in readable form.
            AV38ResultHttpC = StringUtil.StringReplace( AV38ResultHttpC, "\\u0040", "@");
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"User Response Fix:"+StringUtil.Trim( AV38ResultHttpC));
            }
            // The external id uses the quoted-or-bare extraction and is trimmed. If the label is
            // absent, Externalid keeps whatever the caller passed in, because the user record
            // arrives by ref and is not reset here.
            AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
            AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
            AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
            AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
            if ( AV42StartJson > 0 )
            {
               AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
               if ( StringUtil.StrCmp(StringUtil.Substring( AV38ResultHttpC, AV42StartJson, 1), "\"") != 0 )
               {
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                  if ( AV14EndJson <= 0 )
                  {
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "}", AV42StartJson)-AV42StartJson);
                  }
               }
               else
               {
                  AV42StartJson = (short)(AV42StartJson+1);
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson)-AV42StartJson);
               }
               AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
               AV47User.gxTpr_Externalid = StringUtil.Trim( AV29jsonValueResponse);
            }
            else
            {
               AV29jsonValueResponse = "Not_Found";
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" User id         - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name+"  Value:"+AV29jsonValueResponse);
            }
            // The email is lowercased and trimmed before storing, and only a found value sets
            // Hasemail.
            AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
            AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
            AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
            AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
            if ( AV42StartJson > 0 )
            {
               AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
               AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
               AV42StartJson = (short)(AV42StartJson+1);
               AV29jsonValueResponse = StringUtil.Trim( StringUtil.Lower( StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson)));
               AV47User.gxTpr_Email = AV29jsonValueResponse;
               AV48ValidRequiredDataPar.gxTpr_Hasemail = true;
            }
            else
            {
               AV29jsonValueResponse = "Not_Found";
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" User email      - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name+"  Value:"+AV29jsonValueResponse);
            }
            // isUserOK starts true, so with no verified-email field configured every remaining
            // field is read. Configuring that field switches the default to false, so a response
            // that lacks the field is rejected.
            AV26isUserOK = true;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name)) )
            {
               AV26isUserOK = false;
               AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name;
               AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
               AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
               AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
               if ( AV42StartJson > 0 )
               {
                  AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                  // The verified flag is read as the text up to the next comma and converted with
                  // BooleanUtil.Val. Example: "verified_email":true,"name" yields true.
                  AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                  AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                  AV26isUserOK = BooleanUtil.Val( AV29jsonValueResponse);
               }
               else
               {
                  AV29jsonValueResponse = "Not_Found";
               }
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"Oauth20"+" verified_email  - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Value:"+AV29jsonValueResponse);
               }
            }
            // Every field from here on, the extra properties included, is read only for an
            // accepted user. Otherwise the else branch adds error 284.
            if ( AV26isUserOK )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV38ResultHttpC, AV42StartJson, 1), "\"") != 0 )
                     {
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                        if ( AV14EndJson <= 0 )
                        {
                           AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "}", AV42StartJson)-AV42StartJson);
                        }
                     }
                     else
                     {
                        AV42StartJson = (short)(AV42StartJson+1);
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson)-AV42StartJson);
                     }
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     // The user name accepts quoted or bare values and is trimmed and lowercased
                     // before storing.
                     AV47User.gxTpr_Name = StringUtil.Lower( StringUtil.Trim( AV29jsonValueResponse));
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User name       - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     AV47User.gxTpr_Firstname = AV29jsonValueResponse;
                     AV48ValidRequiredDataPar.gxTpr_Hasfirstname = true;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User first name - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               // With automatic last-name generation, the first-name field is treated as a full
               // name. It is moved into AV20FullName, Firstname is cleared, and
               // gamdeterminateusernames fills the user and the flags by ref. Without a configured
               // first-name field nothing is generated, and only a trace line reports it.
               if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
                  {
                     AV20FullName = StringUtil.Trim( AV47User.gxTpr_Firstname);
                     AV47User.gxTpr_Firstname = "";
                     new gamdeterminateusernames(context ).execute(  AV20FullName, ref  AV47User, ref  AV48ValidRequiredDataPar) ;
                  }
                  else if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" - "+"Error:You must configure the ResponseUserFirstName_Name property");
                  }
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name)) )
                  {
                     AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
                     AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                     AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                     if ( AV42StartJson > 0 )
                     {
                        AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                        AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                        AV42StartJson = (short)(AV42StartJson+1);
                        AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                        AV47User.gxTpr_Lastname = AV29jsonValueResponse;
                        AV48ValidRequiredDataPar.gxTpr_Haslastname = true;
                     }
                     else
                     {
                        AV29jsonValueResponse = "Not_Found";
                     }
                     if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-"+"Oauth20"+" User Last name  - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name+"  Value:"+AV29jsonValueResponse);
                     }
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Trim( StringUtil.Lower( StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson)));
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values)) )
                     {
                        // A configured value list maps provider text to codes as pairs joined by
                        // ampersands, with the code on the left. Example: with M=male&F=female and
                        // the response Female, the value is lowercased to female and matches the
                        // right side of the second pair, whose left side F sets Gender to F. A
                        // matched left side other than M or F sets N, and the first match ends the
                        // loop.
                        AV8aAddParameters = GxRegex.Split(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values, "&");
                        AV24i = 1;
                        while ( AV24i <= AV8aAddParameters.Count )
                        {
                           AV49VarReg = GxRegex.Split(AV8aAddParameters.GetString(AV24i), "=");
                           if ( AV49VarReg.Count == 2 )
                           {
                              if ( ( StringUtil.StrCmp(AV29jsonValueResponse, StringUtil.Lower( StringUtil.Trim( AV49VarReg.GetString(2)))) == 0 ) )
                              {
                                 if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV49VarReg.GetString(1))), "M") == 0 )
                                 {
                                    AV47User.gxTpr_Gender = "M";
                                 }
                                 else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV49VarReg.GetString(1))), "F") == 0 )
                                 {
                                    AV47User.gxTpr_Gender = "F";
                                 }
                                 else
                                 {
                                    AV47User.gxTpr_Gender = "N";
                                 }
                                 if (true) break;
                              }
                           }
                           AV24i = (short)(AV24i+1);
                        }
                     }
                     else
                     {
                        // Without a value list, only hombre or male map to M and only mujer or
                        // female map to F. Every other value, an empty one included, becomes N.
                        if ( ( StringUtil.StrCmp(AV29jsonValueResponse, "hombre") == 0 ) || ( StringUtil.StrCmp(AV29jsonValueResponse, "male") == 0 ) )
                        {
                           AV47User.gxTpr_Gender = "M";
                        }
                        else if ( ( StringUtil.StrCmp(AV29jsonValueResponse, "mujer") == 0 ) || ( StringUtil.StrCmp(AV29jsonValueResponse, "female") == 0 ) )
                        {
                           AV47User.gxTpr_Gender = "F";
                        }
                        else
                        {
                           AV47User.gxTpr_Gender = "N";
                        }
                     }
                     // Hasgender is set whenever the label is found, even when a value list
                     // matched nothing and Gender was left as it was.
                     AV48ValidRequiredDataPar.gxTpr_Hasgender = true;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User Gender     - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     GXt_char1 = "" ;
                     // The provider's language text goes to gamconvertexternallanguage, and only
                     // its converted result is stored.
                     new gamconvertexternallanguage(context ).execute(  AV29jsonValueResponse, out GXt_char1) ;
                     AV47User.gxTpr_Language = GXt_char1;
                     AV48ValidRequiredDataPar.gxTpr_Haslanguage = true;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User language   - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV38ResultHttpC, AV42StartJson, 1), "\"") != 0 )
                     {
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, ",", AV42StartJson)-AV42StartJson);
                        if ( AV14EndJson <= 0 )
                        {
                           AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "}", AV42StartJson)-AV42StartJson);
                        }
                     }
                     else
                     {
                        AV42StartJson = (short)(AV42StartJson+1);
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson)-AV42StartJson);
                     }
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     AV47User.gxTpr_Timezone = AV29jsonValueResponse;
                     AV48ValidRequiredDataPar.gxTpr_Hastimezone = true;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User time zone  - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     AV47User.gxTpr_Urlimage = AV29jsonValueResponse;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User URL image  - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     AV47User.gxTpr_Urlprofile = AV29jsonValueResponse;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User URL profile- Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
               {
                  AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
                  AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                  AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                  AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                  if ( AV42StartJson > 0 )
                  {
                     AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                     AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                     AV42StartJson = (short)(AV42StartJson+1);
                     AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     // The birthday text is rebuilt from fixed positions, characters 1-2, 4-5 and
                     // 7-10 joined with slashes, and then read with the date format of the current
                     // language. Example: 03/15/1990 comes out unchanged, but 1990-03-15 becomes
                     // 19/0-/3-15. The provider's value therefore needs a two-two-four layout with
                     // separators at positions 3 and 6.
                     AV12DateStr = StringUtil.Substring( AV29jsonValueResponse, 1, 2) + "/" + StringUtil.Substring( AV29jsonValueResponse, 4, 2) + "/" + StringUtil.Substring( AV29jsonValueResponse, 7, 4);
                     AV47User.gxTpr_Birthday = context.localUtil.CToD( AV12DateStr, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                     AV48ValidRequiredDataPar.gxTpr_Hasbirthday = true;
                  }
                  else
                  {
                     AV29jsonValueResponse = "Not_Found";
                  }
                  if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"Oauth20"+" User birthday   - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name+"  Value:"+AV29jsonValueResponse);
                  }
               }
               // Extra properties map response labels to user fields. Each item's Value is the
               // JSON name to search for, and its Id chooses the field. Values are read with the
               // quoted extraction and used only when found, and Ids not listed below are ignored.
               if ( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count > 0 )
               {
                  AV56GXV1 = 1;
                  while ( AV56GXV1 <= AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
                  {
                     AV34PropertySimpleSDT = (SdtPropertySimpleSDT)((SdtPropertySimpleSDT)AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV56GXV1));
                     AV27jsonLabelName = StringUtil.Trim( AV34PropertySimpleSDT.gxTpr_Value);
                     AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":";
                     AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
                     AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
                     if ( AV42StartJson > 0 )
                     {
                        AV42StartJson = (short)(AV42StartJson+AV28jsonLabelNameLen);
                        AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson));
                        AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+1)-AV42StartJson-1);
                        AV42StartJson = (short)(AV42StartJson+1);
                        AV29jsonValueResponse = StringUtil.Substring( AV38ResultHttpC, AV42StartJson, AV14EndJson);
                     }
                     else
                     {
                        AV29jsonValueResponse = "Not_Found";
                     }
                     if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-"+"Oauth20"+" User Property   - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+StringUtil.Trim( AV34PropertySimpleSDT.gxTpr_Value)+"  Value:"+AV29jsonValueResponse);
                     }
                     if ( StringUtil.StrCmp(AV29jsonValueResponse, "Not_Found") != 0 )
                     {
                        if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "phone") == 0 )
                        {
                           AV47User.gxTpr_Phone = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "address") == 0 )
                        {
                           AV47User.gxTpr_Address = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "address2") == 0 )
                        {
                           AV47User.gxTpr_Address2 = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "city") == 0 )
                        {
                           AV47User.gxTpr_City = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "state") == 0 )
                        {
                           AV47User.gxTpr_State = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "postcode") == 0 )
                        {
                           AV47User.gxTpr_Postcode = AV29jsonValueResponse;
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "country") == 0 )
                        {
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "dontreceiveinformation") == 0 )
                        {
                           // Boolean properties compare the trimmed, lowercased value with the
                           // localized text for true from context.GetMessage. Any other value sets
                           // the flag false.
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV29jsonValueResponse)), context.GetMessage( "true", "")) == 0 )
                           {
                              AV47User.gxTpr_Dontreceiveinformation = true;
                           }
                           else
                           {
                              AV47User.gxTpr_Dontreceiveinformation = false;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "isblocked") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV29jsonValueResponse)), context.GetMessage( "true", "")) == 0 )
                           {
                              // A blocked user also gets AV31Now as the last blocked date and
                              // error 10 in the collection. The remaining properties are still
                              // processed.
                              AV47User.gxTpr_Isblocked = true;
                              AV47User.gxTpr_Lastblockeddate = AV31Now;
                              AV15Error = new SdtErrorSDT(context);
                              AV15Error.gxTpr_Code = 10;
                              AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                              AV16Errors.Add(AV15Error, 0);
                           }
                           else
                           {
                              AV47User.gxTpr_Isblocked = false;
                              // When the value is not true, the last blocked date is reset to
                              // DateTime.MinValue.
                              AV47User.gxTpr_Lastblockeddate = (DateTime)(DateTime.MinValue);
                           }
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "cannotchangepassword") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV29jsonValueResponse)), context.GetMessage( "true", "")) == 0 )
                           {
                              AV47User.gxTpr_Cannotchangepassword = true;
                           }
                           else
                           {
                              AV47User.gxTpr_Cannotchangepassword = false;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "mustchangepassword") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV29jsonValueResponse)), context.GetMessage( "true", "")) == 0 )
                           {
                              // A true mustchangepassword adds error 23 while the rest of the user
                              // is still filled.
                              AV47User.gxTpr_Mustchangepassword = true;
                              AV15Error = new SdtErrorSDT(context);
                              AV15Error.gxTpr_Code = 23;
                              AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                              AV16Errors.Add(AV15Error, 0);
                           }
                           else
                           {
                              AV47User.gxTpr_Mustchangepassword = false;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "passwordneverexpires") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV29jsonValueResponse)), context.GetMessage( "true", "")) == 0 )
                           {
                              AV47User.gxTpr_Passwordneverexpires = true;
                           }
                           else
                           {
                              AV47User.gxTpr_Passwordneverexpires = false;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV34PropertySimpleSDT.gxTpr_Id, "securitypolicyid") == 0 )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29jsonValueResponse)) )
                           {
                              // A non-empty security policy id is parsed as a number and passed by
                              // ref to validsecuritypolicyid along with the repository id.
                              // Whatever value comes back is stored on the user.
                              AV40SecurityPolicyId = (int)(NumberUtil.Val( AV29jsonValueResponse, "."));
                              new validsecuritypolicyid(context ).execute(  AV10CacheRepository.gxTpr_Id, ref  AV40SecurityPolicyId) ;
                              AV47User.gxTpr_Securitypolicyid = AV40SecurityPolicyId;
                           }
                        }
                     }
                     AV56GXV1 = (int)(AV56GXV1+1);
                  }
               }
            }
            else
            {
               // Error 284 is formatted with the authentication type's description when the
               // verified-email check fails.
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 284;
               AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // The user-info failure branch follows the token failure branch, but uses the Userinfo
            // error-description name and the Error 2 log label.
            new gamgenerategenerallog(context ).execute( AV55Pgmname, "Oauth20 Error 2:"+StringUtil.Trim( AV38ResultHttpC)) ;
            AV45String = "";
            AV27jsonLabelName = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
            AV27jsonLabelName = "\"" + AV27jsonLabelName + "\":\"";
            AV28jsonLabelNameLen = (short)(StringUtil.Len( AV27jsonLabelName));
            AV42StartJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, AV27jsonLabelName, 1));
            AV14EndJson = (short)(StringUtil.StringSearch( AV38ResultHttpC, "\"", AV42StartJson+AV28jsonLabelNameLen));
            if ( AV42StartJson > 0 )
            {
               AV45String = StringUtil.Substring( AV38ResultHttpC, AV42StartJson+AV28jsonLabelNameLen, AV14EndJson-AV42StartJson-AV28jsonLabelNameLen);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38ResultHttpC)) )
            {
               AV45String = StringUtil.Trim( AV38ResultHttpC);
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" User Error - Label:"+StringUtil.Trim( AV27jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV42StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EndJson), 4, 0))+"  Name:"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name+"  Value:"+AV29jsonValueResponse);
            }
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 280;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45String)) )
            {
               AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV23httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV23httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( AV23httpClient.StatusCode, 0), 10, 0), "", "", "", "", "", "", "");
            }
            else
            {
               // Unlike the token branch, found error text is inserted into the formatted 280
               // message next to the description instead of replacing it.
               AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV9AuthenticationType.gxTpr_Description, StringUtil.Trim( AV45String), "", "", "", "", "", "", "");
            }
            AV16Errors.Add(AV15Error, 0);
         }
      }

      /// <summary>
      /// Step 3 asks the token endpoint for new tokens using the refresh token held in the session.
      /// It always sends form variables, with the grant type fixed to refresh_token, and then
      /// reuses S131, so a success refreshes the output SDT and the user record as in step 2.
      /// Without a stored refresh token it adds error 101 and sends nothing.
      /// </summary>
      protected void S151( )
      {
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetRefreshToken ++++++");
         }
         // The redirect URL is rebuilt and traced, but none of the variables sent below include
         // it.
         AV36RedirURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Redirecturl_value;
         new changeurltocurrentvirtualdir(context ).execute(  AV10CacheRepository, ref  AV36RedirURL) ;
         new gamgenurlreturnfromextauth(context ).execute( "", ref  AV36RedirURL) ;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Oauth20"+" &"+"RedirURL"+": "+AV36RedirURL);
         }
         // A separate refresh URL is used when one is configured; otherwise the refresh goes to
         // the normal token URL.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url)) )
         {
            AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
         }
         else
         {
            AV52GetTokenURL = AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url;
         }
         // Same header rule as step 2: the default form content type, or only the configured
         // header.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value)) )
         {
            AV23httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader"+": "+"Content-type:application/x-www-form-urlencoded");
            }
         }
         else
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddHeader."+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
            }
            AV23httpClient.AddHeader(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value);
         }
         // Here each variable is gated by a non-empty name instead of by the include flags used in
         // step 2. The grant type value is the literal refresh_token, not the configured one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name+":"+"refresh_token");
            }
            AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, "refresh_token");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
            }
            AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientid_value);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name+":"+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
            }
            AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_name, AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Clientsecret_value);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41Session.gxTpr_Externalrefreshtoken)) )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"Oauth20"+" "+"AddVariable"+": "+AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name+":"+AV41Session.gxTpr_Externalrefreshtoken);
            }
            // The stored refresh token is sent under the same name the provider used for it in the
            // token response.
            AV23httpClient.AddVariable(AV9AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name, AV41Session.gxTpr_Externalrefreshtoken);
            // S131 labels its trace lines as RefreshToken here, because AV43Step is not 2.
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 101;
            AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
            AV16Errors.Add(AV15Error, 0);
         }
      }

      protected void S161( )
      {
      }

      /// <summary>
      /// Runs at the end of every step. Connections are closed only for a main instance, and
      /// exitApplication is called in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working variable and creates the HTTP client that steps 2 and 3 configure. It
      /// also sets AV55Pgmname, which the failure branches pass to the general log; the name is
      /// first blanked and then set, so the final value is the program name.
      /// </summary>
      public override void initialize( )
      {
         AV31Now = (DateTime)(DateTime.MinValue);
         AV51GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV36RedirURL = "";
         AV11ClientAuthorizationURL = "";
         AV46URLParameters = "";
         AV25IPServerURL = "";
         AV52GetTokenURL = "";
         AV23httpClient = new GxHttpClient( context);
         AV8aAddParameters = new GxSimpleCollection<string>();
         AV49VarReg = new GxSimpleCollection<string>();
         AV38ResultHttpC = "";
         AV27jsonLabelName = "";
         AV29jsonValueResponse = "";
         AV18expires_inStr = "";
         AV19ExpiresDateTime = (DateTime)(DateTime.MinValue);
         AV15Error = new SdtErrorSDT(context);
         AV55Pgmname = "";
         AV45String = "";
         AV50TagAuthorization = "";
         AV20FullName = "";
         GXt_char1 = "";
         AV12DateStr = "";
         AV34PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         AV55Pgmname = "GAMExternalAuthenticationOauth20";
         // Gx_err on the context is cleared before the step runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Step number copied from the first argument. S131 also reads it to choose between the Token
      /// and RefreshToken trace labels.
      /// </summary>
      private short AV43Step ;
      /// <summary>
      /// 1-based index into the split parameter and gender-value lists.
      /// </summary>
      private short AV24i ;
      private short AV28jsonLabelNameLen ;
      /// <summary>
      /// 1-based position in AV38ResultHttpC where a label or value starts, where 0 after a search
      /// means not found. It is a short, so it holds positions up to 32767.
      /// </summary>
      private short AV42StartJson ;
      /// <summary>
      /// In most branches it holds the number of characters to copy. In the error-description
      /// branches it holds the absolute position of the closing quote.
      /// </summary>
      private short AV14EndJson ;
      private int AV56GXV1 ;
      private int AV40SecurityPolicyId ;
      /// <summary>
      /// Parsed lifetime of the access token, 0 when absent. Only a positive value produces an
      /// expiry.
      /// </summary>
      private long AV17expires_in ;
      private string AV46URLParameters ;
      /// <summary>
      /// Body of the last HTTP call, normalized before parsing. S131 and S141 share it, so the
      /// user-info response overwrites the token response.
      /// </summary>
      private string AV38ResultHttpC ;
      private string AV27jsonLabelName ;
      /// <summary>
      /// Last extracted value, or Not_Found for the trace line.
      /// </summary>
      private string AV29jsonValueResponse ;
      private string AV18expires_inStr ;
      private string AV55Pgmname ;
      private string AV45String ;
      private string AV20FullName ;
      private string GXt_char1 ;
      private string AV12DateStr ;
      /// <summary>
      /// Single time base for the step, set in executePrivate and possibly updated by
      /// gamgeneratetoken.
      /// </summary>
      private DateTime AV31Now ;
      private DateTime GXt_dtime2 ;
      private DateTime AV19ExpiresDateTime ;
      private bool returnInSub ;
      /// <summary>
      /// Outcome of the verified-email check in S141. It decides whether the fields after the email
      /// are read.
      /// </summary>
      private bool AV26isUserOK ;
      /// <summary>
      /// Redirect handed back to the caller: the authorize URL in step 1, the FromURL in step 2 and
      /// empty in the other steps.
      /// </summary>
      private string AV35RedirToURL ;
      /// <summary>
      /// Redirect URL after the virtual-directory and return-URL adjustments. It is sent in the
      /// authorize request and the step 2 token request.
      /// </summary>
      private string AV36RedirURL ;
      private string AV11ClientAuthorizationURL ;
      private string AV25IPServerURL ;
      /// <summary>
      /// Token or refresh endpoint. In step 2 with a non-POST method it can be extended with a
      /// query string.
      /// </summary>
      private string AV52GetTokenURL ;
      private string AV50TagAuthorization ;
      private SdtGAMExternalAuthenticationOutputSDT AV51GAMExternalAuthenticationOutputSDT ;
      private SdtLoginTmpParSDT aP3_LoginTmpPar ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT aP7_Session ;
      private string aP8_RedirToURL ;
      private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      /// <summary>
      /// Shared HTTP client. S121 or S151 configures it, S131 executes it, and S141 replaces it for
      /// the user-info call.
      /// </summary>
      private GxHttpClient AV23httpClient ;
      private GxSimpleCollection<string> AV8aAddParameters ;
      private GxSimpleCollection<string> AV49VarReg ;
      /// <summary>
      /// Collected ErrorSDT entries. One step can add several, for example both 10 and 23 from the
      /// user properties.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      /// <summary>
      /// Provider configuration: endpoint URLs, parameter names with include flags, and response
      /// field names for the Authorize, Token and Userinfo parts.
      /// </summary>
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
      private SdtPropertySimpleSDT AV34PropertySimpleSDT ;
      private SdtErrorSDT AV15Error ;
      private SdtGAMExternalAuthenticatinInputSDT AV21GAMExternalAuthenticatinInputSDT ;
      private SdtLoginTmpParSDT AV30LoginTmpPar ;
      private SdtSessionSDT AV41Session ;
      private SdtUserSDT AV47User ;
      private SdtValidRequiredDataParSDT AV48ValidRequiredDataPar ;
   }
}
