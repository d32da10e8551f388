/*
 * Builds the column layout for a grid of GXflow licenses and returns it as an
 * SdtgxuiGridColumnModel. No data is read. executePrivate fills the model step by step: for each
 * column it creates a new SdtgxuiGridColumn, adds it to the model's Columns collection, and then
 * sets its localized header, data key, width and flags. The dataindex strings must match the field
 * names of the rows the grid displays, and the filter option texts are localized messages
 * converted to upper case. execute returns the model synchronously, while executeSubmit builds one
 * on a thread-pool instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Preferences;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Reorg;
namespace GXflow.Programs {
   public class wflicensescolumnmodel : GXProcedure
   {
      /// <summary>
      /// A standalone instance makes its own context, loads the data stores and applies the
      /// "gxflow_default" theme. IsMain is true, so cleanup closes this context's connections.
      /// </summary>
      public wflicensescolumnmodel( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context, and IsMain is false so that cleanup does not close the
      /// caller's connections.
      /// </summary>
      public wflicensescolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new, empty model is created on every call. executePrivate then appends the columns, and
      /// the finished model is handed back through the out parameter.
      /// </summary>
      public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      public SdtgxuiGridColumnModel executeUdp( )
      {
         // aP0_Gxm2gxuigridcolumnmodel only receives the out argument; the model is returned from
         // the Gxm2gxuigridcolumnmodel field.
         execute( out aP0_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      /// <summary>
      /// Builds the model on a separate instance queued to the thread pool with the current
      /// culture, and returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         wflicensescolumnmodel objwflicensescolumnmodel;
         objwflicensescolumnmodel = new wflicensescolumnmodel();
         objwflicensescolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwflicensescolumnmodel.context.SetSubmitInitialConfig(context);
         objwflicensescolumnmodel.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwflicensescolumnmodel);
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wflicensescolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it, so the failure is not swallowed on the worker
            // thread.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Every column follows the same sequence: create a column, add it to the model, then fill
         // in its properties. Gxm1gxuigridcolumnmodel_columns is reassigned for each new column.
         // The order of these blocks sets the order of the columns in the model. The flags take
         // the strings "True" or "False", not booleans.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // StringUtil.Format puts the localized message for the key in place of %1, inside a span
         // with the gx-grid-text class. The eight empty strings fill the unused placeholders. For
         // example, if the message is "Product Id", the header becomes <span
         // class="gx-grid-text">Product Id</span>.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PRODUCT_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "product";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         // The raw product id is hidden; the readable name in the next column is the one the user
         // sees.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PRODUCT", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "productName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         // productName is the only column that sets Hidden to "False" explicitly. Columns that
         // never set Hidden keep the SDT's default.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         // Like the product id, the version id is hidden in favour of versionName.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "versionName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         // versionName sets no Hidden flag and no width beyond 60, so it keeps the default
         // visibility.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATUS", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "statusName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         // statusName has a list filter with seven options instead of Filter = "False". The
         // options are the upper-cased localized texts, in the order added, and presumably have to
         // match the status text shown in the rows for the filter to select them.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_AUTHORIZED", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_DAYS_OUT_OF_RANGE", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_INCOMPATIBLE", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_RUNS_RUN_OUT", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_SUSPENDED_DATE_BACK", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_TIME_RUN_OUT", "")), 0);
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "typeName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         // typeName has a list filter with three options: the upper-cased messages for
         // corporative, nominated and none.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_CORPORATIVE", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_NONE", "")), 0);
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_START_DATE", ""), "", "", "", "", "", "", "", "");
         // The start and end date columns are both 80 wide and allow neither sorting nor
         // filtering.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "startDate";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_END_DATE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "endDate";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 80;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_COPIES", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "copies";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         // copies is the only column that never sets Sortable, so its sorting follows the SDT's
         // default, while every other column sets Sortable to "False".
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_UNASSIGNED_COPIES", ""), "", "", "", "", "", "", "", "");
         // unassignedCopies has the same width as copies and is neither sortable nor filterable.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "unassignedCopies";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_RUN_LEVEL", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "runLevelName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         // runLevelName is hidden by default but still carries a list filter with four upper-cased
         // options: beta, demo, full and limited.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_BETA", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_DEMO", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_FULL", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(StringUtil.Upper( context.GetMessage( "GXWF_LIMITED", "")), 0);
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DAYS", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "days";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         // The last two columns, days and remainingDays, are both hidden, 50 wide, and neither
         // sortable nor filterable.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_REMAINING_DAYS", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "remainingDays";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "False";
         // cleanup is called here, so one execution completes the instance's life cycle.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has nothing to close in this class, since no cursors are defined.
         // Connections are closed only when this instance created its own context.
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
         // Resets the working column and clears the context error code before executePrivate runs.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// The data-store name is read from configuration once and cached statically for all
      /// instances, falling back to "Default" when the setting is absent.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, for example "WF." for schema "WF", or an empty string
      /// when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// Gxm2gxuigridcolumnmodel is the model being built and returned.
      /// Gxm1gxuigridcolumnmodel_columns is the column currently being filled.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
