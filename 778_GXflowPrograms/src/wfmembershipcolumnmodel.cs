/*
 * Builds a grid column model with three columns, in order: a hidden "id" column 20 wide, a "name"
 * column with its column menu disabled, and a hidden boolean "checked" column. execute and
 * executeUdp each start from a new SdtgxuiGridColumnModel, so columns from an earlier run are
 * never carried over. executePrivate fills the model and ends with cleanup. executeSubmit fills a
 * separate instance on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class wfmembershipcolumnmodel : GXProcedure
	{
		private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
		public wfmembershipcolumnmodel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public wfmembershipcolumnmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates the empty model before initialize and executePrivate, then hands the filled
		/// model back through the out parameter.
		/// </summary>
		public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
		{
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Same sequence as execute, but the model also comes back as the return value.
		/// </summary>
		public SdtgxuiGridColumnModel executeUdp( )
		{
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
			return Gxm2gxuigridcolumnmodel ;
		}

		/// <summary>
		/// The queued instance fills its own model. The out value is taken at once from this
		/// instance's field, not from the queued one.
		/// </summary>
		public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
		{
			wfmembershipcolumnmodel objwfmembershipcolumnmodel;
			objwfmembershipcolumnmodel = new wfmembershipcolumnmodel();
			objwfmembershipcolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			objwfmembershipcolumnmodel.context.SetSubmitInitialConfig(context);
			objwfmembershipcolumnmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfmembershipcolumnmodel);
			aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Exceptions from the queued run are logged and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfmembershipcolumnmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Each new column object is added to the collection first and then configured through the
		/// same variable before the next column replaces it.
		/// </summary>
		void executePrivate( )
		{
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// The header is the localized message for key "GXWF_ID" placed into the %1 slot of a
			// span with class gx-grid-text. The trailing empty strings fill the unused format
			// arguments.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			// Flags such as Hidden and Menudisabled are set as the text "True", not as a bool.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 20;
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Same header pattern, using the message for key "GXWF_NAME".
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
			// This third column gets no header, only a data index, the hidden flag and the boolean
			// data type.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "checked";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Datatype = "boolean";
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Gives the column variable a starting object; executePrivate replaces it before
			// configuring any column.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;

		/// <summary>
		/// Config lookups are cached after the first read with fallback defaults. This class does
		/// no data access itself.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					return GXflowDBSchema+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}
	}

}
