/*
 * Builds the column layout for a license grid. The layout has thirteen columns, and each one gets
 * a localized header, a data index naming the field it shows, a width, and hidden, sortable and
 * filter settings. execute creates an empty model, fills it in executePrivate and hands it back
 * through the out parameter. executeUdp returns the same model as a value. executeSubmit runs the
 * fill on a new instance queued to the thread pool. No query is made, and cleanup calls ExitApp
 * after closing connections for an instance that owns its context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using static GeneXus.Metadata.ClassLoader;
namespace GXflow.Programs
{
   public class wflicensescolumnmodel : GXProcedure
   {
      public wflicensescolumnmodel( )
      {
         /* Execute user interface main program */
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // Only the stand-alone constructor loads the data stores and sets the default theme. The
         // constructor that takes a context relies on the caller's context for both.
         context.SetDefaultTheme("gxflow_default");
      }

      public wflicensescolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         // Each call starts from a new empty model, so columns from an earlier execute are not
         // added to again.
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      public SdtgxuiGridColumnModel executeUdp( )
      {
         // The private field serves only as the out target. The returned value is the model that
         // execute left in Gxm2gxuigridcolumnmodel.
         execute(out aP0_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         wflicensescolumnmodel objwflicensescolumnmodel;
         objwflicensescolumnmodel = new wflicensescolumnmodel();
         // The queued instance gets its own empty model and context, and executePrivate fills that
         // instance's model on a pool thread.
         objwflicensescolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwflicensescolumnmodel.context.SetSubmitInitialConfig(context);
         objwflicensescolumnmodel.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwflicensescolumnmodel);
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wflicensescolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in the background fill is written to the event log and then rethrown.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Every column block has the same shape: create a column object, add it to the model,
         // then set header, data index, width and flags. The flags are the strings "True" or
         // "False", not booleans. A flag that a block never sets keeps the column object's own
         // default.
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // The localized text for the message key replaces %1 inside a span with class
         // gx-grid-text, and the eight empty strings fill the unused format slots. For example, a
         // message text "Product Id" yields <span class="gx-grid-text">Product Id</span>.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PRODUCT_ID", ""), "", "", "", "", "", "", "", "");
         // The numeric product id column is hidden, 60 wide, and cannot be sorted or filtered.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "product";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // The product name is the visible product column, 120 wide, with sorting and filtering
         // turned off.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PRODUCT", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "productName";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // The version id column mirrors the product id column: hidden, 60 wide, not sortable, not
         // filterable.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION_ID", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // Hidden is not set for the version name column, so its visibility is left to the column
         // default. Sorting and filtering are turned off.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "versionName";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // Status is 120 wide and not sortable. Filter is not set to "False" for this column;
         // instead it gets a list-type filter.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATUS", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "statusName";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         // Setting the filter type to "list" makes the filter a choice among fixed options. The
         // seven options added next are the uppercased localized texts of the status message keys.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_AUTHORIZED", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_DAYS_OUT_OF_RANGE", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_INCOMPATIBLE", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_RUNS_RUN_OUT", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_SUSPENDED_DATE_BACK", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_TIME_RUN_OUT", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // Type is 80 wide, not sortable, and gets a list filter with three uppercased localized
         // options.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "typeName";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_CORPORATIVE", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NONE", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // The start date and end date columns share the same settings: 80 wide, not sortable, no
         // filter.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_START_DATE", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "startDate";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_END_DATE", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "endDate";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // Copies is the only block that sets neither Hidden nor Sortable, so both follow the
         // column default. Filtering is turned off, and the width is 50.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_COPIES", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "copies";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_UNASSIGNED_COPIES", ""), "", "", "", "", "", "", "", "");
         // Unassigned copies has the same 50 width as copies but explicitly disables sorting as
         // well as filtering.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "unassignedCopies";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         // Run level is hidden and 120 wide. Even so, it gets a list filter with four uppercased
         // localized options.
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_RUN_LEVEL", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "runLevelName";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_BETA", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_DEMO", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_FULL", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_LIMITED", "")), 0);
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // Days and remaining days are both hidden 50-wide columns with sorting and filtering off.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DAYS", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "days";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_REMAINING_DAYS", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "remainingDays";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         // cleanup runs at the end of the fill, so the synchronous path and the background path
         // both close connections and reach ExitApp after the model is complete.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every cleanup, whether or not this instance owns its context.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // initialize resets Gx_err to 0 before each run and gives the working column field an
         // initial object.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+ ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      /// <summary>
      /// This field is the out target that executeUdp hands to execute.
      /// </summary>
      private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// This is the model being built. It is replaced by each execute and filled by
      /// executePrivate.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// This field points to the column currently being configured and is reassigned at the start
      /// of every column block.
      /// </summary>
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
   }

}
