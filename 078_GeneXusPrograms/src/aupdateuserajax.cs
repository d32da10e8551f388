/*
 * Updates one property of a GAM user, found by GUID, and writes an error text to the response. Web
 * requests enter through webExecute, which reads the GUID, property key and value from URL
 * parameters; code callers use execute, or executeSubmit to run it on a pool thread with a fresh
 * instance. Every path ends in executePrivate, which loads the user, sets Name, FirstName,
 * LastName or Email, saves, and then either commits or turns the GAM errors into one string.
 * initialize must run before executePrivate, because it creates the response, user and error
 * collection objects that executePrivate uses.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class aupdateuserajax : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Integrated GAM security is switched on for this procedure; the level and permission name
      /// below set how the check is applied.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "";
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // When no session cookie exists yet, one is set with the encryption key, encrypted under
         // the server key; the next statement decrypts that cookie back into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is never assigned in this class, so it keeps its default of zero and the URL
         // parameters are read on every web call.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               // The first URL parameter is the user GUID; when it equals "viewer", the key and
               // value parameters are not read.
               AV10UserGUID = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV12PropertyKey = GetNextPar( );
                  AV13PropertyValue = GetNextPar( );
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes this context's connections.
      /// </summary>
      public aupdateuserajax( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves the connections open for
      /// the caller.
      /// </summary>
      public aupdateuserajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           string aP1_PropertyKey ,
                           string aP2_PropertyValue )
      {
         this.AV10UserGUID = aP0_UserGUID;
         this.AV12PropertyKey = aP1_PropertyKey;
         this.AV13PropertyValue = aP2_PropertyValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a new instance whose context is seeded from this one,
      /// initializes it, and returns at once; executePrivateCatch then runs the update on a
      /// thread-pool thread.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID ,
                                 string aP1_PropertyKey ,
                                 string aP2_PropertyValue )
      {
         aupdateuserajax objaupdateuserajax;
         objaupdateuserajax = new aupdateuserajax();
         objaupdateuserajax.AV10UserGUID = aP0_UserGUID;
         objaupdateuserajax.AV12PropertyKey = aP1_PropertyKey;
         objaupdateuserajax.AV13PropertyValue = aP2_PropertyValue;
         objaupdateuserajax.context.SetSubmitInitialConfig(context);
         objaupdateuserajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objaupdateuserajax);
      }

      /// <summary>
      /// Any exception is written to the event log under the given source name before it is
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aupdateuserajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The plain-text header is added only for non-Ajax calls.
         if ( ! context.isAjaxRequest( ) )
         {
            AV11HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // The user is loaded before any field is changed, so save writes back the loaded record
         // with at most one field replaced.
         AV14User.load( AV10UserGUID);
         // Keys are matched exactly; an unknown key changes nothing, but the user is still saved
         // below. Each matching branch also sends the updated user to the Ajax response as
         // "AV14User".
         if ( StringUtil.StrCmp(AV12PropertyKey, "Name") == 0 )
         {
            AV14User.gxTpr_Name = AV13PropertyValue;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14User", AV14User);
         }
         else
         {
            if ( StringUtil.StrCmp(AV12PropertyKey, "FirstName") == 0 )
            {
               AV14User.gxTpr_Firstname = AV13PropertyValue;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14User", AV14User);
            }
            else
            {
               if ( StringUtil.StrCmp(AV12PropertyKey, "LastName") == 0 )
               {
                  AV14User.gxTpr_Lastname = AV13PropertyValue;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14User", AV14User);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV12PropertyKey, "Email") == 0 )
                  {
                     AV14User.gxTpr_Email = AV13PropertyValue;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14User", AV14User);
                  }
               }
            }
         }
         // On success the error text stays empty, so the response body is empty; on failure it
         // holds the converted GAM errors.
         AV14User.save();
         AV9ErrorStr = "";
         if ( AV14User.success() )
         {
            context.CommitDataStores("UpdateUserAJAX");
         }
         else
         {
            AV8GAMErrors = AV14User.geterrors();
            GXt_objcol_SdtGXqueryError1 = AV15GXqueryErrors;
            // The converters return through out parameters into the GXt_ temporaries, which are
            // then copied into the working variables.
            new gamerrorstogxqueryerrors(context ).execute( AV8GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV15GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            GXt_char2 = AV9ErrorStr;
            new gxqueryerrorstostring(context ).execute( AV15GXqueryErrors, out  GXt_char2) ;
            AV9ErrorStr = GXt_char2;
         }
         AV11HttpResponse.AddString(AV9ErrorStr);
         // A redirect location set during processing is followed once, then cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and ends the
      /// application through exitApplication.
      /// </summary>
      public void cleanup( )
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
      /// Resets the working state and creates fresh response, user and collection objects on each
      /// call; the data store provider gets no cursor parameters.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV11HttpResponse = new GxHttpResponse( context);
         AV14User = new SdtGAMUser(context);
         AV9ErrorStr = "";
         AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new aupdateuserajax__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the result of SetCookie and is not read afterwards.
      /// </summary>
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// The key decrypted from the session cookie.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// The user GUID, property key and new value, set either from URL parameters or from the
      /// execute arguments.
      /// </summary>
      private string AV10UserGUID ;
      private string AV12PropertyKey ;
      private string AV13PropertyValue ;
      /// <summary>
      /// Error text sent in the response; empty means the save succeeded.
      /// </summary>
      private string AV9ErrorStr ;
      private string GXt_char2 ;
      private bool entryPointCalled ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxHttpResponse AV11HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV8GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV15GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMUser AV14User ;
   }

   /// <summary>
   /// Data store helper for this procedure; it defines no SQL cursors, so getCursors returns an
   /// empty array, and getResults and setParameters do nothing.
   /// </summary>
   public class aupdateuserajax__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // The static definition array is built on first use and then shared by all instances.
         if ( def == null )
         {
            def =  new CursorDef[]
             {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public aupdateuserajax__default( ) : base()
      {
      }
   }

}
