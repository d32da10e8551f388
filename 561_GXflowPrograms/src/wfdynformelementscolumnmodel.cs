/*
 * Builds the grid column model for a list of workflow form elements: id and version, both hidden,
 * then name, description, type and domain, plus a hidden boolean "checked" column in prompt mode.
 * execute and executeUdp set the prompt flag, create an empty model, call initialize and then run
 * executePrivate on the calling thread. executeSubmit prepares a separate instance and runs it on
 * a thread-pool thread. AddColumn creates each column, appends it to the model and leaves it in a
 * shared field, so the lines that follow in executePrivate set properties on that column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs
{
    public class wfdynformelementscolumnmodel : GXProcedure
    {
        /// <summary>
        /// When true, executePrivate appends the extra hidden boolean "checked" column after
        /// domain.
        /// </summary>
        private bool AV7isPrompt;
        private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel;
        /// <summary>
        /// Model under construction; every execute entry point replaces it with a new empty
        /// instance before columns are added.
        /// </summary>
        private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel;
        /// <summary>
        /// The column most recently created by AddColumn, so each property assignment in
        /// executePrivate applies to the column added just before it.
        /// </summary>
        private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns;
        /// <summary>
        /// StringUtil.Format replaces %1 with the localized header text from AddColumn.
        /// </summary>
        private const string HeaderFormat = "<span class=\"gx-grid-text\">%1</span>";
        /// <summary>
        /// Filter options for the type column, added in this order; each name is passed through
        /// context.GetMessage before it is added.
        /// </summary>
        private static readonly string[] TypeOptions = new string[] {
            "boolean", "character", "color", "date", "dateTime", "email", "enum",
            "group", "image", "list", "numeric", "password", "upload", "uri"
        };

        /// <summary>
        /// Standalone use: creates and owns its context and sets IsMain, so cleanup closes that
        /// context's connections.
        /// </summary>
        public wfdynformelementscolumnmodel( )
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Nested use: shares the caller's context and clears IsMain, so cleanup leaves the
        /// caller's connections open.
        /// </summary>
        public wfdynformelementscolumnmodel( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }
        public void release()
        {
        }
        public void execute( bool aP0_isPrompt ,
                             out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
        {
            this.AV7isPrompt = aP0_isPrompt;
            // The model must exist before executePrivate runs, because AddColumn appends to its
            // column list.
            this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel( context) ;
            initialize();
            executePrivate();
            aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
        }

        public SdtgxuiGridColumnModel executeUdp( bool aP0_isPrompt )
        {
            this.AV7isPrompt = aP0_isPrompt;
            this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel( context) ;
            initialize();
            executePrivate();
            aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
            return Gxm2gxuigridcolumnmodel ;
        }

        public void executeSubmit( bool aP0_isPrompt ,
                                   out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
        {
            wfdynformelementscolumnmodel objwfdynformelementscolumnmodel;
            // The new instance gets its own context from the parameterless constructor, and that
            // context then takes the submit configuration from this one.
            objwfdynformelementscolumnmodel = new wfdynformelementscolumnmodel();
            objwfdynformelementscolumnmodel.AV7isPrompt = aP0_isPrompt;
            objwfdynformelementscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel( context) ;
            objwfdynformelementscolumnmodel.context.SetSubmitInitialConfig(context);
            objwfdynformelementscolumnmodel.initialize();
            // executePrivate runs on a pool thread, so this method can return before any columns
            // have been added.
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objwfdynformelementscolumnmodel);
            aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((wfdynformelementscolumnmodel)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // Logs the failure, then rethrows it on the pool thread.
                GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
                throw e;
            }
        }

        void executePrivate( )
        {
            // id and version are hidden columns with a width of 50.
            AddColumn( "GXWF_ID", "id");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
            AddColumn( "GXWF_VERSION", "version");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
            AddColumn( "GXWF_NAME", "name");
            // name and description get free-text string filters.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
            AddColumn( "GXWF_DESCRIPTION", "description");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
            AddColumn( "GXWF_TYPE", "type");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            // type gets a list filter restricted to a single selection from TypeOptions.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            foreach ( string option in TypeOptions )
            {
                Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add( context.GetMessage( option, ""), 0);
            }
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
            // domain gets a header and a data index but no filter.
            AddColumn( "GXWF_DOMAIN", "domain");
            if ( AV7isPrompt )
            {
                // A null message id skips the header assignment, so this column has no header
                // text.
                AddColumn( null, "checked");
                Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
                Gxm1gxuigridcolumnmodel_columns.gxTpr_Datatype = "boolean";
            }
            // cleanup closes connections only when IsMain is set, then calls exitApplication.
            cleanup();
        }

        /// <summary>
        /// For example, AddColumn("GXWF_NAME", "name") adds a column whose header is the span from
        /// HeaderFormat around the localized GXWF_NAME text, and whose data index is "name".
        /// </summary>
        private void AddColumn( string headerMessageId ,
                                string dataIndex )
        {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add( Gxm1gxuigridcolumnmodel_columns, 0);
            if ( headerMessageId != null )
            {
                Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( HeaderFormat, context.GetMessage( headerMessageId, ""), "", "", "", "", "", "", "", "");
            }
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = dataIndex;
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

        protected void CloseOpenCursors()
        {
        }

        public override void initialize( )
        {
            // Sets a non-null placeholder for the current-column field and resets the context's
            // error code before any columns are added.
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            context.Gx_err = 0;
        }

        /// <summary>
        /// Reads the setting on first use and falls back to "Default" when it is absent; the value
        /// is cached in a static field that all instances share.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if ( _GXflowDataStore == null )
                {
                    if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                    {
                        _GXflowDataStore = "Default";
                    }
                }
                return _GXflowDataStore;
            }
        }

        private string GXflowDBSchema
        {
            get
            {
                if ( _GXflowDBSchema == null )
                {
                    // A missing setting is stored as an empty string, so later reads skip the
                    // config lookup.
                    if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                    {
                        _GXflowDBSchema = "";
                    }
                }
                return _GXflowDBSchema;
            }
        }

        private string GXFlowDeclareRI
        {
            get
            {
                if ( _GXFlowDeclareRI == null )
                {
                    if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                    {
                        _GXFlowDeclareRI = "";
                    }
                }
                return _GXFlowDeclareRI;
            }
        }

        /// <summary>
        /// Appends a dot to a non-empty schema: a schema of "WF" gives "WF.", and an empty schema
        /// gives an empty prefix.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != String.Empty)
                    return GXflowDBSchema + ".";
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Static caches for the settings above, where null means the setting has not been read
        /// yet.
        /// </summary>
        private static String _GXflowDataStore = null;
        private static String _GXflowDBSchema = null;
        private static String _GXFlowDeclareRI = null;
    }
}
