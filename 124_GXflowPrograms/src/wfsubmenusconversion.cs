/*
 * Copies every WFSubMenus row into GXA0093. Menu id, submenu id, visibility and order are carried
 * across, and the icon id is left null. initialize creates pr_default over a
 * wfsubmenusconversion__default helper and registers four one-element arrays as cursor 0's row
 * buffers. executePrivate reads rows ordered by WFMenuId then WFSubMenuId, inserts each one
 * through cursor 1, and calls cleanup, which commits once at the end. execute runs on the calling
 * thread, while executeSubmit runs a fresh instance on the thread pool.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Security;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace GXflow.Programs {
	public class wfsubmenusconversion : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor creates and loads its own context and sets IsMain, so
		/// cleanup closes its connections.
		/// </summary>
		public wfsubmenusconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// A borrowed context leaves IsMain false, so cleanup commits but does not close the
		/// caller's connections.
		/// </summary>
		public wfsubmenusconversion( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The value is cached in a static field after the first configuration read; a missing key
		/// falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
			
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
			
			get {
				if (_GXFlowDeclareRI == null)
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
		/// Example: a configured schema S gives "S.", and an empty one gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			
			get {
				if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ; else
				return string.Empty ;
			}
		}
		public void release()
		{
		}

		public void execute()
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The new instance is initialized here, then executePrivate runs on a pool thread. This
		/// method returns before any row is copied and reports no outcome.
		/// </summary>
		public void executeSubmit()
		{
			wfsubmenusconversion objwfsubmenusconversion;
			objwfsubmenusconversion = new wfsubmenusconversion();
			objwfsubmenusconversion.context.SetSubmitInitialConfig(context);
			objwfsubmenusconversion.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objwfsubmenusconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfsubmenusconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log under "Design" and then rethrown on the
				// pool thread.
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFSUBMENUS2 */
			pr_default.execute(0);
			// The loop ends when cursor 0's status becomes 101. readNext(0) at the bottom updates
			// that status after each row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The helper writes each row into element 0 of these arrays, so the values are
				// copied out before readNext(0) overwrites them.
				A453WFSubMenuOrd = P000P2_A453WFSubMenuOrd[0] ;
				A455WFSubMenuVis = P000P2_A455WFSubMenuVis[0] ;
				A450WFSubMenuId = P000P2_A450WFSubMenuId[0] ;
				A456WFMenuId = P000P2_A456WFMenuId[0] ;
				AV2WFMenuId = A456WFMenuId;
				AV3WFSubMenuId = A450WFSubMenuId;
				AV4WFSubMenuVis = A455WFSubMenuVis;
				AV5WFSubMenuOrd = A453WFSubMenuOrd;
 
				AV6WFSubMenuIconId = 0;
				nV6WFSubMenuIconId = false;
				// The flag ends true, so the icon id is bound as null and the zero is never sent.
				nV6WFSubMenuIconId = true;
				/* Using cursor WFSUBMENUS3 */
				pr_default.execute(1, new Object[] {AV2WFMenuId, AV3WFSubMenuId, AV4WFSubMenuVis, AV5WFSubMenuOrd, nV6WFSubMenuIconId, AV6WFSubMenuIconId});
				pr_default.close(1);
				// Marks GXA0093 as changed in the smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0093");
				// Gx_err and Gx_emsg are reset for every row, so only the last insert's outcome
				// remains after the loop.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}
		public override void cleanup( )
		{
			context.CommitDataStores("WFSubMenusConversion");
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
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
			scmdbuf = "" ;
			P000P2_A453WFSubMenuOrd = new short[1] ;
			P000P2_A455WFSubMenuVis = new short[1] ;
			P000P2_A450WFSubMenuId = new string[] {""} ;
			P000P2_A456WFMenuId = new string[] {""} ;
			A450WFSubMenuId = "" ;
			A456WFMenuId = "" ;
			AV2WFMenuId = "" ;
			AV3WFSubMenuId = "" ;
			Gx_emsg = "" ;
			// Buffer order must match getResults. Columns 1 to 4 go to order, visibility, submenu
			// id and menu id; insert cursor 1 gets no buffers.
			pr_default = new DataStoreProvider(context, new wfsubmenusconversion__default(),
				new Object[][ ]{
					new Object[] {
					P000P2_A453WFSubMenuOrd, P000P2_A455WFSubMenuVis, P000P2_A450WFSubMenuId, P000P2_A456WFMenuId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A453WFSubMenuOrd ;
		private short A455WFSubMenuVis ;
		private short AV4WFSubMenuVis ;
		private short AV5WFSubMenuOrd ;
		private int GIGXA0093 ;
		private long AV6WFSubMenuIconId ;
		private string scmdbuf ;
		private string A450WFSubMenuId ;
		private string A456WFMenuId ;
		private string AV2WFMenuId ;
		private string AV3WFSubMenuId ;
		private string Gx_emsg ;
		private bool nV6WFSubMenuIconId ;
		private IDataStoreProvider pr_default ;
		private short[] P000P2_A453WFSubMenuOrd ;
		private short[] P000P2_A455WFSubMenuVis ;
		private string[] P000P2_A450WFSubMenuId ;
		private string[] P000P2_A456WFMenuId ;
		private IGxDataStore dsDefault ;
	}
}
