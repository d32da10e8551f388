/*
 * Builds toolbar and user-role data for a role-management dialog. availablerolestoolbar fills a
 * toolbar object with a search field and a disabled icon button. getuserrolesajax passes a user
 * GUID to a procedure loaded by name at run time. Both classes follow the same call order: a
 * constructor picks or creates the context, then initialize, then executePrivate, which ends in
 * cleanup. Their executeSubmit methods run that same work on a thread-pool thread instead.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class availablerolestoolbar : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that creates its own context and loads data stores; IsMain is
		/// true, so cleanup will close the connections this instance opened.
		/// </summary>
		public availablerolestoolbar()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public availablerolestoolbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			// A fresh toolbar is made on every call, so repeated calls never pile up buttons from
			// earlier runs.
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		public SdtgxuiToolbar executeUdp( )
		{
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// Runs the work on a new instance with its own context, which copies the submit settings
		/// from this one. It is queued on the thread pool, so this method returns before the
		/// buttons are built.
		/// </summary>
		public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			availablerolestoolbar objavailablerolestoolbar;
			objavailablerolestoolbar = new availablerolestoolbar();
			objavailablerolestoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			objavailablerolestoolbar.context.SetSubmitInitialConfig(context);
			objavailablerolestoolbar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objavailablerolestoolbar);
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo must be an availablerolestoolbar instance; a failure is
		/// written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((availablerolestoolbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				 throw e;
			}
		}

		void executePrivate( )
		{
			// First button: a "Search" item of type Edit, with empty text and tooltip.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Search";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = false;
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Edit";
			// The field is reused for the second button; the first one stays in the Buttons
			// collection because it was already added.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Separator";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			// The icon URL is resolved from an image identifier against the current theme.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8405cf43-a9ce-4a1d-9c6d-afe070d4ab7a", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
			Gxm2gxuitoolbar.gxTpr_Separateall = false;
			// Called last, so connections are closed only after the toolbar is fully built.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public void cleanup( )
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
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			// Resets the context error code so that each run starts at 0.
			context.Gx_err = 0;
		}

		private SdtgxuiToolbar aP0_Gxm2gxuitoolbar;
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
	}

	public class getuserrolesajax : GXProcedure
	{
		public getuserrolesajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// Each data store is looked up by name in the context, the same way in both
			// constructors.
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public getuserrolesajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID )
		{
			this.AV2UserGUID = aP0_UserGUID;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Same pattern as the toolbar's executeSubmit: a new instance gets the GUID and submit
		/// config, and the work runs on the thread pool.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID )
		{
			getuserrolesajax objgetuserrolesajax;
			objgetuserrolesajax = new getuserrolesajax();
			objgetuserrolesajax.AV2UserGUID = aP0_UserGUID;
			objgetuserrolesajax.context.SetSubmitInitialConfig(context);
			objgetuserrolesajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetuserrolesajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserrolesajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				 throw e;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(string)AV2UserGUID} ;
			// Loads agetuserrolesajax by name, builds it with this context and calls its execute
			// method with the GUID as the only argument; nothing is returned to the caller.
			ClassLoader.Execute("agetuserrolesajax","GeneXus.Programs.agetuserrolesajax", new Object[] {context }, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Unlike the toolbar procedure, this cleanup does not call exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV2UserGUID ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private object[] args;
	}

}
