/*
 * Builds a fixed two-entry menu list (select query and recent queries) for a smart-device grid and
 * serves it through a REST GET endpoint. The service class parses start, count and gxid from the
 * query string, runs the procedure on the request's context, and wraps the returned collection for
 * JSON output. The procedure keeps per-client values in the web session under keys prefixed by the
 * gxid. It reads them at the start of a run and writes the fields of the last entry it built back
 * at the end. Entries are produced only when start is zero or negative, so any later page comes
 * back empty.
 */
namespace Jalnora.GXquery.SD
{
   using System;
   using System.Web;
   using GeneXus.Http.Server;
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using GeneXus.Configuration;
   using GeneXus.Search;
   using GxClasses.Web;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using System.Threading;
   using GeneXus.WebControls;
   using GeneXus.Resources;
   using GeneXus.Metadata;
   using System.ServiceModel.Activation;
   using System.ServiceModel;
   using System.ServiceModel.Web;
   using GeneXus.Http;
   using GeneXus.Services;
   using GeneXus.Data.NTier;
   using GeneXus.Security;

   public class gxquerysdmenu_level_detail_grid1 : GXProcedure
   {
      /// <summary>
      /// Resets the working fields and binds the session; the execute methods call it after setting
      /// start, count, gxid and the result collection, and executePrivate needs Gxwebsession to be
      /// set first.
      /// </summary>
      public override void initialize( )
      {
         Gxids = "";
         AV45Menuicon_GXI = "";
         Gxwebsession = context.GetSession();
         AV14menuIcon = "";
         AV13menuName = "";
         AV17menuDescription = "";
         AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt = new SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public gxquerysdmenu_level_detail_grid1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates and owns a fresh context with its data stores loaded; IsMain is true, so cleanup
      /// closes its connections.
      /// </summary>
      public gxquerysdmenu_level_detail_grid1( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the result collection is created before the run and handed back
      /// through the out parameter once executePrivate has filled it.
      /// </summary>
      public void execute( long aP0_start ,
                           long aP1_count ,
                           int aP2_gxid ,
                           out IGxCollection aP3_GXM3RootCol )
      {
         this.AV38start = aP0_start;
         this.AV39count = aP1_count;
         this.AV35gxid = aP2_gxid;
         this.AV41GXM3RootCol = new GxObjectCollection( context, "GXquerySDMenu_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP3_GXM3RootCol=this.AV41GXM3RootCol;
      }

      /// <summary>
      /// Same run as execute, but it returns the filled collection instead of using an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( long aP0_start ,
                                       long aP1_count ,
                                       int aP2_gxid )
      {
         this.AV38start = aP0_start;
         this.AV39count = aP1_count;
         this.AV35gxid = aP2_gxid;
         this.AV41GXM3RootCol = new GxObjectCollection( context, "GXquerySDMenu_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP3_GXM3RootCol=this.AV41GXM3RootCol;
         return AV41GXM3RootCol ;
      }

      /// <summary>
      /// Runs the work on a new instance with its own context, seeded from this one's submit
      /// configuration, on a thread-pool thread, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_start ,
                                 long aP1_count ,
                                 int aP2_gxid ,
                                 out IGxCollection aP3_GXM3RootCol )
      {
         gxquerysdmenu_level_detail_grid1 objgxquerysdmenu_level_detail_grid1;
         objgxquerysdmenu_level_detail_grid1 = new gxquerysdmenu_level_detail_grid1();
         objgxquerysdmenu_level_detail_grid1.AV38start = aP0_start;
         objgxquerysdmenu_level_detail_grid1.AV39count = aP1_count;
         objgxquerysdmenu_level_detail_grid1.AV35gxid = aP2_gxid;
         objgxquerysdmenu_level_detail_grid1.AV41GXM3RootCol = new GxObjectCollection( context, "GXquerySDMenu_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         objgxquerysdmenu_level_detail_grid1.context.SetSubmitInitialConfig(context);
         objgxquerysdmenu_level_detail_grid1.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objgxquerysdmenu_level_detail_grid1);
         aP3_GXM3RootCol=this.AV41GXM3RootCol;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the run is written to the event log before it is
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdmenu_level_detail_grid1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Session keys are scoped per client by gxid, which is formatted to 8 characters with no
         // decimals, so "gxid_" plus that text prefixes every variable name below.
         Gxids = "gxid_"+StringUtil.Str( (decimal)(AV35gxid), 8, 0);
         AV45Menuicon_GXI = Gxwebsession.Get(Gxids+"gxvar_Menuicon") ;
         AV14menuIcon = "";
         AV13menuName = Gxwebsession.Get(Gxids+"gxvar_Menuname") ;
         AV17menuDescription = Gxwebsession.Get(Gxids+"gxvar_Menudescription") ;
         // SkipCount is 1 - start, so entries are added only when start < 1; for example start 0
         // gives 1 and the menu is built, while start 1 gives 0 and the collection stays empty.
         AV40GXV1SkipCount = (int)((-AV38start));
         AV40GXV1SkipCount = (int)(AV40GXV1SkipCount+1);
         if ( AV40GXV1SkipCount > 0 )
         {
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt = new SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item(context);
            // The icon is resolved for the current theme, and the URL form comes from the message
            // text with the same name, so each entry carries both an image path and a URL.
            AV14menuIcon = context.GetImagePath( "gxquery_menu_selectquery", "", context.GetTheme( ));
            AV45Menuicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_menu_selectquery", ""));
            AV13menuName = "SELECT_QUERY";
            AV17menuDescription = context.GetMessage( "SELECT QUERY", "");
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon = AV14menuIcon;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon_gxi = AV45Menuicon_GXI;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuname = AV13menuName;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menudescription = AV17menuDescription;
            // The first entry is now complete; a new item object is created before the second
            // entry so the added one is not overwritten.
            AV41GXM3RootCol.Add(AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt, 0);
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt = new SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item(context);
            AV14menuIcon = context.GetImagePath( "gxquery_menu_recentqueries", "", context.GetTheme( ));
            AV45Menuicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_menu_recentqueries", ""));
            AV13menuName = "RECENT_QUERIES";
            AV17menuDescription = context.GetMessage( "RECENT QUERIES", "");
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon = AV14menuIcon;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon_gxi = AV45Menuicon_GXI;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuname = AV13menuName;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menudescription = AV17menuDescription;
            AV41GXM3RootCol.Add(AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt, 0);
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt = new SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item(context);
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon = AV14menuIcon;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuicon_gxi = AV45Menuicon_GXI;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menuname = AV13menuName;
            AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt.gxTpr_Menudescription = AV17menuDescription;
         }
         // Persists the current field values under the gxid prefix; after a first-page run these
         // are the RECENT_QUERIES values, otherwise they are the values read at the start.
         Gxwebsession.Set(Gxids+"gxvar_Menuicon", AV45Menuicon_GXI) ;
         Gxwebsession.Set(Gxids+"gxvar_Menuname", AV13menuName) ;
         Gxwebsession.Set(Gxids+"gxvar_Menudescription", AV17menuDescription) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), so a caller's
      /// shared context stays usable.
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

      private int AV35gxid ;
      private int AV40GXV1SkipCount ;
      /// <summary>
      /// start is the paging offset that decides whether any entries are produced; count is stored
      /// but not read by the build logic.
      /// </summary>
      private long AV38start ;
      private long AV39count ;
      private string Gxids ;
      private string AV45Menuicon_GXI ;
      private string AV13menuName ;
      private string AV17menuDescription ;
      private string AV14menuIcon ;
      private IGxCollection aP3_GXM3RootCol ;
      private IGxSession Gxwebsession ;
      [ObjectCollection(ItemType=typeof( SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item ))]
      private IGxCollection AV41GXM3RootCol ;
      private SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item AV42GXM2GXquerySDMenu_Level_Detail_Grid1Sdt ;
   }

   /// <summary>
   /// Publishes the procedure as a WCF REST service; ConcurrencyMode.Multiple allows concurrent
   /// calls, and each call uses its own worker instance.
   /// </summary>
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdmenu_level_detail_grid1_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdmenu_level_detail_grid1_services : GxRestService
   {
      /// <summary>
      /// Each call must pass the integrated security check, at the low security level set below.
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

      [OperationContract]
      [WebInvoke(Method =  "GET" ,
                 BodyStyle = WebMessageBodyStyle.Bare ,
                 ResponseFormat = WebMessageFormat.Json ,
                 UriTemplate = "/?start={start}&count={count}&gxid={gxid}")]
      public GxGenericCollection<SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface> execute( string start ,
                                                                                                      string count ,
                                                                                                      string gxid )
      {
         GxGenericCollection<SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface> aP3_GXM3RootCol = new GxGenericCollection<SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface>( )  ;
         try
         {
            permissionPrefix = "";
            // Unauthenticated calls and failed header processing both return null before any work
            // is done.
            if ( ! IsAuthenticated( ) )
            {
               return null;
            }
            if ( ! ProcessHeaders("gxquerysdmenu_level_detail_grid1") )
            {
               return null;
            }
            gxquerysdmenu_level_detail_grid1 worker = new gxquerysdmenu_level_detail_grid1(context);
            worker.IsMain = RunAsMain ;
            // Parameters arrive as text and are parsed with "." as the decimal separator, then
            // cast; for example "2.0" becomes 2.
            long AV38start = (long)(NumberUtil.Val( start, "."));
            long AV39count = (long)(NumberUtil.Val( count, "."));
            int AV35gxid = (int)(NumberUtil.Val( gxid, "."));
            IGxCollection AV41GXM3RootCol = new GxObjectCollection();
            // The worker runs on this service's context, and RunAsMain decides whether its cleanup
            // closes the connections.
            worker.execute(AV38start, AV39count, AV35gxid, out  AV41GXM3RootCol );
            worker.cleanup();
            aP3_GXM3RootCol = new GxGenericCollection<SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface>(AV41GXM3RootCol);
            return aP3_GXM3RootCol ;
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException, the finally block still runs Cleanup, and the
            // method then returns null.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null;
      }

   }

}
