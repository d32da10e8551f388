/*
 * Copies every menu id from the WFMenus table into the GXA0092 table, filling the other menu
 * columns with fixed defaults. initialize builds pr_default over a wfmenusconversion__default
 * helper, and executePrivate walks cursor 0 in WFMenuId order, running insert cursor 1 once per
 * id. executePrivate then calls cleanup, which commits all the inserts together. initialize must
 * run before executePrivate, because pr_default does not exist until then.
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
	public class wfmenusconversion : GXProcedure
	{
		public wfmenusconversion( )
		{
			// The parameterless constructor owns its context. It loads the data stores itself and
			// sets IsMain, so cleanup later closes the connections it opened.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// With a caller's context IsMain is false, so cleanup commits but leaves the connections
		/// open for the caller.
		/// </summary>
		public wfmenusconversion( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		private static string _GXflowDataStore = null;
		/// <summary>
		/// The value is read from configuration once per process because it is kept in a static
		/// field; a missing key yields "Default".
		/// </summary>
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
		/// Example: a configured schema S yields "S.", while an empty or absent schema yields no
		/// prefix.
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
		/// Returns at once, and the work runs on a new instance with its own context. The caller of
		/// this method gets no result or error back.
		/// </summary>
		public void executeSubmit()
		{
			wfmenusconversion objwfmenusconversion;
			objwfmenusconversion = new wfmenusconversion();
			objwfmenusconversion.context.SetSubmitInitialConfig(context);
			objwfmenusconversion.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objwfmenusconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfmenusconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFMENUSCON2 */
			pr_default.execute(0);
			// Each pass reads the current row from the buffer, and readNext(0) at the end
			// refreshes the status this test checks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A456WFMenuId = P000P4_A456WFMenuId[0] ;
				AV2WFMenuId = A456WFMenuId;
				// Every row gets a single-space name and description and a zero access level and
				// order; only the id comes from WFMenus.
				AV3WFMenuName = " ";
				AV4WFMenuDsc = " ";
				AV5WFMenuAccLvl = 0;
				AV6WFMenuOrd = 0;
 
				AV7WFMenuIconId = 0;
				nV7WFMenuIconId = false;
				// The flag ends true, so setParameters binds the icon id as null and the zero
				// above is never written.
				nV7WFMenuIconId = true;
				/* Using cursor WFMENUSCON3 */
				pr_default.execute(1, new Object[] {AV2WFMenuId, AV3WFMenuName, AV4WFMenuDsc, AV5WFMenuAccLvl, AV6WFMenuOrd, nV7WFMenuIconId, AV7WFMenuIconId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0092");
				// Gx_err and Gx_emsg are overwritten for each row, so after the loop they reflect
				// only the last insert.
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
			// cleanup runs once after all rows, so a single commit covers every insert.
			cleanup();
		}
		public override void cleanup( )
		{
			context.CommitDataStores("WFMenusConversion");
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
			scmdbuf = "" ;
			P000P4_A456WFMenuId = new string[] {""} ;
			A456WFMenuId = "" ;
			AV2WFMenuId = "" ;
			AV3WFMenuName = "" ;
			AV4WFMenuDsc = "" ;
			Gx_emsg = "" ;
			// The outer array holds one buffer list per cursor, in cursor order. Cursor 0 rewrites
			// element 0 of P000P4_A456WFMenuId for each row, and insert cursor 1 has no buffers.
			pr_default = new DataStoreProvider(context, new wfmenusconversion__default(),
				new Object[][ ]{
					new Object[] {
					P000P4_A456WFMenuId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV5WFMenuAccLvl ;
		private short AV6WFMenuOrd ;
		private int GIGXA0092 ;
		private long AV7WFMenuIconId ;
		private string scmdbuf ;
		private string A456WFMenuId ;
		private string AV2WFMenuId ;
		private string AV3WFMenuName ;
		private string AV4WFMenuDsc ;
		private string Gx_emsg ;
		private bool nV7WFMenuIconId ;
		private IDataStoreProvider pr_default ;
		private string[] P000P4_A456WFMenuId ;
		private IGxDataStore dsDefault ;
	}
}
