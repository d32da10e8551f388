/*
 * Turns a filter expression for a given MetaId into a JSON reply written to the HTTP response. A
 * web request enters through webExecute, which reads MetaId and Expression from the request;
 * in-process callers use execute, or executeSubmit to run on a thread pool. Every path calls
 * initialize before executePrivate, because initialize creates the objects that executePrivate
 * fills in. executePrivate splits the expression into tokens, tries to parse them as a filter list
 * and then as filter ranges, and records which one worked in the shared NParameters object. That
 * object is then serialized to JSON as the reply.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Needs session state; the three overrides below turn on integrated security at the low level,
   /// with an empty permission name.
   /// </summary>
   public class aparsefilterajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      override protected bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      override protected GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      override protected string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// Entry point for web requests: reads the parameters from the request, runs the parse and
      /// always calls cleanup, even when GxWebError is set.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // Makes sure the session cookie exists before it is decrypted into GXKey on the next
         // line.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( (0==nGotPars) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV27MetaId = gxfirstwebparm;
               // When the first parameter is "viewer", no expression is read, so AV21Expression
               // keeps the empty string set by initialize.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV21Expression = GetNextPar( );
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
      /// Standalone instance: creates its own context and sets IsMain, so cleanup will close the
      /// connections.
      /// </summary>
      public aparsefilterajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested call: uses the caller's context, and IsMain is false so the caller's connections
      /// stay open.
      /// </summary>
      public aparsefilterajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_Expression )
      {
         this.AV27MetaId = aP0_MetaId;
         this.AV21Expression = aP1_Expression;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a new instance in the background, so this method returns at once. The new instance
      /// copies the caller's submit settings into its own context.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_Expression )
      {
         aparsefilterajax objaparsefilterajax;
         objaparsefilterajax = new aparsefilterajax();
         objaparsefilterajax.AV27MetaId = aP0_MetaId;
         objaparsefilterajax.AV21Expression = aP1_Expression;
         objaparsefilterajax.context.SetSubmitInitialConfig(context);
         objaparsefilterajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objaparsefilterajax);
      }

      /// <summary>
      /// Thread-pool callback: logs the exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aparsefilterajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // AJAX requests already have their content type set, so the plain-text UTF-8 header is
         // added only for other requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         GXt_SdtGxContext1 = AV28GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         AV28GxContext = GXt_SdtGxContext1;
         GXt_objcol_char2 = AV22Tokens;
         // Splits the expression into string tokens for the given MetaId; both parse attempts
         // below read these tokens.
         new stringtotokens(context ).execute(  AV27MetaId,  AV21Expression, out  GXt_objcol_char2) ;
         AV22Tokens = GXt_objcol_char2;
         // The list parse is tried first, and ranges only when it fails. Both write
         // AV23GXqueryErrors as an out parameter, so the errors left afterwards come from the last
         // parse that ran.
         if ( new tryparsefilterlist(context).executeUdp(  AV27MetaId,  AV28GxContext,  AV22Tokens, out  AV23GXqueryErrors, out  AV24FilterList) )
         {
            // Param2 marks the result kind ("L" list, "R" ranges, "E" neither). Param3 holds the
            // parsed object as JSON.
            AV25NParameters.gxTpr_Param2 = "L";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
            AV25NParameters.gxTpr_Param3 = AV24FilterList.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
         }
         else if ( new tryparsefilterranges(context).executeUdp(  AV27MetaId,  AV28GxContext,  AV22Tokens, out  AV23GXqueryErrors, out  AV26FilterRanges) )
         {
            AV25NParameters.gxTpr_Param2 = "R";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
            AV25NParameters.gxTpr_Param3 = AV26FilterRanges.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
         }
         else
         {
            // Neither parse worked, so the original expression text is sent back unchanged in
            // Param3.
            AV25NParameters.gxTpr_Param2 = "E";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
            AV25NParameters.gxTpr_Param3 = AV21Expression;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
         }
         // Param1 is set only when errors were reported. For example, if the list parse fails and
         // the ranges parse succeeds, Param1 can still carry errors from the ranges attempt.
         if ( AV23GXqueryErrors.Count != 0 )
         {
            GXt_char3 = "";
            new gxqueryerrorstostring(context).execute(  AV23GXqueryErrors, out  GXt_char3) ;
            AV25NParameters.gxTpr_Param1 = GXt_char3;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NParameters", AV25NParameters);
         }
         // The whole NParameters object is written to the body as one JSON string.
         AV15HttpResponse.AddString(AV25NParameters.ToJSonString(false));
         // If any step set a redirect target, the response redirects to it, and the target is
         // cleared so it is not used twice.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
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
      /// Resets every field and rebuilds the collections and objects, so an instance can be used
      /// again and executePrivate never sees values left from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15HttpResponse = new GxHttpResponse( context);
         AV28GxContext = new SdtGxContext(context);
         // The GXt_ fields are temporary out targets; each result is copied back into its AV field
         // after the call.
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV22Tokens = new GxSimpleCollection();
         GXt_objcol_char2 = new GxSimpleCollection();
         AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV24FilterList = new SdtFilterList(context);
         AV25NParameters = new SdtNParameters(context);
         AV26FilterRanges = new SdtFilterRanges(context);
         GXt_char3 = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV27MetaId ;
      private string AV21Expression ;
      private string GXt_char3 ;
      private bool entryPointCalled ;
      private GxHttpResponse AV15HttpResponse ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV22Tokens ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection GXt_objcol_char2 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV23GXqueryErrors ;
      private SdtFilterList AV24FilterList ;
      private SdtFilterRanges AV26FilterRanges ;
      private SdtGxContext AV28GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtNParameters AV25NParameters ;
   }

}
