/*
 * Fills the detail data for a menu level: the current user name and metadata name. Per-screen
 * values are kept in the web session under keys made from the gxid number. The first request for a
 * gxid marks it and stores the menu fields. Later requests read back the stored user and metadata
 * names. On every request both names are fetched again through gxquerysdgetusername and
 * gxquerysdgetmetadata on the shared context, then placed in the result and written back to the
 * session. The services class serves this as an authenticated JSON GET operation.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdmenu_level_detail : GXProcedure
   {
      /// <summary>
      /// Owns a new context and data stores, so it is main; unlike its sibling procedures, it sets
      /// no default theme.
      /// </summary>
      public gxquerysdmenu_level_detail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, which is also where the web session comes from.
      /// </summary>
      public gxquerysdmenu_level_detail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores gxid, creates an empty result, and runs the procedure on the calling thread.
      /// </summary>
      public void execute( int aP0_gxid ,
                           out SdtGXquerySDMenu_Level_DetailSdt aP1_GXM1GXquerySDMenu_Level_DetailSdt )
      {
         this.AV35gxid = aP0_gxid;
         this.AV38GXM1GXquerySDMenu_Level_DetailSdt = new SdtGXquerySDMenu_Level_DetailSdt(context );
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDMenu_Level_DetailSdt=this.AV38GXM1GXquerySDMenu_Level_DetailSdt;
      }

      /// <summary>
      /// Same steps as execute, but returns the filled result object.
      /// </summary>
      public SdtGXquerySDMenu_Level_DetailSdt executeUdp( int aP0_gxid )
      {
         this.AV35gxid = aP0_gxid;
         this.AV38GXM1GXquerySDMenu_Level_DetailSdt = new SdtGXquerySDMenu_Level_DetailSdt(context );
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDMenu_Level_DetailSdt=this.AV38GXM1GXquerySDMenu_Level_DetailSdt;
         return AV38GXM1GXquerySDMenu_Level_DetailSdt ;
      }

      /// <summary>
      /// Runs a separately initialized instance on a pool thread and returns at once with this
      /// instance's result object.
      /// </summary>
      public void executeSubmit( int aP0_gxid ,
                                 out SdtGXquerySDMenu_Level_DetailSdt aP1_GXM1GXquerySDMenu_Level_DetailSdt )
      {
         gxquerysdmenu_level_detail objgxquerysdmenu_level_detail;
         objgxquerysdmenu_level_detail = new gxquerysdmenu_level_detail();
         objgxquerysdmenu_level_detail.AV35gxid = aP0_gxid;
         objgxquerysdmenu_level_detail.AV38GXM1GXquerySDMenu_Level_DetailSdt = new SdtGXquerySDMenu_Level_DetailSdt(context ) ;
         objgxquerysdmenu_level_detail.context.SetSubmitInitialConfig(context);
         objgxquerysdmenu_level_detail.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdmenu_level_detail);
         aP1_GXM1GXquerySDMenu_Level_DetailSdt=this.AV38GXM1GXquerySDMenu_Level_DetailSdt;
      }

      /// <summary>
      /// Background exceptions are logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdmenu_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The number is padded to eight characters, so gxid 42 becomes the key "gxid_" plus six
         // spaces and "42", and every per-screen key begins with this prefix.
         Gxids = "gxid_" + StringUtil.Str( (decimal)(AV35gxid), 8, 0);
         // An empty value means this gxid has not been seen in the session yet.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            // Marks the gxid as seen, so later calls take the else branch.
            Gxwebsession.Set(Gxids, "true");
            // The menu values stored here are whatever the variables hold at this point, which
            // after initialize is empty strings.
            Gxwebsession.Set(Gxids+"gxvar_Menuicon", AV41Menuicon_GXI);
            Gxwebsession.Set(Gxids+"gxvar_Menuname", AV13menuName);
            Gxwebsession.Set(Gxids+"gxvar_Menudescription", AV17menuDescription);
         }
         else
         {
            // The names saved by an earlier call are read back from the session.
            AV21userName = Gxwebsession.Get(Gxids+"gxvar_Username");
            AV22metadataName = Gxwebsession.Get(Gxids+"gxvar_Metadataname");
         }
         // Both names are replaced here by fresh lookups, whichever branch ran above.
         GXt_char1 = AV21userName;
         new gxquerysdgetusername(context ).execute( out  GXt_char1) ;
         AV21userName = GXt_char1;
         GXt_char1 = AV22metadataName;
         new gxquerysdgetmetadata(context ).execute( out  GXt_char1) ;
         AV22metadataName = GXt_char1;
         AV38GXM1GXquerySDMenu_Level_DetailSdt.gxTpr_Username = AV21userName;
         AV38GXM1GXquerySDMenu_Level_DetailSdt.gxTpr_Metadataname = AV22metadataName;
         // The fresh names are saved under this gxid's keys for the next request.
         Gxwebsession.Set(Gxids+"gxvar_Username", AV21userName);
         Gxwebsession.Set(Gxids+"gxvar_Metadataname", AV22metadataName);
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
         Gxids = "";
         // The web session comes from the context, so it is the one that belongs to the current
         // HTTP request.
         Gxwebsession = context.GetSession();
         AV41Menuicon_GXI = "";
         AV13menuName = "";
         AV17menuDescription = "";
         AV21userName = "";
         AV22metadataName = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV35gxid ;
      private string AV41Menuicon_GXI ;
      private string Gxids ;
      private string AV13menuName ;
      private string AV17menuDescription ;
      private string AV21userName ;
      private string AV22metadataName ;
      private string GXt_char1 ;
      private GeneXus.Http.IGxSession Gxwebsession ;
      private SdtGXquerySDMenu_Level_DetailSdt aP1_GXM1GXquerySDMenu_Level_DetailSdt ;
      private SdtGXquerySDMenu_Level_DetailSdt AV38GXM1GXquerySDMenu_Level_DetailSdt ;
   }

   [System.ServiceModel.ServiceContract(Namespace =  "Jalnora.GXquery.SD.gxquerysdmenu_level_detail_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class gxquerysdmenu_level_detail_services : GxRestService
   {
      /// <summary>
      /// Turns on GAM integrated security for this service, so the authentication check below
      /// applies.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// Requires only the low GAM security level for this operation.
      /// </summary>
      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityLow ;
         }

      }

      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(UriTemplate = "/?gxid={gxid}" , Method = "GET" , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare )]
      public SdtGXquerySDMenu_Level_DetailSdt_RESTInterface execute( string gxid )
      {
         // The result wrapper is created early so that its sdt can seed the out argument.
         SdtGXquerySDMenu_Level_DetailSdt_RESTInterface returnValue = new SdtGXquerySDMenu_Level_DetailSdt_RESTInterface() ;
         try
         {
            permissionPrefix = "";
            // Unauthenticated callers get null before any work is done.
            if ( ! IsAuthenticated( ))
            {
               return null ;
            }
            if ( ! ProcessHeaders("gxquerysdmenu_level_detail") )
            {
               return null ;
            }
            gxquerysdmenu_level_detail worker = new gxquerysdmenu_level_detail( context ) ;
            worker.IsMain = RunAsMain ;
            int gxid_Number ;
            // The query text is parsed as a number with "." as the decimal point and then cast to
            // int, so "12.7" gives 12.
            gxid_Number = (int)(NumberUtil.Val( gxid, "."));
            SdtGXquerySDMenu_Level_DetailSdt sdt;
            sdt = returnValue.sdt;
            worker.execute(gxid_Number, out sdt );
            worker.cleanup();
            // The filled result is wrapped in its REST form for the JSON response.
            returnValue = new SdtGXquerySDMenu_Level_DetailSdt_RESTInterface(sdt) ;
            return returnValue ;
         }
         catch (Exception ex)
         {
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
         // Reached only after an exception, so the response body is then null.
         return null;
      }
   }

}
