/*
 * Records one event row from the caller's severity, source, object type, object id and
 * description, stamped with the current time and with the active metadata and user taken from the
 * GXquery context. executePrivate reads that context through getgxquerycontext and, when a
 * metadata id is set, looks up its name with getmetadata. It then runs data statement 0 with every
 * event column and statement 1 to read an EventId back. It reports the outcome of statement 0
 * through context.Gx_err and marks the Events cache as changed, and cleanup commits the data
 * stores.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class newevent : GXProcedure
	{
		/// <summary>
		/// Standalone form: it owns a new context, loads its data stores, looks up each named
		/// store, and is main, so cleanup closes its connections.
		/// </summary>
		public newevent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so the store lookups return the caller's stores and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public newevent( IGxContext context )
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

		public void execute( short aP0_EventSeverity ,
							 short aP1_EventSource ,
							 string aP2_EventObjType ,
							 string aP3_EventObjId ,
							 string aP4_EventDsc )
		{
			this.AV8EventSeverity = aP0_EventSeverity;
			this.AV10EventSource = aP1_EventSource;
			this.AV13EventObjType = aP2_EventObjType;
			this.AV12EventObjId = aP3_EventObjId;
			this.AV9EventDsc = aP4_EventDsc;
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_EventSeverity ,
								   short aP1_EventSource ,
								   string aP2_EventObjType ,
								   string aP3_EventObjId ,
								   string aP4_EventDsc )
		{
			newevent objnewevent;
			objnewevent = new newevent();
			objnewevent.AV8EventSeverity = aP0_EventSeverity;
			objnewevent.AV10EventSource = aP1_EventSource;
			objnewevent.AV13EventObjType = aP2_EventObjType;
			objnewevent.AV12EventObjId = aP3_EventObjId;
			objnewevent.AV9EventDsc = aP4_EventDsc;
			objnewevent.context.SetSubmitInitialConfig(context);
			objnewevent.initialize();
			// Returns at once; the row is written later on a pool thread by a fresh instance whose
			// context copies this one's submit settings.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objnewevent);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((newevent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			GXt_SdtGXqueryContext1 = AV16GXqueryContext;
			new getgxquerycontext(context ).execute(  out GXt_SdtGXqueryContext1) ;
			AV16GXqueryContext = GXt_SdtGXqueryContext1;
			A20EventSeverity = AV8EventSeverity;
			// The event time comes from the context clock when the row is built, not from the
			// caller.
			A22EventTime = DateTimeUtil.Now( context);
			A23EventSource = AV10EventSource;
			A24EventObjType = AV13EventObjType;
			// The flags paired with object type and id are always false, whatever strings the
			// caller passed, including empty ones.
			n24EventObjType = false;
			A25EventObjId = AV12EventObjId;
			n25EventObjId = false;
			A21EventDsc = AV9EventDsc;
			// An empty current metadata id selects this branch, so no metadata lookup is made and
			// both metadata columns get empty strings.
			if ( StringUtil.StrCmp(AV16GXqueryContext.gxTpr_Currentmetaid, "") == 0 )
			{
				A30EventMetaId = "";
				n30EventMetaId = false;
				// The second assignment wins, so the flag sent with the metadata id ends up true
				// here, while the name's flag stays false.
				n30EventMetaId = true;
				A31EventMetaName = "";
				n31EventMetaName = false;
			}
			else
			{
				A30EventMetaId = AV16GXqueryContext.gxTpr_Currentmetaid;
				n30EventMetaId = false;
				GXt_SdtGXqueryMetadata2 = AV15Metadata;
				// Only a non-empty id triggers getmetadata, and the stored name is whatever Name
				// that call returns.
				new getmetadata(context ).execute(  A30EventMetaId, out  GXt_SdtGXqueryMetadata2) ;
				AV15Metadata = GXt_SdtGXqueryMetadata2;
				A31EventMetaName = AV15Metadata.gxTpr_Name;
				n31EventMetaName = false;
			}
			// The same rule applies to the user: an empty GUID leaves the GUID's paired flag true
			// and the user name empty.
			if ( StringUtil.StrCmp(AV16GXqueryContext.gxTpr_Userguid, "") == 0 )
			{
				A28EventUserGUID = "";
				n28EventUserGUID = false;
				n28EventUserGUID = true;
				A29EventUserName = "";
				n29EventUserName = false;
			}
			else
			{
				A28EventUserGUID = AV16GXqueryContext.gxTpr_Userguid;
				n28EventUserGUID = false;
				// With a GUID present, the user name is copied from the context unchecked, so it
				// may still be empty.
				A29EventUserName = AV16GXqueryContext.gxTpr_Username;
				n29EventUserName = false;
			}
			// Each value follows its paired flag in a positional array whose order must match the
			// statement definition in newevent__default, so reordering it would misalign the
			// columns.
			pr_default.execute(0, new Object[] {A20EventSeverity, A21EventDsc, A22EventTime, A23EventSource, n24EventObjType, A24EventObjType, n25EventObjId, A25EventObjId, n28EventUserGUID, A28EventUserGUID, n29EventUserName, A29EventUserName, n30EventMetaId, A30EventMetaId, n31EventMetaName, A31EventMetaName});
			pr_default.close(0);
			// Statement 1 fills the one-element buffers registered for it in initialize, and only
			// element 0 is read.
			pr_default.execute(1);
			A19EventId = P008N3_A19EventId[0];
			n19EventId = P008N3_n19EventId[0];
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("Events");
			// A status of 1 from statement 0 sets Gx_err to 1 with the GXM_noupdate message; any
			// other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			// The commit runs before connections are closed, so the row is committed under the
			// name NewEvent before a main instance releases its connections.
			context.CommitDataStores( "NewEvent");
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
			AV16GXqueryContext = new GeneXus.Programs.SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new GeneXus.Programs.SdtGXqueryContext(context);
			// Defaults are set so that every column field holds a value even when a branch leaves
			// it unassigned.
			A22EventTime = (DateTime)(DateTime.MinValue);
			A24EventObjType = "";
			A25EventObjId = "";
			A21EventDsc = "";
			A30EventMetaId = "";
			A31EventMetaName = "";
			AV15Metadata = new GeneXus.Programs.SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata2 = new GeneXus.Programs.SdtGXqueryMetadata(context);
			A28EventUserGUID = "";
			A29EventUserName = "";
			scmdbuf = "";
			P008N3_A19EventId = new int[1] ;
			P008N3_n19EventId = new bool[] {false} ;
			/* GeneXus formulas. */
			Gx_emsg = "";
			// The second entry binds the EventId buffers to statement 1; the first entry is empty,
			// so statement 0 has no result buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.newevent__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    P008N3_A19EventId
				    }
				}
			);
			context.Gx_err = 0;
		}

		private short AV8EventSeverity ;
		private short AV10EventSource ;
		private short A20EventSeverity ;
		private short A23EventSource ;
		private int GX_INS7 ;
		private int A19EventId ;
		private string AV13EventObjType ;
		private string AV12EventObjId ;
		private string AV9EventDsc ;
		private string A24EventObjType ;
		private string A25EventObjId ;
		private string A21EventDsc ;
		private string A30EventMetaId ;
		private string A31EventMetaName ;
		private string A28EventUserGUID ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime A22EventTime ;
		private bool n24EventObjType ;
		private bool n25EventObjId ;
		private bool n30EventMetaId ;
		private bool n31EventMetaName ;
		private bool n28EventUserGUID ;
		private bool n29EventUserName ;
		private bool n19EventId ;
		private string A29EventUserName ;
		private IDataStoreProvider pr_default ;
		private int[] P008N3_A19EventId ;
		private bool[] P008N3_n19EventId ;
		private SdtGXqueryContext AV16GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtGXqueryMetadata AV15Metadata ;
		private SdtGXqueryMetadata GXt_SdtGXqueryMetadata2 ;
		private GeneXus.Data.IGxDataStore dsDB2400 ;
		private GeneXus.Data.IGxDataStore dsDB2Common ;
		private GeneXus.Data.IGxDataStore dsAS400 ;
		private GeneXus.Data.IGxDataStore dsInformix ;
		private GeneXus.Data.IGxDataStore dsMySQL ;
		private GeneXus.Data.IGxDataStore dsPostgreSQL ;
		private GeneXus.Data.IGxDataStore dsOracle ;
		private GeneXus.Data.IGxDataStore dsSQLServer ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
	}

}
