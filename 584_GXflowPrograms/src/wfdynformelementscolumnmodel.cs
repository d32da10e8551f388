/*
 * Builds the column model for a grid that lists dynamic form elements and returns it as an
 * `SdtgxuiGridColumnModel`. Every call adds six columns: id and version, which are hidden and 50
 * wide; name and description, which take string filters; type, which takes a single-choice list
 * filter; and domain. When `isPrompt` is true, a seventh hidden boolean column, "checked", is
 * added. Headers are localized message texts wrapped in a span. The procedure touches no cursors,
 * but `cleanup` still closes the connections when this instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
	/// <summary>
	/// Runs once per instance; the model being built is held in a field and handed back by
	/// `execute`.
	/// </summary>
	public class wfdynformelementscolumnmodel : GXProcedure {
		/// <summary>
		/// The setting is cached in a static field after the first read; if it is missing,
		/// "Default" is used.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Lazily cached setting with an empty-string fallback, shared by all instances.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A schema of "wf" yields "wf."; an empty schema yields an empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					 return GXflowDBSchema + "." ;
				else
    			return string.Empty ;
			}
		}

		/// <summary>
		/// Creates and owns its own context, so `cleanup` closes its connections.
		/// </summary>
		public wfdynformelementscolumnmodel()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context; `IsMain` false leaves that context's connections open.
		/// </summary>
		public wfdynformelementscolumnmodel( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}
		/// <summary>
		/// Creates an empty model before `executePrivate` fills it; `initialize` must run first so
		/// the context error code is reset.
		/// </summary>
		public void execute( bool aP0_isPrompt ,
                             out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			this.AV7isPrompt = aP0_isPrompt;
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Routes through `execute` using the private out field and returns the built model.
		/// </summary>
		public SdtgxuiGridColumnModel executeUdp( bool aP0_isPrompt )
		{
			execute(aP0_isPrompt, out aP1_Gxm2gxuigridcolumnmodel);
			return Gxm2gxuigridcolumnmodel ;
		}

		/// <summary>
		/// Queues a separate instance with its own context and model on the thread pool; the out
		/// value is taken from this instance's field.
		/// </summary>
		public void executeSubmit( bool aP0_isPrompt ,
                                   out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			wfdynformelementscolumnmodel objwfdynformelementscolumnmodel;
			objwfdynformelementscolumnmodel = new wfdynformelementscolumnmodel();
			objwfdynformelementscolumnmodel.AV7isPrompt = aP0_isPrompt;
			objwfdynformelementscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			objwfdynformelementscolumnmodel.context.SetSubmitInitialConfig(context);
			objwfdynformelementscolumnmodel.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objwfdynformelementscolumnmodel));
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Logs any failure under "Design" and rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfdynformelementscolumnmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Every column is created, added to the model's columns, and only then configured
			// through the same reference.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// `%1` is replaced by the localized text for the message key; the remaining arguments
			// are empty strings.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			// Version is hidden and 50 wide, matching the id column.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			// Name is filterable by free text, marked with type "string".
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DESCRIPTION", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "description";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			// Type gets a list filter whose fourteen options are localized type names.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "type";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "boolean", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "character", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "color", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "date", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "dateTime", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "email", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "enum", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "group", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "image", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "list", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "numeric", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "password", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "upload", ""), 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "uri", ""), 0);
			// Marks the list filter as single-choice.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Domain sets only a header and data index, so it has no filter, no width and is not
			// hidden.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DOMAIN", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "domain";
			// Prompt grids get an extra hidden boolean column, "checked", so the model holds seven
			// columns instead of six.
			if ( AV7isPrompt )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "checked";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Datatype = "boolean";
			}
			// `cleanup` ends every run, even though no cursor was opened.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections.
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
			// This column is replaced by the first new column in `executePrivate`.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Static caches shared by all instances of this class.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Decides whether the hidden "checked" column is appended.
		/// </summary>
		private bool AV7isPrompt ;
		private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
		private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
	}

}
