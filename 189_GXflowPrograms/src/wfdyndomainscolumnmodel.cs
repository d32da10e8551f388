/*
 * Builds a grid column model with three filterable columns, taking no input: id, description and
 * type. execute creates an empty SdtgxuiGridColumnModel, and initialize resets state.
 * executePrivate then appends one SdtgxuiGridColumn after another and configures each through a
 * single reused field. Every header is the localized text of a message key wrapped in a span. The
 * type column adds a single-choice list filter of 14 localized type names. The model goes back to
 * the caller through execute's out parameter or executeUdp's return value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class wfdyndomainscolumnmodel : GXProcedure
	{
		/// <summary>
		/// Backing field for executeUdp's call to execute. executeUdp returns
		/// Gxm2gxuigridcolumnmodel instead.
		/// </summary>
		private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
		/// <summary>
		/// Model under construction; it is the value handed to the caller.
		/// </summary>
		private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		/// <summary>
		/// Column currently being configured. It is reassigned before each new column is added.
		/// </summary>
		private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;

		/// <summary>
		/// Static, shared cache of the data store name. It is read once from config and falls back
		/// to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Static, shared cache of the schema name. It falls back to an empty string.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))               
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Static, shared cache of the GXflowDeclareRI setting. It falls back to an empty string.
		/// </summary>
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Appends a dot to a non-empty schema, e.g. "wf" becomes "wf.". An empty schema gives an
		/// empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone constructor: builds its own context and loads data stores. IsMain makes
		/// cleanup close connections.
		/// </summary>
		public wfdyndomainscolumnmodel( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Constructor for calls inside another program: reuses its context and leaves connections
		/// to the owner.
		/// </summary>
		public wfdyndomainscolumnmodel( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		/// <summary>
		/// Creates an empty model, fills it through executePrivate and returns it through the out
		/// parameter.
		/// </summary>
		public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
		{
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Function-style entry that returns the built model.
		/// </summary>
		public SdtgxuiGridColumnModel executeUdp( )
		{
			execute(out aP0_Gxm2gxuigridcolumnmodel);
			return Gxm2gxuigridcolumnmodel ;
		}

		/// <summary>
		/// Builds the model on a separate instance queued to the thread pool. It returns without
		/// waiting for that work.
		/// </summary>
		public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
		{
			wfdyndomainscolumnmodel objwfdyndomainscolumnmodel;
			objwfdyndomainscolumnmodel = new wfdyndomainscolumnmodel();
			objwfdyndomainscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			objwfdyndomainscolumnmodel.context.SetSubmitInitialConfig(context);
			objwfdyndomainscolumnmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objwfdyndomainscolumnmodel);
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfdyndomainscolumnmodel)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// Logs the exception to the event log, then rethrows it.
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate()
		{
			// Each column is created and added first, then configured through
			// Gxm1gxuigridcolumnmodel_columns. Pointing that field at a new column before the next
			// Add keeps one column's settings out of the next.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// StringUtil.Format puts the localized text of GXWF_ID in place of %1 inside the
			// gx-grid-text span. The trailing empty strings fill the unused format arguments.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			// The flags are strings holding True. The id column is hidden yet still offers a
			// numeric filter, with a width of 50.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "numeric";
			// Second column, description, shows the text field and has a string filter.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DESCRIPTION", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "description";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			// Third column, type, uses a list filter built from localized option labels.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "type";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
			// Fourteen options are added in this order, from GXWF_BOOLEAN to GXWF_URL. Each label
			// is the context's localized message, so the texts follow the active language.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_BOOLEAN", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_CHARACTER", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_DATE", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_DATETIME", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_IMAGE", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_GROUP", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_ENUM", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_NUMERIC", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_COLOR", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_EMAIL", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_LIST", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_PASSWORD", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_UPLOAD", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_URL", ""), 0);
			// The list filter is marked Single with the same string flag style as the other
			// settings. This is the last setting before cleanup.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors does nothing. Connections close only when IsMain, then ExitApp runs.
		/// </summary>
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
		/// Gives the working column field a fresh object and clears Gx_err. executePrivate replaces
		/// that column before configuring anything.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			context.Gx_err = 0;
		}

	}

}
