/*
 * Checks whether a proposed name is acceptable for a knowledge-base object of a given type and
 * writes the result as plain text to the HTTP response. A web request enters through webExecute,
 * which reads the type and name from the request parameters. In-process callers use execute or
 * executeSubmit instead. Each path sets the two input fields, calls initialize and then runs
 * executePrivate. That method loads the current context and design model, creates an object of the
 * requested type carrying the new name, runs an extra character check for one fixed type, asks the
 * object to validate its name, and translates any resulting message. The response body is that
 * translated message, or empty when there is none.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Printer;

namespace GeneXus.Programs {
   public class avalidatekbobjectnameajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates its own context and marks the instance as main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public avalidatekbobjectnameajax( )
      {
         /* Constructor for _dafault class _instance */
         context = new GeneXus.Application.GxContext();
	     DataStoreUtil.LoadDataStores( context);
	     IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public avalidatekbobjectnameajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {

      }

      public void execute( string aP0_ObjectType ,
                           string aP1_NewName )
      {
         this.AV15ObjectType = aP0_ObjectType;
         this.AV14NewName = aP1_NewName;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the check on a thread-pool thread, using a fresh instance that copies this context's
      /// submit settings; the call returns before the check finishes.
      /// </summary>
      public void executeSubmit( string aP0_ObjectType ,
                                 string aP1_NewName )
      {
         avalidatekbobjectnameajax objavalidatekbobjectnameajax;
         objavalidatekbobjectnameajax = new avalidatekbobjectnameajax();
         objavalidatekbobjectnameajax.AV15ObjectType = aP0_ObjectType;
         objavalidatekbobjectnameajax.AV14NewName = aP1_NewName;
         objavalidatekbobjectnameajax.context.SetSubmitInitialConfig(context);
         objavalidatekbobjectnameajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objavalidatekbobjectnameajax);
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((avalidatekbobjectnameajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // For non-Ajax requests, the response is declared as UTF-8 plain text, so the message is
         // read as raw text.
         if ( ! context.isAjaxRequest( ) )
         {
            AV12HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // Validity starts true, so for types other than the fixed one only the object's own
         // validatename decides it.
         AV13IsValid = true;
         new getgxcontext(context ).execute( out  GxContext) ;
         GXt_SdtGXqueryContext1 = AV17GXqueryContext;
         // The query context supplies the current meta identifier that selects the design model
         // loaded next, so these calls must stay in this order.
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV17GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_SdtGxKBModel2 = AV9DesignModel;
         new getdesignmodel(context ).execute( AV17GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_SdtGxKBModel2) ;
         AV9DesignModel = GXt_SdtGxKBModel2;
         // The object is created only to carry the name into validatename; it is also assigned
         // into the Ajax response state.
         GxKbObject = AV9DesignModel.create(AV15ObjectType, "");
         GxKbObject.gxTpr_Name = AV14NewName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxKbObject", GxKbObject);
         // The stricter check for letters, digits and underscores runs first only for this one
         // type identifier.
         if ( StringUtil.StrCmp(AV15ObjectType, "00000000-0000-0000-0000-000000000006") == 0 )
         {
            GXt_char3 = "";
            new customvalidatekbobjectname(context ).execute( AV14NewName, out  AV13IsValid, out  GXt_char3) ;
            GXt_objcol_SdtGXqueryError4 = AV18GXqueryErrors;
            // The message for error code 9017 is built and stored in Gx_msg whatever the custom
            // check returned; if that check passed, validatename below replaces Gx_msg.
            new makegxqueryerrors0(context ).execute( 9017, out  GXt_objcol_SdtGXqueryError4) ;
            AV18GXqueryErrors = GXt_objcol_SdtGXqueryError4;
            GXt_char3 = Gx_msg;
            new gxqueryerrorstostring(context ).execute( AV18GXqueryErrors, out  GXt_char3) ;
            Gx_msg = GXt_char3;
         }
         // When the custom check failed, validatename is skipped and the 9017 message stays in
         // Gx_msg.
         if ( AV13IsValid )
         {
            AV13IsValid = GxKbObject.validatename(out  Gx_msg);
         }
         // Translation runs only for a non-blank message; otherwise AV19TranslatedMessage keeps
         // the empty value set in initialize, so the body is empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
         {
            new translategxblmessage(context ).execute(  Gx_msg, out  AV19TranslatedMessage) ;
         }
         AV12HttpResponse.AddString(AV19TranslatedMessage);
         // A redirect location set during the calls above is followed once and then cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc) ;
            context.wjLoc = "";
         }
         cleanup();
      }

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
      /// Resets every working field and the error state; each entry path calls it before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         AV9DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         GxKbObject = new SdtGxKBObject(context);
         AV12HttpResponse = new GxHttpResponse( context);
         GxContext = new SdtGxContext(context);
         AV17GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXKey = "";
         gxfirstwebparm = "";
         GXt_char3 = "";
         AV19TranslatedMessage = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV15ObjectType ;
      private string AV14NewName ;
      private string Gx_msg ;
      private string GXt_char3 ;
      private string AV19TranslatedMessage ;
      private bool entryPointCalled ;
      private bool AV13IsValid ;
      private GxHttpResponse AV12HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV18GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError4 ;
      private SdtGxKBModel AV9DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxKBObject GxKbObject ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV17GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;

      /// <summary>
      /// Requires integrated security at the low level, with no specific permission name.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // If the request has no GX_SESSION_ID cookie, one is set holding the encryption key
         // encrypted with the server key; the next step decrypts that cookie back into GXKey.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is taken as the object type; the new name is read as a second
            // parameter only when the first is not "viewer".
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV15ObjectType = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV14NewName = GetNextPar( );
               }
            }
         }
         // executePrivate runs only if no web error was recorded.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

   }

}
