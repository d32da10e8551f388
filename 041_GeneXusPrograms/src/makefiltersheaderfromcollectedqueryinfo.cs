/*
 * Builds the filters header for a query from collected query event information. It copies each
 * filter's structure, and each query element's description and structure, into string collections.
 * It then hands these, with the design model, restrictions and runtime parameters, to
 * makefiltersheader, which yields a row count and an HTML string. Each entry point stores its
 * arguments in fields, calls initialize to create the collections, then runs executePrivate, which
 * ends by calling cleanup.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class makefiltersheaderfromcollectedqueryinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public makefiltersheaderfromcollectedqueryinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public makefiltersheaderfromcollectedqueryinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Row count and HTML start at 0 and empty, and are copied to the out parameters only after
      /// executePrivate finishes.
      /// </summary>
      public void execute( SdtGxKBModel aP0_DesignModel ,
                           IGxCollection aP1_AllRestrictions ,
                           SdtCollectQueryInfoEventInfo aP2_CollectQueryInfoEventInfo ,
                           IGxCollection aP3_RuntimeParameters ,
                           out short aP4_RowCount ,
                           out string aP5_AllFiltersHTML )
      {
         this.AV20DesignModel = aP0_DesignModel;
         this.AV19AllRestrictions = aP1_AllRestrictions;
         this.AV13CollectQueryInfoEventInfo = aP2_CollectQueryInfoEventInfo;
         this.AV18RuntimeParameters = aP3_RuntimeParameters;
         this.AV21RowCount = 0 ;
         this.AV12AllFiltersHTML = "" ;
         initialize();
         executePrivate();
         aP4_RowCount=this.AV21RowCount;
         aP5_AllFiltersHTML=this.AV12AllFiltersHTML;
      }

      /// <summary>
      /// Same work as execute, but returns the HTML as the method result and gives only the row
      /// count as an out parameter.
      /// </summary>
      public string executeUdp( SdtGxKBModel aP0_DesignModel ,
                                IGxCollection aP1_AllRestrictions ,
                                SdtCollectQueryInfoEventInfo aP2_CollectQueryInfoEventInfo ,
                                IGxCollection aP3_RuntimeParameters ,
                                out short aP4_RowCount )
      {
         this.AV20DesignModel = aP0_DesignModel;
         this.AV19AllRestrictions = aP1_AllRestrictions;
         this.AV13CollectQueryInfoEventInfo = aP2_CollectQueryInfoEventInfo;
         this.AV18RuntimeParameters = aP3_RuntimeParameters;
         this.AV21RowCount = 0 ;
         this.AV12AllFiltersHTML = "" ;
         initialize();
         executePrivate();
         aP4_RowCount=this.AV21RowCount;
         aP5_AllFiltersHTML=this.AV12AllFiltersHTML;
         return AV12AllFiltersHTML ;
      }

      /// <summary>
      /// Prepares a separate instance that takes its initial configuration from this context, then
      /// runs it on a thread pool thread without waiting for it.
      /// </summary>
      public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
                                 IGxCollection aP1_AllRestrictions ,
                                 SdtCollectQueryInfoEventInfo aP2_CollectQueryInfoEventInfo ,
                                 IGxCollection aP3_RuntimeParameters ,
                                 out short aP4_RowCount ,
                                 out string aP5_AllFiltersHTML )
      {
         makefiltersheaderfromcollectedqueryinfo objmakefiltersheaderfromcollectedqueryinfo;
         objmakefiltersheaderfromcollectedqueryinfo = new makefiltersheaderfromcollectedqueryinfo();
         objmakefiltersheaderfromcollectedqueryinfo.AV20DesignModel = aP0_DesignModel;
         objmakefiltersheaderfromcollectedqueryinfo.AV19AllRestrictions = aP1_AllRestrictions;
         objmakefiltersheaderfromcollectedqueryinfo.AV13CollectQueryInfoEventInfo = aP2_CollectQueryInfoEventInfo;
         objmakefiltersheaderfromcollectedqueryinfo.AV18RuntimeParameters = aP3_RuntimeParameters;
         objmakefiltersheaderfromcollectedqueryinfo.AV21RowCount = 0 ;
         objmakefiltersheaderfromcollectedqueryinfo.AV12AllFiltersHTML = "" ;
         objmakefiltersheaderfromcollectedqueryinfo.context.SetSubmitInitialConfig(context);
         objmakefiltersheaderfromcollectedqueryinfo.initialize();
         // The new instance is passed as the callback state; executePrivateCatch casts it back and
         // runs its executePrivate.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objmakefiltersheaderfromcollectedqueryinfo);
         aP4_RowCount=this.AV21RowCount;
         aP5_AllFiltersHTML=this.AV12AllFiltersHTML;
      }

      /// <summary>
      /// Logs any exception from the background run under a fixed event-log key before throwing it
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makefiltersheaderfromcollectedqueryinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Clears the collection first so each run starts with only the filters of the current
         // event info.
         AV9FilterStructures.Clear();
         // The loop index is 1-based and runs to Count inclusive; with two filters it reads
         // Item(1) and Item(2), then stops at 3.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV13CollectQueryInfoEventInfo.gxTpr_Filters.Count )
         {
            AV15NewFilterEventInfo = ((SdtNewFilterEventInfo)AV13CollectQueryInfoEventInfo.gxTpr_Filters.Item(AV24GXV1));
            AV9FilterStructures.Add(AV15NewFilterEventInfo.gxTpr_Structure, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         AV17QueryElementDescriptions.Clear();
         AV10QueryElementStructures.Clear();
         AV25GXV2 = 1;
         // Descriptions and structures are added in the same pass, so entry n in each collection
         // belongs to the same query element.
         while ( AV25GXV2 <= AV13CollectQueryInfoEventInfo.gxTpr_Queryelements.Count )
         {
            AV16NewQueryElementEventInfo = ((SdtNewQueryElementEventInfo)AV13CollectQueryInfoEventInfo.gxTpr_Queryelements.Item(AV25GXV2));
            AV17QueryElementDescriptions.Add(AV16NewQueryElementEventInfo.gxTpr_Description, 0);
            AV10QueryElementStructures.Add(AV16NewQueryElementEventInfo.gxTpr_Structure, 0);
            AV25GXV2 = (int)(AV25GXV2+1);
         }
         // The HTML goes through the temporary GXt_char1 as makefiltersheader's out argument and
         // is copied back to the field after the call.
         GXt_char1 = AV12AllFiltersHTML;
         new makefiltersheader(context ).execute( AV20DesignModel, AV19AllRestrictions, AV17QueryElementDescriptions, AV10QueryElementStructures, AV9FilterStructures, AV18RuntimeParameters, out  AV21RowCount, out  GXt_char1) ;
         AV12AllFiltersHTML = GXt_char1;
         // Runs at the end of every call, so cursors are closed, connections too when IsMain is
         // set, and exitApplication is called.
         cleanup();
      }

      public void cleanup( )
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

      /// <summary>
      /// Must run before executePrivate, since it creates the three string collections and the
      /// event-info holders that the loops fill. It also resets the context error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV9FilterStructures = new GxSimpleCollection();
         AV15NewFilterEventInfo = new SdtNewFilterEventInfo(context);
         AV17QueryElementDescriptions = new GxSimpleCollection();
         AV10QueryElementStructures = new GxSimpleCollection();
         AV16NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV21RowCount ;
      /// <summary>
      /// 1-based loop counters for the filter and query-element collections.
      /// </summary>
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private string AV12AllFiltersHTML ;
      private string GXt_char1 ;
      private short aP4_RowCount ;
      private string aP5_AllFiltersHTML ;
      private SdtCollectQueryInfoEventInfo AV13CollectQueryInfoEventInfo ;
      private SdtNewQueryElementEventInfo AV16NewQueryElementEventInfo ;
      private SdtNewFilterEventInfo AV15NewFilterEventInfo ;
      private SdtGxKBModel AV20DesignModel ;
      /// <summary>
      /// Filter structures taken from the event info, one string per filter.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV9FilterStructures ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV17QueryElementDescriptions ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10QueryElementStructures ;
      [ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
      private IGxCollection AV19AllRestrictions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV18RuntimeParameters ;
   }

}
