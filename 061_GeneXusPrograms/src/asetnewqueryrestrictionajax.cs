/*
 * Runs one request that passes a restriction flag for a single access object to
 * setnewqueryrestriction and writes any resulting errors back as text. webExecute reads five
 * positional request parameters, execute takes the same values as arguments, and executeSubmit
 * copies them into a fresh instance and runs it on a thread-pool thread. Every path reaches
 * executePrivate, which fills an SdtGAMObject from the type, GUID and role id, calls
 * setnewqueryrestriction, converts the returned error collection with gxqueryerrorstostring and
 * appends that string to the response. initialize must run before executePrivate, because it
 * creates the response, the object and both collections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public class asetnewqueryrestrictionajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IntegratedSecurityEnabled
      {
         get { return true ; }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get { return GAMSecurityLevel.SecurityLow; }
      }

      protected override String IntegratedSecurityPermissionName
      {
         get { return "" ; }
      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery") ;
         initialize();
         // When the GX_SESSION_ID cookie is missing or blank, a new one is set holding the
         // encryption key encrypted with the server key; the next step decrypts the cookie into
         // GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               // The first parameter is the meta id; when it equals "viewer" the other four are
               // not read and keep their current field values.
               AV13MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV14ObjectType = GetNextPar( );
                  // The role id is parsed with "." as the decimal separator and then cast, so
                  // "12.7" becomes 12.
                  AV15RoleId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  AV16UserGUID = GetNextPar( );
                  AV11HasRestriction = BooleanUtil.Val( GetNextPar( ));
               }
            }
         }
         // A nonzero GxWebError skips the work, but cleanup still runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
      /// the connections this instance owns.
      /// </summary>
      public asetnewqueryrestrictionajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false leaves its connections open for the
      /// caller.
      /// </summary>
      public asetnewqueryrestrictionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           long aP2_RoleId ,
                           string aP3_UserGUID ,
                           bool aP4_HasRestriction )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV14ObjectType = aP1_ObjectType;
         this.AV15RoleId = aP2_RoleId;
         this.AV16UserGUID = aP3_UserGUID;
         this.AV11HasRestriction = aP4_HasRestriction;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID ,
                                 bool aP4_HasRestriction )
      {
         asetnewqueryrestrictionajax objasetnewqueryrestrictionajax;
         objasetnewqueryrestrictionajax = new asetnewqueryrestrictionajax();
         objasetnewqueryrestrictionajax.AV13MetaId = aP0_MetaId;
         objasetnewqueryrestrictionajax.AV14ObjectType = aP1_ObjectType;
         objasetnewqueryrestrictionajax.AV15RoleId = aP2_RoleId;
         objasetnewqueryrestrictionajax.AV16UserGUID = aP3_UserGUID;
         objasetnewqueryrestrictionajax.AV11HasRestriction = aP4_HasRestriction;
         // The new instance starts from the caller's context settings, and the call returns as
         // soon as the work item is queued, so errors never reach the caller.
         objasetnewqueryrestrictionajax.context.SetSubmitInitialConfig(context);
         objasetnewqueryrestrictionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objasetnewqueryrestrictionajax);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((asetnewqueryrestrictionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under this tag and then rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The plain-text Content-Type header is added only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV12HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         AV9GAMObject.gxTpr_Type = AV14ObjectType;
         // After each field is set, the whole object is pushed to the Ajax response, so the client
         // sees its state after every step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9GAMObject", AV9GAMObject);
         AV9GAMObject.gxTpr_Guid = AV16UserGUID;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9GAMObject", AV9GAMObject);
         AV9GAMObject.gxTpr_Id = AV15RoleId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9GAMObject", AV9GAMObject);
         // The collection goes through a temporary out variable and is copied back once the call
         // returns.
         GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
         new setnewqueryrestriction(context ).execute(  AV13MetaId,  AV9GAMObject,  AV11HasRestriction, out  GXt_objcol_SdtGXqueryError1) ;
         AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         GXt_char2 = AV8ErrorStr;
         new gxqueryerrorstostring(context ).execute(  AV10GXqueryErrors, out  GXt_char2) ;
         AV8ErrorStr = GXt_char2;
         // The error text becomes the response body.
         AV12HttpResponse.AddString(AV8ErrorStr);
         // A pending redirect is followed and then cleared, so it is not issued again.
         if ( !string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))  )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
      /// Resets the parameter strings, recreates the response, object and error collections, and
      /// clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12HttpResponse = new GxHttpResponse( context);
         AV9GAMObject = new SdtGAMObject(context);
         AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV8ErrorStr = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long AV15RoleId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV13MetaId ;
      private string AV14ObjectType ;
      private string AV16UserGUID ;
      private string AV8ErrorStr ;
      private string GXt_char2 ;
      private bool entryPointCalled ;
      private bool AV11HasRestriction ;
      private GxHttpResponse AV12HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMObject AV9GAMObject ;
   }

}
