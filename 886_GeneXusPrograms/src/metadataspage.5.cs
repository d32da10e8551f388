/*
 * Finishes resetting the metadata page's state and defines four small procedures: one reads a web
 * session value by key, one decides whether the current user is a query administrator, one returns
 * built-in defaults for catalog properties, and one returns the application's physical path. Each
 * procedure works the same way: a constructor picks or creates the context, execute or executeUdp
 * stores the inputs, runs initialize and then executePrivate, and copies the result out. cleanup
 * closes connections only for an instance that created its own context. executeSubmit builds a
 * separate instance and runs its work on the thread pool.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Threading;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class metadataspage : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every string field an empty value and every structured field a new object or empty
      /// collection, so later event code reads defined values instead of nulls left over from
      /// earlier use.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV115Pgmname = "";
         GXCCtl = "";
         AV80MetaStatus = "";
         AV85UserType = "";
         AV26gxuiToolbar = new SdtgxuiToolbar(context);
         sDynURL = "";
         FormProcess = "";
         AV111ShowSpecialTabEventInfo = new SdtShowSpecialTabEventInfo(context);
         AV43MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV45PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV42MessageInfo = new SdtMessageInfo(context);
         AV107MetadataRestrictionsPopupParameters = new SdtMetadataRestrictionsPopupParameters(context);
         Gx_msg = "";
         AV71AreYouSureMsg = "";
         AV112gxuiButtonViewExportLog = new SdtgxuiButton(context);
         AV110gxuiButtonViewImportLog = new SdtgxuiButton(context);
         AV108gxuiButtonRepair = new SdtgxuiButton(context);
         AV106gxuiButtonRestrictions = new SdtgxuiButton(context);
         // Each collection is built empty and is given the item type's names (gxuiButton, GXquery,
         // SdtgxuiButton, GeneXus.Programs), which it uses to describe and create its elements.
         AV104gxuiButtonColMoreActions = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV105gxuiButtonMoreActions = new SdtgxuiButton(context);
         AV90gxuiButtonExport = new SdtgxuiButton(context);
         AV24gxuiButtonStop = new SdtgxuiButton(context);
         AV23gxuiButtonStart = new SdtgxuiButton(context);
         AV25gxuiButtonUpdate = new SdtgxuiButton(context);
         AV22gxuiButtonDelete = new SdtgxuiButton(context);
         AV84gxuiButton = new SdtgxuiButton(context);
         AV21gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV52UpdateMetadataPopupParameters = new SdtUpdateMetadataPopupParameters(context);
         AV19Error = "";
         AV7ClientSide = "";
         AV102DataStore = new SdtDataStore(context);
         AV98DataStores = new GxObjectCollection( context, "DataStore", "GXquery", "SdtDataStore", "GeneXus.Programs");
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV16Descriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV47PropertiesEventInfo = new SdtPropertiesEventInfo(context);
         AV48RefreshGridEventInfo = new SdtRefreshGridEventInfo(context);
         AV44MetadataPropertyChangeEventInfo = new SdtMetadataPropertyChangeEventInfo(context);
         AV59gxuiButtonInsert = new SdtgxuiButton(context);
         AV56OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV57UserPreferences = new SdtUserPreferencesSDT(context);
         AV58UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV63CurrentPageInternalName = "";
         AV72NotificationEventInfo = new SdtNotificationEventInfo(context);
         AV73MessageResponseEventInfo = new SdtMessageResponseEventInfo(context);
         GX_FocusControl = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         AV99DataStoresJSON = "";
         AV78MetaId = "";
         AV74Multilanguage = "";
         AV109DateTimeStorageTimezone = "";
         AV75KBDir = "";
         AV82UseDefaultRepository = "";
         AV81RepositoryId = "";
         AV27Icon = "";
         AV79MetaName = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavDatastoresjson_Internalname = "";
         edtavMetaid_Internalname = "";
         edtavMultilanguage_Internalname = "";
         edtavDatetimestoragetimezone_Internalname = "";
         edtavKbdir_Internalname = "";
         edtavUsedefaultrepository_Internalname = "";
         edtavRepositoryid_Internalname = "";
         edtavIcon_Internalname = "";
         edtavMetaname_Internalname = "";
         cmbavMetastatus_Internalname = "";
         GXKey = "";
         // Two separate message lists are created here, one held in BackMsgLst and one in
         // LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         AV103GXqueryContext = new SdtGXqueryContext(context);
         // GXt_ fields are holders that pass values into and out of calls that take out
         // parameters, and afterwards the results are copied into the AV fields.
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         GXt_SdtgxuiToolbar2 = new SdtgxuiToolbar(context);
         AV93AppPath = "";
         AV94KBCatalogDir = "";
         AV77Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryMetadata4 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
         AV76Metadata = new SdtGXqueryMetadata(context);
         AV118Icon_GXI = "";
         GXt_char3 = "";
         AV30KB = new SdtKB(context);
         AV32KBCatalog = new SdtKBCatalog(context);
         AV119GXV3 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
         Gx_DataStore = new SdtGx_DataStore(context);
         GXt_SdtDataStore5 = new SdtDataStore(context);
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // The program name is set only after the field was first cleared, so it ends up as
         // "MetadatasPage" whatever value it held before initialize.
         AV115Pgmname = "MetadatasPage";
         AV115Pgmname = "MetadatasPage";
         // Clears the context's error code so that an error left by earlier work does not appear
         // to come from this page.
         context.Gx_err = 0;
         // The enabled flag is set to 0 for seven edit fields: data stores JSON, meta id,
         // multilanguage, timezone, KB dir, use-default-repository and repository id.
         edtavDatastoresjson_Enabled = 0;
         edtavMetaid_Enabled = 0;
         edtavMultilanguage_Enabled = 0;
         edtavDatetimestoragetimezone_Enabled = 0;
         edtavKbdir_Enabled = 0;
         edtavUsedefaultrepository_Enabled = 0;
         edtavRepositoryid_Enabled = 0;
      }
   }

   /// <summary>
   /// Procedure that returns the value stored under a given key in the current web session.
   /// </summary>
   public class getwebsessionvalue : GXProcedure
   {
      /// <summary>
      /// A standalone instance owns a new context: it loads the data stores, applies the "GXquery"
      /// theme and sets IsMain, so cleanup will close the connections it opened.
      /// </summary>
      public getwebsessionvalue( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// A nested instance shares the caller's context, and IsMain is false so that cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public getwebsessionvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The order of calls matters here. initialize fetches the session object before
      /// executePrivate reads it, and the output is cleared first, so the caller receives "" if
      /// executePrivate does not assign a value.
      /// </summary>
      public void execute( string aP0_Key ,
                           out string aP1_Value )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = "";
         initialize();
         executePrivate();
         aP1_Value = this.AV9Value;
      }

      /// <summary>
      /// Does the same as execute, but returns the value directly so it can be used inside an
      /// expression. The value is also copied into the aP1_Value field.
      /// </summary>
      public string executeUdp( string aP0_Key )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = "";
         initialize();
         executePrivate();
         aP1_Value = this.AV9Value;
         return AV9Value ;
      }

      /// <summary>
      /// Builds a separate standalone instance, copies the caller's submit configuration into its
      /// context, runs initialize on it, and then queues executePrivate on a thread pool thread.
      /// The method returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_Key ,
                                 out string aP1_Value )
      {
         getwebsessionvalue objgetwebsessionvalue;
         objgetwebsessionvalue = new getwebsessionvalue();
         objgetwebsessionvalue.AV8Key = aP0_Key;
         objgetwebsessionvalue.AV9Value = "";
         objgetwebsessionvalue.context.SetSubmitInitialConfig(context);
         objgetwebsessionvalue.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetwebsessionvalue);
         aP1_Value = this.AV9Value;
      }

      /// <summary>
      /// Runs on a thread pool thread. An exception is written to the event log under the
      /// "GXquery40U2HF" source and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getwebsessionvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Looks up AV8Key in the session obtained by initialize. Then it calls cleanup, so no
      /// further work can follow in the same call.
      /// </summary>
      void executePrivate( )
      {
         AV9Value = AV10WebSession.Get(AV8Key);
         cleanup();
      }

      /// <summary>
      /// Closes any cursors and, only when IsMain is set, the context's connections. It then calls
      /// exitApplication, which ends this run.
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

      /// <summary>
      /// The body is empty because this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Binds the session from the context, which executePrivate needs. It also resets the error
      /// code.
      /// </summary>
      public override void initialize( )
      {
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8Key ;
      private string AV9Value ;
      private IGxSession AV10WebSession ;
      private string aP1_Value ;
   }

   /// <summary>
   /// Procedure that reports whether the current user counts as a query administrator. It answers
   /// with a single boolean.
   /// </summary>
   public class currentuserisgxqueryadministrator : GXProcedure
   {
      public currentuserisgxqueryadministrator( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public currentuserisgxqueryadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts as false and only changes if userisgxqueryadministrator returns true.
      /// </summary>
      public void execute( out bool aP0_IsGXqueryAdministrator )
      {
         this.AV9IsGXqueryAdministrator = false;
         initialize();
         executePrivate();
         aP0_IsGXqueryAdministrator = this.AV9IsGXqueryAdministrator;
      }

      /// <summary>
      /// Returns the same result as execute so the check can be used inside an expression. The
      /// result is also copied into the aP0_IsGXqueryAdministrator field.
      /// </summary>
      public bool executeUdp( )
      {
         this.AV9IsGXqueryAdministrator = false;
         initialize();
         executePrivate();
         aP0_IsGXqueryAdministrator = this.AV9IsGXqueryAdministrator;
         return AV9IsGXqueryAdministrator ;
      }

      /// <summary>
      /// Queues the check on a separate instance that runs on the thread pool, and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( out bool aP0_IsGXqueryAdministrator )
      {
         currentuserisgxqueryadministrator objcurrentuserisgxqueryadministrator;
         objcurrentuserisgxqueryadministrator = new currentuserisgxqueryadministrator();
         objcurrentuserisgxqueryadministrator.AV9IsGXqueryAdministrator = false;
         objcurrentuserisgxqueryadministrator.context.SetSubmitInitialConfig(context);
         objcurrentuserisgxqueryadministrator.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objcurrentuserisgxqueryadministrator);
         aP0_IsGXqueryAdministrator = this.AV9IsGXqueryAdministrator;
      }

      /// <summary>
      /// Logs an exception from the background run under the same event source, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((currentuserisgxqueryadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Works in two steps. getgxquerycontext first fills in the query context, then its
      /// multiple-repositories flag and user type are passed to userisgxqueryadministrator, which
      /// makes the decision. Both calls share this procedure's context.
      /// </summary>
      void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV8GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV8GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_boolean2 = AV9IsGXqueryAdministrator;
         new userisgxqueryadministrator(context ).execute(  AV8GXqueryContext.gxTpr_Multiplerepositories,  AV8GXqueryContext.gxTpr_Usertype, out  GXt_boolean2) ;
         AV9IsGXqueryAdministrator = GXt_boolean2;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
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
      /// Allocates empty context objects so that the holder field is not null when it is passed to
      /// getgxquerycontext.
      /// </summary>
      public override void initialize( )
      {
         AV8GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         context.Gx_err = 0;
      }

      private bool AV9IsGXqueryAdministrator ;
      private bool GXt_boolean2 ;
      private bool aP0_IsGXqueryAdministrator ;
      private SdtGXqueryContext AV8GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

   /// <summary>
   /// Procedure that maps a catalog property id to a fixed default value and needs no stored data.
   /// </summary>
   public class getcatalogpropertydefaultvalue : GXProcedure
   {
      public getcatalogpropertydefaultvalue( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getcatalogpropertydefaultvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is cleared before the lookup. An id that is not recognised therefore yields "".
      /// </summary>
      public void execute( string aP0_CatPropertyId ,
                           out string aP1_CatPropertyValue )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "";
         initialize();
         executePrivate();
         aP1_CatPropertyValue = this.AV9CatPropertyValue;
      }

      /// <summary>
      /// Returns the default value directly, for use inside an expression.
      /// </summary>
      public string executeUdp( string aP0_CatPropertyId )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "";
         initialize();
         executePrivate();
         aP1_CatPropertyValue = this.AV9CatPropertyValue;
         return AV9CatPropertyValue ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance on the thread pool, and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( string aP0_CatPropertyId ,
                                 out string aP1_CatPropertyValue )
      {
         getcatalogpropertydefaultvalue objgetcatalogpropertydefaultvalue;
         objgetcatalogpropertydefaultvalue = new getcatalogpropertydefaultvalue();
         objgetcatalogpropertydefaultvalue.AV8CatPropertyId = aP0_CatPropertyId;
         objgetcatalogpropertydefaultvalue.AV9CatPropertyValue = "";
         objgetcatalogpropertydefaultvalue.context.SetSubmitInitialConfig(context);
         objgetcatalogpropertydefaultvalue.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetcatalogpropertydefaultvalue);
         aP1_CatPropertyValue = this.AV9CatPropertyValue;
      }

      /// <summary>
      /// Logs an exception from the background run, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcatalogpropertydefaultvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Compares the id against five known names. For example, "Version" gives "0", and
      /// "GAMInitialized", "MultipleRepositories", "UseExternalGAM" and "CorporateLicensesOnly"
      /// each give "False". An id such as "Other" falls through to the last branch and gives "".
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8CatPropertyId, "Version") == 0 )
         {
            AV9CatPropertyValue = "0";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "GAMInitialized") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "MultipleRepositories") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "UseExternalGAM") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "CorporateLicensesOnly") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else
         {
            AV9CatPropertyValue = "";
         }
         cleanup();
      }

      /// <summary>
      /// Only a standalone instance closes connections.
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
      /// Only resets the error code, because the lookup needs no other state.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV8CatPropertyId ;
      private string AV9CatPropertyValue ;
      private string aP1_CatPropertyValue ;
   }

   /// <summary>
   /// Procedure that returns the physical file system path of the running web application.
   /// </summary>
   public class getapppath : GXProcedure
   {
      public getapppath( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getapppath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is cleared first and is then filled from the current request.
      /// </summary>
      public void execute( out string aP0_AppPath )
      {
         this.AV8AppPath = "";
         initialize();
         executePrivate();
         aP0_AppPath = this.AV8AppPath;
      }

      /// <summary>
      /// Returns the path directly, for use inside an expression.
      /// </summary>
      public string executeUdp( )
      {
         this.AV8AppPath = "";
         initialize();
         executePrivate();
         aP0_AppPath = this.AV8AppPath;
         return AV8AppPath ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance on the thread pool, and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( out string aP0_AppPath )
      {
         getapppath objgetapppath;
         objgetapppath = new getapppath();
         objgetapppath.AV8AppPath = "";
         objgetapppath.context.SetSubmitInitialConfig(context);
         objgetapppath.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetapppath);
         aP0_AppPath = this.AV8AppPath;
      }

      /// <summary>
      /// Logs an exception from the background run, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getapppath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Reads PhysicalApplicationPath from HttpContext.Current.Request, so the call depends on
      /// there being a current HTTP request.
      /// </summary>
      void executePrivate( )
      {
         AV8AppPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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
      /// Only resets the error code, because the path comes straight from the request.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV8AppPath ;
      private string aP0_AppPath ;
   }

}
