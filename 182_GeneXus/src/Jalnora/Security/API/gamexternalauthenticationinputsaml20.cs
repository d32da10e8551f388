/*
 * Hands the data of an external SAML authentication step to gamexternalauthenticationinput and
 * returns the location that procedure produces. executePrivate first calls gamlogintmpapi with the
 * state value to load the cache repository settings and the temporary login data. It then stores
 * the trimmed JSON parameters under that state through gamlogintmpapichild. Only when that storing
 * step reports no errors does it pass call mode, state and token on and read the resulting
 * location from the context. When the repository enables tracing, parameters and results are
 * written to the status output with the token masked.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamexternalauthenticationinputsaml20 : GXProcedure {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections.
      /// </summary>
      public gamexternalauthenticationinputsaml20( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves those connections open.
      /// </summary>
      public gamexternalauthenticationinputsaml20( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_CallMode ,
                           String aP1_State ,
                           String aP2_Token ,
                           String aP3_jsonParms ,
                           out String aP4_RedirectUrl )
      {
         this.AV35CallMode = aP0_CallMode;
         this.AV8State = aP1_State;
         this.AV30Token = aP2_Token;
         this.AV29jsonParms = aP3_jsonParms;
         this.AV32RedirectUrl = "" ;
         initialize();
         executePrivate();
         aP4_RedirectUrl=this.AV32RedirectUrl;
      }

      /// <summary>
      /// Same steps as execute, but returns the redirect URL as the call's value; it stays empty
      /// when errors were reported.
      /// </summary>
      public String executeUdp( String aP0_CallMode ,
                                String aP1_State ,
                                String aP2_Token ,
                                String aP3_jsonParms )
      {
         this.AV35CallMode = aP0_CallMode;
         this.AV8State = aP1_State;
         this.AV30Token = aP2_Token;
         this.AV29jsonParms = aP3_jsonParms;
         this.AV32RedirectUrl = "" ;
         initialize();
         executePrivate();
         aP4_RedirectUrl=this.AV32RedirectUrl;
         return AV32RedirectUrl ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a new instance, with its own context seeded
      /// from this one; the call returns before that work runs.
      /// </summary>
      public void executeSubmit( String aP0_CallMode ,
                                 String aP1_State ,
                                 String aP2_Token ,
                                 String aP3_jsonParms ,
                                 out String aP4_RedirectUrl )
      {
         gamexternalauthenticationinputsaml20 objgamexternalauthenticationinputsaml20;
         objgamexternalauthenticationinputsaml20 = new gamexternalauthenticationinputsaml20();
         objgamexternalauthenticationinputsaml20.AV35CallMode = aP0_CallMode;
         objgamexternalauthenticationinputsaml20.AV8State = aP1_State;
         objgamexternalauthenticationinputsaml20.AV30Token = aP2_Token;
         objgamexternalauthenticationinputsaml20.AV29jsonParms = aP3_jsonParms;
         objgamexternalauthenticationinputsaml20.AV32RedirectUrl = "" ;
         objgamexternalauthenticationinputsaml20.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationinputsaml20.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(objgamexternalauthenticationinputsaml20.executePrivateCatch)),objgamexternalauthenticationinputsaml20);
         aP4_RedirectUrl=this.AV32RedirectUrl;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationinputsaml20)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The state is the key the login-temp API uses to find the stored login data; the get
         // call also fills the cache repository whose tracing flag is checked below.
         AV9LoginTmpPar.gxTpr_Gamtokenstate = AV8State;
         new gamlogintmpapi(context ).execute( "get", ref  AV11CacheRepository, ref  AV9LoginTmpPar, out  AV10Errors) ;
         GXt_char1 = StringUtil.Trim( AV29jsonParms);
         // Saves the trimmed JSON parameters under the trimmed state with the SAML label.
         // AV10Errors is replaced by this call's errors, so the check further down depends on the
         // set step.
         new gamlogintmpapichild(context ).execute( "set", 
                                                    AV11CacheRepository, 
                                                    StringUtil.Trim( AV8State), 
                                                    context.GetMessage( "SAML", ""), 
                                                    ref  GXt_char1, 
                                                    out  AV10Errors) ;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationInputSAML20 ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV35CallMode);
            context.StatusMessage( "GAMTrace-Parm2:"+AV8State);
            // Only whether a token was given is traced; its text is replaced by asterisks.
            context.StatusMessage( "GAMTrace-Parm3:"+(String.IsNullOrEmpty( AV30Token) ? "" : "********"));
            context.StatusMessage( "GAMTrace-Parm4:"+AV29jsonParms);
            context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.BoolToStr( AV33isErrorCall));
         }
         if ( AV10Errors.Count == 0 )
         {
            // Each part is trimmed first. Example: call mode X, state abc and token t1 give
            // X&state=abc&token=t1, when the message texts resolve to themselves.
            AV31Parms = StringUtil.Trim( AV35CallMode) + context.GetMessage( "&state=", "") + StringUtil.Trim( AV8State) + context.GetMessage( "&token=", "") + StringUtil.Trim( AV30Token);
            new gamexternalauthenticationinput(context ).execute(  AV31Parms) ;
            // The called procedure leaves its target location in context.wjLoc, which becomes the
            // out value.
            AV32RedirectUrl = context.wjLoc;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Traces the GAMSession entry of the web session alongside the redirect and the errors
            // as JSON.
            AV36String = AV37WebSession.Get("GAMSession");
            context.StatusMessage( "GAMTrace-WebSession:"+AV36String);
            context.StatusMessage( "GAMTrace-Redirect:"+AV32RedirectUrl);
            context.StatusMessage( "GAMTrace-&Errors.:"+AV10Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationInputSAML20 ====== END !!!");
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         // Creates the objects executePrivate fills; the web session is taken from the current
         // context.
         AV9LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         GXt_char1 = "";
         AV31Parms = "";
         AV36String = "";
         AV37WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV35CallMode ;
      private String AV8State ;
      private String AV30Token ;
      private String AV29jsonParms ;
      private String GXt_char1 ;
      private String AV36String ;
      private bool AV33isErrorCall ;
      private String AV32RedirectUrl ;
      private String AV31Parms ;
      private IGxSession AV37WebSession ;
      private String aP4_RedirectUrl ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtLoginTmpParSDT AV9LoginTmpPar ;
      private SdtCacheRepository AV11CacheRepository ;
   }

}
