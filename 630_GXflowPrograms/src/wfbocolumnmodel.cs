/*
 * Builds the column model for a grid and returns it. The model has an order column, added only
 * when includeOrder is true, whose header is an icon image; it also has a hidden id column and a
 * non-sortable name column. Headers are HTML snippets produced by StringUtil.Format, where %1 is
 * replaced by an image URL or a localized message. execute and executeSubmit create the empty
 * SdtgxuiGridColumnModel before initialize, executePrivate adds the columns, and executeUdp
 * returns the model that execute filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class wfbocolumnmodel : GXProcedure
	{
		public wfbocolumnmodel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public wfbocolumnmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The model is created before initialize and executePrivate fill it, and is handed back
		/// through the out parameter once they finish.
		/// </summary>
		public void execute( bool aP0_includeOrder ,
                             out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			this.AV5includeOrder = aP0_includeOrder;
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Returns the filled model; the out value is also stored in the field
		/// aP1_Gxm2gxuigridcolumnmodel.
		/// </summary>
		public SdtgxuiGridColumnModel executeUdp( bool aP0_includeOrder )
		{
			execute(aP0_includeOrder, out aP1_Gxm2gxuigridcolumnmodel);
			return Gxm2gxuigridcolumnmodel ;
		}

		/// <summary>
		/// Queues the column building on a new instance, run on a thread-pool thread with its own
		/// context configured from this one.
		/// </summary>
		public void executeSubmit( bool aP0_includeOrder ,
                                   out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			wfbocolumnmodel objwfbocolumnmodel;
			objwfbocolumnmodel = new wfbocolumnmodel();
			objwfbocolumnmodel.AV5includeOrder = aP0_includeOrder;
			objwfbocolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			objwfbocolumnmodel.context.SetSubmitInitialConfig(context);
			objwfbocolumnmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfbocolumnmodel);
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfbocolumnmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The order column gets width 34 and resizing turned off; its header is an img tag
			// sized 24 by 24 whose src is the themed GXflow image URL.
			if ( AV5includeOrder )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				// The image path is looked up by identifier in the GXflow image set for the
				// current theme and then converted to a URL.
				AV8url = (string)(context.convertURL( context.GetImagePath( "06bb4dbe-7a30-47a5-a3da-f2b3a5e3183b", "GXflow", context.GetTheme( ))));
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV8url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "order";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
			}
			// Gxm1gxuigridcolumnmodel_columns is reused: each column gets a new object, is added
			// to the model and then has its properties set.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The header text comes from the message GXWF_ID; Hidden is "True", so the "id" data
			// index is kept in the model without being shown.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The name column maps to the "name" data index and has Sortable set to "False"; these
			// flags are strings, not booleans.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			cleanup();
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

		/// <summary>
		/// Resets the working column and the URL, and clears context.Gx_err.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			AV8url = "";
			context.Gx_err = 0;
		}

		private bool AV5includeOrder ;
		private string AV8url ;
		private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
		private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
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
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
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
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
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
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				return string.Empty;
			}
		}
	
	}

}
