/*
 * Rebuilds the permission tree's root nodes from a JSON string kept in the web session under the
 * key gxqryPermissionTree. `executePrivate` reads that value through `getwebsessionvalue` and,
 * when it is not empty, parses it into the freshly created collection. Otherwise the collection is
 * returned empty. The permission-node search calls this first, and the restriction-node search
 * reaches it through that search.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class searchrootnodes : GXProcedure {
		public searchrootnodes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public searchrootnodes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_RootNodes )
		{
			// A new collection is created on each run, so roots parsed by an earlier call never
			// carry over.
			this.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_RootNodes=this.AV13RootNodes;
		}

		public IGxCollection executeUdp( )
		{
			this.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_RootNodes=this.AV13RootNodes;
			return AV13RootNodes ;
		}

		public void executeSubmit( out IGxCollection aP0_RootNodes )
		{
			searchrootnodes objsearchrootnodes;
			objsearchrootnodes = new searchrootnodes();
			objsearchrootnodes.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			objsearchrootnodes.context.SetSubmitInitialConfig(context);
			objsearchrootnodes.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsearchrootnodes);
			aP0_RootNodes=this.AV13RootNodes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((searchrootnodes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV14RootNodesJSON;
			// The shared context makes `getwebsessionvalue` run as a non-main procedure, so its
			// cleanup does not close this procedure's connections.
			new getwebsessionvalue(context ).execute( "gxqryPermissionTree", out  GXt_char1) ;
			AV14RootNodesJSON = GXt_char1;
			// An empty string means nothing is stored under the key. Skipping the parse leaves the
			// collection empty, so callers see Count 0.
			if ( StringUtil.StrCmp(AV14RootNodesJSON, "") != 0 )
			{
				AV13RootNodes.FromJSonString(AV14RootNodesJSON);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			// Both strings start empty; `GXt_char1` is overwritten by the out parameter of the
			// session read.
			AV14RootNodesJSON = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV14RootNodesJSON ;
		private string GXt_char1 ;
		private IGxCollection aP0_RootNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV13RootNodes ;
	}

}
