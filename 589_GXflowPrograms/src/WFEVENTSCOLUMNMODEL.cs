/*
 * Builds the column layout for a grid of workflow events and returns it as an
 * SdtgxuiGridColumnModel. executePrivate creates one SdtgxuiGridColumn per column, in this order:
 * an icon column, a hidden id, then type, source, target, user and timestamp. Each column gets a
 * localized header wrapped in HTML and a data index naming the row field it shows. Several columns
 * also carry filter settings: fixed option lists, free text, or a date filter preset to today. No
 * database work is done; cleanup only closes connections when the instance owns its context.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
    public class wfeventscolumnmodel : GXProcedure
    {
        /// <summary>
        /// The value is read from configuration on first access and cached in a static field shared
        /// by every instance. It falls back to "Default" when the key is absent.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
        static private string _GXflowDataStore = null;
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
        static private string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
        static private string _GXFlowDeclareRI = null;
        /// <summary>
        /// Produces "schema." when a schema is configured (for example "wf" gives "wf."), and
        /// otherwise an empty string.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
            }
        }
        /// <summary>
        /// This constructor creates and owns a context with the data stores loaded. IsMain makes
        /// cleanup close its connections.
        /// </summary>
        public wfeventscolumnmodel()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Reuses the caller's context and leaves its connections open at cleanup.
        /// </summary>
        public wfeventscolumnmodel( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
        {
            // The model is created here, and initialize does not replace it, so the columns added
            // in executePrivate end up in the object handed back.
            this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
            initialize();
            executePrivate();
            aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
        }

        /// <summary>
        /// Returns the built model directly instead of through an out parameter.
        /// </summary>
        public SdtgxuiGridColumnModel executeUdp( )
        {
            execute(out aP0_Gxm2gxuigridcolumnmodel);
            return Gxm2gxuigridcolumnmodel ;
        }

        public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
        {
            wfeventscolumnmodel objwfeventscolumnmodel;
            // A separate instance with its own context, given the caller's submit settings, builds
            // the model on the thread pool. The call returns before that run finishes.
            objwfeventscolumnmodel = new wfeventscolumnmodel();
            objwfeventscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
            objwfeventscolumnmodel.context.SetSubmitInitialConfig(context);
            objwfeventscolumnmodel.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfeventscolumnmodel);
            aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
        }

        /// <summary>
        /// Logs any exception from the queued run under "SaltoStable" and rethrows it.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((wfeventscolumnmodel)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("SaltoStable",e);
                throw;
            }
        }

        private void executePrivate()
        {
            // Each column starts as a fresh SdtgxuiGridColumn before its settings are filled in,
            // so no property carries over from the previous column. The same variable is reused
            // for all seven columns.
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            // The icon path is resolved for the current theme and passed through convertURL before
            // it goes into the img tag of the first header.
            AV5url = context.convertURL( context.GetImagePath( "848709bd-c564-4d28-9b87-3b9ffaa9da8a", "GXflow", context.GetTheme( )));
            // StringUtil.Format puts the first value in place of %1, and the eight empty strings
            // fill the unused slots. Every header here is an HTML fragment rather than plain text.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV5url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgType";
            // A width of 34 fits the 24px icon. Resizing is turned off with the string "False";
            // every flag in this model is set as a string, not a bool.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
            // The id column is marked hidden, while its data index still maps it to the "id" field
            // of each row.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "type";
            // The type filter is a list of eleven options taken from GetMessage, so the option
            // texts are localized and differ between languages.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_ACTION_PERFORMED", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_DATA_CHANGE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_DEADLINE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_ERROR", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_NEW_INSTANCE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_PRIORITY_CHANGE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_STATE_CHANGE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_WARNING", ""), 0);
            // Single is set to "True" on this list filter, and the same setting is used on the
            // target list below.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_SOURCE", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "source";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            // The source column gets a free-text filter of type "string" with no preset options.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TARGET", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "target";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            // The target column gets a list filter with seven localized options, also marked
            // Single.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_APPLICATION_DATA", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_DOCUMENT", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "DOCUMENT_INSTANCE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_PROCESS_DEFINITION", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_PROCESS_INSTANCE", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_SERVER", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_WORKITEM", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_USER", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "user";
            // User and timestamp both get a width of 180. The user column offers a free-text
            // filter.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TIMESTAMP", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "timestamp";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
            // The timestamp column is marked fixed, and only its filter is switched on from the
            // start through Active.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
            // A single SdtgxuiFilter value presets the date filter, using the comparison "on" and
            // today's date.
            Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
            Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "on";
            // Today's date is turned into text using the current language's date_fmt, mapped to a
            // date order, with "/" as the separator, so the preset follows the user's language.
            Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), (short)DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/");
            // cleanup runs once the model is complete, and execute then passes the filled model
            // out.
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

        protected void CloseOpenCursors()
        {

        }

        /// <summary>
        /// Gives the working column and filter variables starting objects; executePrivate replaces
        /// both before using them, and the model set up by the caller stays untouched.
        /// </summary>
        public override void initialize( )
        {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            AV5url = "";
            Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
            context.Gx_err = 0;
        }

        private string AV5url ;
        private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
        private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
        private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
        private SdtgxuiFilter Gxm3gxuigridcolumnmodel_columns_filterdata_values ;
    }

}
