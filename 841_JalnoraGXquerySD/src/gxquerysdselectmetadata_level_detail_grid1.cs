/*
 * Serves one page of a grid that lists query metadata as id and name pairs. The grid's current
 * pair is kept in the web session under keys prefixed by the grid instance id. The procedure
 * restores the saved pair, loads every metadata entry through gxquerysdlistmetadatas, turns each
 * entry into a grid item, and writes the last pair back to the session. The REST service class
 * below authenticates the request, converts the string query parameters to numbers, runs the
 * procedure in the service's context and wraps the result for JSON output.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.ExtendedLogs;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Security;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdselectmetadata_level_detail_grid1 : GXProcedure
   {
      public gxquerysdselectmetadata_level_detail_grid1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gxquerysdselectmetadata_level_detail_grid1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// start decides whether anything is returned, as traced in executePrivate, and gxid selects
      /// the session keys. The result collection is created here, so it comes back empty when start
      /// skips loading.
      /// </summary>
      public void execute( long aP0_start ,
                           long aP1_count ,
                           int aP2_gxid ,
                           out IGxCollection aP3_GXM3RootCol )
      {
         this.AV15start = aP0_start;
         this.AV16count = aP1_count;
         this.AV12gxid = aP2_gxid;
         this.AV18GXM3RootCol = new GxObjectCollection( context, "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP3_GXM3RootCol=this.AV18GXM3RootCol;
      }

      public IGxCollection executeUdp( long aP0_start ,
                                       long aP1_count ,
                                       int aP2_gxid )
      {
         this.AV15start = aP0_start;
         this.AV16count = aP1_count;
         this.AV12gxid = aP2_gxid;
         this.AV18GXM3RootCol = new GxObjectCollection( context, "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP3_GXM3RootCol=this.AV18GXM3RootCol;
         return AV18GXM3RootCol ;
      }

      /// <summary>
      /// The queued instance receives the same parameters and its own context seeded from this one.
      /// The out value is read from this instance's field.
      /// </summary>
      public void executeSubmit( long aP0_start ,
                                 long aP1_count ,
                                 int aP2_gxid ,
                                 out IGxCollection aP3_GXM3RootCol )
      {
         gxquerysdselectmetadata_level_detail_grid1 objgxquerysdselectmetadata_level_detail_grid1;
         objgxquerysdselectmetadata_level_detail_grid1 = new gxquerysdselectmetadata_level_detail_grid1();
         objgxquerysdselectmetadata_level_detail_grid1.AV15start = aP0_start;
         objgxquerysdselectmetadata_level_detail_grid1.AV16count = aP1_count;
         objgxquerysdselectmetadata_level_detail_grid1.AV12gxid = aP2_gxid;
         objgxquerysdselectmetadata_level_detail_grid1.AV18GXM3RootCol = new GxObjectCollection( context, "GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.Item", "", "SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item", "Jalnora.GXquery.SD") ;
         objgxquerysdselectmetadata_level_detail_grid1.context.SetSubmitInitialConfig(context);
         objgxquerysdselectmetadata_level_detail_grid1.initialize();
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdselectmetadata_level_detail_grid1);
         aP3_GXM3RootCol=this.AV18GXM3RootCol;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdselectmetadata_level_detail_grid1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // This builds the session key prefix for this grid instance. StringUtil.Str formats gxid
         // to width 8 with no decimals, so the keys for each gxid share one fixed-length prefix
         // and different gxid values keep separate state.
         Gxids = "gxid_" + StringUtil.Str( (decimal)(AV12gxid), 8, 0);
         // These are the values saved by an earlier call. They stay as the values written back at
         // the end when no entries are loaded.
         AV9metadataId = Gxwebsession.Get(Gxids+"gxvar_Metadataid");
         AV7metadataName = Gxwebsession.Get(Gxids+"gxvar_Metadataname");
         // SkipCount becomes 1 - start. A start of 0 gives 1, so the list is built. A start of 1
         // gives 0 and a start of 5 gives -4, so nothing is added. Only a request with start at or
         // below zero returns rows, and it returns every entry at once.
         AV17GXV1SkipCount = (int)(-(AV15start));
         AV17GXV1SkipCount = (int)(AV17GXV1SkipCount+1);
         if ( ! (AV17GXV1SkipCount <= 0) )
         {
            AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt = new SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item(context);
            GXt_objcol_SdtGXqueryMetadata1 = AV6metadatas;
            // Loads the full metadata list from the current query session, sharing this
            // procedure's context.
            new gxquerysdlistmetadatas(context ).execute( out  GXt_objcol_SdtGXqueryMetadata1) ;
            AV6metadatas = GXt_objcol_SdtGXqueryMetadata1;
            AV22GXV1 = 1;
            // This is a 1-based walk from 1 to Count inclusive. An empty list adds no rows and
            // leaves the restored id and name unchanged.
            while ( AV22GXV1 <= AV6metadatas.Count )
            {
               AV8metadata = ((SdtGXqueryMetadata)AV6metadatas.Item(AV22GXV1));
               // The id and name variables are overwritten for each entry, so after the loop they
               // hold the last entry's id and name.
               AV9metadataId = AV8metadata.gxTpr_Id;
               AV7metadataName = AV8metadata.gxTpr_Name;
               AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.gxTpr_Metadataid = AV9metadataId;
               AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.gxTpr_Metadataname = AV7metadataName;
               AV18GXM3RootCol.Add(AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt, 0);
               // A new item is created after each Add, so every added row is a separate object
               // rather than the same instance changed in place.
               AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt = new SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item(context);
               AV22GXV1 = (int)(AV22GXV1+1);
            }
            // The spare item receives the last id and name but is never added to the result.
            AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.gxTpr_Metadataid = AV9metadataId;
            AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt.gxTpr_Metadataname = AV7metadataName;
         }
         // The pair is written back on every call, including when start skipped loading. The
         // session therefore keeps either the last listed entry or the previously saved pair.
         Gxwebsession.Set(Gxids+"gxvar_Metadataid", AV9metadataId);
         Gxwebsession.Set(Gxids+"gxvar_Metadataname", AV7metadataName);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gxids = "";
         AV9metadataId = "";
         // The session handle is taken from the context here, so initialize must run before
         // executePrivate reads or writes any keys.
         Gxwebsession = context.GetSession();
         AV7metadataName = "";
         AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt = new SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item(context);
         AV6metadatas = new GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD");
         GXt_objcol_SdtGXqueryMetadata1 = new GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD");
         AV8metadata = new SdtGXqueryMetadata(context);
         context.Gx_err = 0;
      }

      private int AV12gxid ;
      private int AV17GXV1SkipCount ;
      private int AV22GXV1 ;
      private long AV15start ;
      private long AV16count ;
      private string Gxids ;
      private string AV9metadataId ;
      private string AV7metadataName ;
      private IGxCollection aP3_GXM3RootCol ;
      private IGxSession Gxwebsession ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection AV6metadatas ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection GXt_objcol_SdtGXqueryMetadata1 ;
      [ObjectCollection(ItemType=typeof( SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item ))]
      private IGxCollection AV18GXM3RootCol ;
      private SdtGXqueryMetadata AV8metadata ;
      private SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item AV19GXM2GXquerySDSelectMetadata_Level_Detail_Grid1Sdt ;
   }

   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdselectmetadata_level_detail_grid1_services")]
   public class gxquerysdselectmetadata_level_detail_grid1_services : GxRestService
   {
      /// <summary>
      /// Requests must pass GAM authentication at the low security level returned below.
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
      public GxGenericCollection<SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface> execute( string start ,
                                                                                                               string count ,
                                                                                                               string gxid )
      {
         GxGenericCollection<SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface> retValue = new GxGenericCollection<SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface>();
         try
         {
            permissionPrefix = "";
            // An unauthenticated request, or one whose headers ProcessHeaders rejects, gets a null
            // response without running the procedure.
            if ( ! IsAuthenticated() )
            {
               return null ;
            }
            if ( ! ProcessHeaders("gxquerysdselectmetadata_level_detail_grid1") )
            {
               return null ;
            }
            gxquerysdselectmetadata_level_detail_grid1 worker = new gxquerysdselectmetadata_level_detail_grid1(context) ;
            // The worker shares the service's context, and RunAsMain decides whether its cleanup
            // closes connections.
            worker.IsMain = RunAsMain ;
            // Parameters arrive as strings. NumberUtil.Val parses them with '.' as the decimal
            // separator, and the casts drop any fraction, so a start of '0.9' becomes 0 and still
            // returns rows.
            long Gxstart = (long)(NumberUtil.Val( start, ".")) ;
            long Gxcount = (long)(NumberUtil.Val( count, ".")) ;
            int Gxgxid = (int)(NumberUtil.Val( gxid, ".")) ;
            IGxCollection GXM3RootCol = new GxObjectCollection();
            worker.execute(Gxstart, Gxcount, Gxgxid, out GXM3RootCol);
            worker.cleanup();
            // The item collection is wrapped in REST interface items for JSON output.
            retValue = new GxGenericCollection<SdtGXquerySDSelectMetadata_Level_Detail_Grid1Sdt_Item_RESTInterface>(GXM3RootCol);
            return retValue ;
         }
         catch ( Exception e )
         {
            // Errors are passed to WebException and the method then returns null. Cleanup runs in
            // every case.
            WebException(e);
         }
         finally {
            Cleanup();
         }
         return null ;
      }

   }

}
