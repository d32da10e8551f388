/*
 * Answers a web request by asking getnewqueryrestriction whether a new query restriction applies
 * to a metadata id and a GAM object built from the request, then writes the outcome to the
 * response as the JSON of an SdtNParameters. webExecute reads the request parameters into the AV
 * fields, and initialize creates the working objects. executePrivate then builds the GAM object,
 * calls the procedure and writes either the error text (Param1) or "True"/"False" (Param2).
 * execute runs the same path synchronously with given arguments, and executeSubmit runs it on a
 * separate instance in the thread pool.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class agetnewqueryrestrictionajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // When the request has no session cookie, one is set holding the encryption key encrypted
         // with the server key, so the decryption that follows always has a cookie to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read in order only when nGotPars is zero: MetaId first, then ObjectType,
         // RoleId and UserGUID; when the first parameter is "viewer", the other three are not
         // read.
         if ( (0==nGotPars) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV11MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV15ObjectType = GetNextPar( );
                  // The role parameter is parsed as a number with "." as decimal separator and
                  // cast to long, so "12" gives 12.
                  AV14RoleId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  AV13UserGUID = GetNextPar( );
               }
            }
         }
         // executePrivate runs only when no web error is flagged, while cleanup runs in either
         // case.
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A standalone instance creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public agetnewqueryrestrictionajax( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false means cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public agetnewqueryrestrictionajax( IGxContext context )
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
                           string aP3_UserGUID )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV15ObjectType = aP1_ObjectType;
         this.AV14RoleId = aP2_RoleId;
         this.AV13UserGUID = aP3_UserGUID;
         // The arguments are stored before initialize, which does not touch these four fields.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance gets the arguments and a submit configuration taken from this context,
      /// and is queued on the thread pool; the call returns without waiting for the result.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID )
      {
         agetnewqueryrestrictionajax objagetnewqueryrestrictionajax;
         objagetnewqueryrestrictionajax = new agetnewqueryrestrictionajax();
         objagetnewqueryrestrictionajax.AV11MetaId = aP0_MetaId;
         objagetnewqueryrestrictionajax.AV15ObjectType = aP1_ObjectType;
         objagetnewqueryrestrictionajax.AV14RoleId = aP2_RoleId;
         objagetnewqueryrestrictionajax.AV13UserGUID = aP3_UserGUID;
         objagetnewqueryrestrictionajax.context.SetSubmitInitialConfig(context);
         objagetnewqueryrestrictionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objagetnewqueryrestrictionajax);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agetnewqueryrestrictionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log under a fixed source
            // name and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Each property change is followed by an AJAX assignment, so the response carries the
         // object's current state.
         AV8GAMObject.gxTpr_Type = AV15ObjectType;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GAMObject", AV8GAMObject);
         AV8GAMObject.gxTpr_Guid = AV13UserGUID;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GAMObject", AV8GAMObject);
         AV8GAMObject.gxTpr_Id = AV14RoleId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GAMObject", AV8GAMObject);
         // The procedure returns a restriction flag and an error collection; errors take
         // precedence over the flag below.
         new getnewqueryrestriction(context ).execute(  AV11MetaId,  AV8GAMObject, out  AV16HasRestriction, out  AV9GXqueryErrors) ;
         // With any error, Param1 gets all errors as one string and Param2 stays unset; otherwise
         // only Param2 is set, to "True" or "False".
         if ( AV9GXqueryErrors.Count > 0 )
         {
            GXt_char1 = "";
            new gxqueryerrorstostring(context ).execute(  AV9GXqueryErrors, out  GXt_char1) ;
            AV12NParameters.gxTpr_Param1 = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
         }
         else
         {
            AV12NParameters.gxTpr_Param2 = (AV16HasRestriction ? "True" : "False");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
         }
         // The plain-text UTF-8 header is added only outside AJAX requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV10HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         AV10HttpResponse.AddString(AV12NParameters.ToJSonString(false));
         // A pending redirect location is followed and then cleared.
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
         // Only an instance that owns its context closes the connections.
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
      /// Creates fresh working objects and clears the error code; the four request fields are left
      /// as they are.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8GAMObject = new SdtGAMObject(context);
         AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV12NParameters = new SdtNParameters(context);
         GXt_char1 = "";
         AV10HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long AV14RoleId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11MetaId ;
      private string AV15ObjectType ;
      private string AV13UserGUID ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      private bool AV16HasRestriction ;
      private GeneXus.Http.Server.GxHttpResponse AV10HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      private SdtGAMObject AV8GAMObject ;
      private SdtNParameters AV12NParameters ;
      /// <summary>
      /// Integrated security is enabled at low level, with an empty permission name.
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

   }

}
