/*
 * Reads grid parameters from an HTTP request into an SdtgxuiGridParams object. These are the page
 * start and limit, the sort field and direction, a free-text query, and a list of indexed filters.
 * Each filter holds a field, a value, a type and a comparison. adomainstoolwindowloader uses the
 * start, limit and query from this result to page and search its domain list. execute and
 * executeUdp return the filled object directly. executeSubmit runs the same parsing on a new
 * instance through Submit. When this instance created its own context, cleanup closes that
 * context's connections.
 */
using System;
using System.Web;
using System.Data;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class gxuigridgetparams : GXProcedure
   {
      public gxuigridgetparams( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gxuigridgetparams( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the params object created just before it, so the object returned is
      /// the one from initialize, filled by executePrivate.
      /// </summary>
      public void execute( GxHttpRequest aP0_request ,
                           out SdtgxuiGridParams aP1_gridParams )
      {
         this.AV13request = aP0_request;
         this.AV8gridParams = new SdtgxuiGridParams(context) ;
         initialize();
         executePrivate();
         aP1_gridParams=this.AV8gridParams;
      }

      public SdtgxuiGridParams executeUdp( GxHttpRequest aP0_request )
      {
         execute(aP0_request, out aP1_gridParams);
         return AV8gridParams ;
      }

      /// <summary>
      /// The parsing runs on the submitted instance; the object returned here is this instance's
      /// AV8gridParams.
      /// </summary>
      public void executeSubmit( GxHttpRequest aP0_request ,
                                 out SdtgxuiGridParams aP1_gridParams )
      {
         gxuigridgetparams objgxuigridgetparams;
         objgxuigridgetparams = new gxuigridgetparams();
         objgxuigridgetparams.AV13request = aP0_request;
         objgxuigridgetparams.AV8gridParams = new SdtgxuiGridParams(context) ;
         objgxuigridgetparams.context.SetSubmitInitialConfig(context);
         objgxuigridgetparams.initialize();
         Submit( executePrivateCatch,objgxuigridgetparams);
         aP1_gridParams=this.AV8gridParams;
      }

      /// <summary>
      /// Writes any exception from the submitted run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxuigridgetparams)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // start and limit are parsed as decimals, rounded to 18 places and cast to long, which
         // drops any fraction: "10.9" becomes 10.
         AV8gridParams.gxTpr_Start = (long)(Math.Round(NumberUtil.Val( AV13request.GetValue("start"), "."), 18, MidpointRounding.ToEven));
         AV8gridParams.gxTpr_Limit = (long)(Math.Round(NumberUtil.Val( AV13request.GetValue("limit"), "."), 18, MidpointRounding.ToEven));
         AV8gridParams.gxTpr_Sort = AV13request.GetValue("sort");
         AV8gridParams.gxTpr_Dir = AV13request.GetValue("dir");
         // The query is stored as sent. The loader pads it with "%" for a case-insensitive prefix
         // match and treats an empty query as "match all".
         AV8gridParams.gxTpr_Query = AV13request.GetValue("query");
         AV16exit = false;
         AV9i = 0;
         // Reads filter[0], filter[1] and so on, stopping at the first index whose field is empty.
         // If filter[1] is missing, filter[2] is never read.
         while ( ! AV16exit )
         {
            AV17filter = new SdtgxuiFilter(context);
            // The index is formatted with Str(i, 10, 0) and trimmed, so index 3 gives the key
            // "filter[3][field]".
            AV17filter.gxTpr_Field = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][field]");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter.gxTpr_Field)) )
            {
               // A filter's value, type and comparison are read only once its field is non-empty.
               // Each is looked up under the same index.
               AV17filter.gxTpr_Value = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][value]");
               AV17filter.gxTpr_Type = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][type]");
               AV17filter.gxTpr_Comparison = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][comparison]");
               AV8gridParams.gxTpr_Filters.Add(AV17filter, 0);
            }
            else
            {
               AV16exit = true;
            }
            // The counter is a short and is incremented once per pass, including the final pass
            // that ends the loop.
            AV9i = (short)(AV9i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8gridParams = new SdtgxuiGridParams(context);
         AV17filter = new SdtgxuiFilter(context);
      }

      private short AV9i ;
      private bool AV16exit ;
      private SdtgxuiGridParams aP1_gridParams ;
      private GxHttpRequest AV13request ;
      private SdtgxuiGridParams AV8gridParams ;
      private SdtgxuiFilter AV17filter ;
   }

}
