/*
 * Builds the column model for a grid of dynamic form definitions. It defines five columns: a state
 * icon, id, name, version and state. Each column gets an HTML header, the data field it binds to,
 * and filter settings. execute creates an empty model, runs initialize and then executePrivate to
 * fill it, and returns it, while executeSubmit fills a separate instance on the thread pool.
 * Header texts come from context.GetMessage, so they follow the current language.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfdynformdefinitionscolumnmodel : GXProcedure
	{
		public wfdynformdefinitionscolumnmodel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public wfdynformdefinitionscolumnmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		string AV7url ;
		SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
		SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
		/// <summary>
		/// Settings are read from configuration once and cached in static fields, with "Default" or
		/// an empty string used when a key is missing.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } } private static string _GXflowDataStore=null ;
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } } private static string _GXflowDBSchema=null ;
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } } private static string _GXFlowDeclareRI=null ;

		/// <summary>
		/// Adds a trailing dot to a non-empty schema, for example "WF" becomes "WF.", and gives an
		/// empty string otherwise.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;	
			}
		}
		/// <summary>
		/// A new empty model is created on every call, so columns never build up across repeated
		/// calls on one instance.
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
			this.execute(out aP0_Gxm2gxuigridcolumnmodel);
			return Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// The model is filled on a separate instance run from the thread pool; the out value is
		/// this instance's own model, read right after the work is queued.
		/// </summary>
		public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
		{
			wfdynformdefinitionscolumnmodel objwfdynformdefinitionscolumnmodel;
			objwfdynformdefinitionscolumnmodel = new wfdynformdefinitionscolumnmodel();
			objwfdynformdefinitionscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			objwfdynformdefinitionscolumnmodel.context.SetSubmitInitialConfig(context);
			objwfdynformdefinitionscolumnmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfdynformdefinitionscolumnmodel);
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Logs any exception under that event log source, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfdynformdefinitionscolumnmodel)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}
		void executePrivate( )
		{
			// First column: an icon header bound to imgState, width 34, fixed, with a
			// single-choice list filter offering enabled or disabled.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Resolves the image identifier in the GXflow image set for the current theme, then
			// converts the path to a URL usable in the header.
			AV7url = context.convertURL( context.GetImagePath("3419b0b7-81c5-465f-800c-b082f36352ab", "GXflow", context.GetTheme( )));
			// StringUtil.Format puts the URL in place of %1; the eight empty strings fill the
			// placeholders %2 to %9, which this template does not use.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" "+"border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgState";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
			// Flags such as Fixed, Filter, Hidden and Single take the strings "True" or "False",
			// not bool values.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add("enabled", 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add("disabled", 0);
			// The column variable is reused: each new column is added to the model first and then
			// has its properties set.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The id column is hidden, 50 wide, and uses a numeric filter.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "numeric";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The name column sets no width and uses a string filter.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The version column is 60 wide and filtered as a string.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The state column is hidden, 120 wide, and uses the same single-choice enabled or
			// disabled list as the icon column.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATE", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "state";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add("enabled", 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add("disabled", 0);
			// The filter starts inactive but already holds "enabled" as its value.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "False";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Value = "enabled";
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Connections are closed only for a standalone run (IsMain), and exitApplication is called
		/// after that.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Prepares an initial column object and an empty URL and clears Gx_err before
		/// executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			AV7url = "";
			context.Gx_err = 0;
		}

	}

}
