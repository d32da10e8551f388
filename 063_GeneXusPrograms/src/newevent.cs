/*
 * Writes one row to the Events table describing an event and fills in the current metadata and
 * user from the GXquery context. It then reads back the generated identity and commits. execute
 * copies the five arguments, and initialize builds blank fields and a DataStoreProvider around
 * newevent__default. executePrivate assembles the column values, runs cursor 0 (the INSERT) and
 * cursor 1 (the identity SELECT), sets Gx_err from the insert status and calls cleanup, which
 * commits. newevent__default holds both SQL statements and binds the sixteen-entry parameter array
 * to the ten INSERT placeholders, sending NULL wherever a flag asks for it.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	public class newevent : GXProcedure {
		/// <summary>
		/// Standalone use opens its own context, and only in that case does cleanup close the
		/// connections.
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
			// Runs on a fresh instance whose context is prepared from the caller's via
			// SetSubmitInitialConfig, so the caller's own fields are left untouched.
			newevent stateInfo = new newevent();
			stateInfo.AV8EventSeverity = aP0_EventSeverity;
			stateInfo.AV10EventSource = aP1_EventSource;
			stateInfo.AV13EventObjType = aP2_EventObjType;
			stateInfo.AV12EventObjId = aP3_EventObjId;
			stateInfo.AV9EventDsc = aP4_EventDsc;
			stateInfo.context.SetSubmitInitialConfig(context);
			stateInfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,stateInfo);
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((newevent)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Fetches the session's GXquery context; its current meta id and user GUID decide how
			// the optional columns are filled.
			GXt_SdtGXqueryContext1 = AV16GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV16GXqueryContext = GXt_SdtGXqueryContext1;
			A20EventSeverity = AV8EventSeverity;
			A22EventTime = DateTimeUtil.Now( context);
			A23EventSource = AV10EventSource;
			A24EventObjType = AV13EventObjType;
			n24EventObjType = false;
			A25EventObjId = AV12EventObjId;
			n25EventObjId = false;
			A21EventDsc = AV9EventDsc;
			// With no current metadata, EventMetaId is sent as NULL because the later true
			// assignment overrides the false one. EventMetaName is sent as an empty string because
			// its flag stays false.
			if ( StringUtil.StrCmp(AV16GXqueryContext.gxTpr_Currentmetaid, "") == 0 )
			{
				A30EventMetaId = "";
				n30EventMetaId = false;
				n30EventMetaId = true;
				A31EventMetaName = "";
				n31EventMetaName = false;
			}
			else
			{
				// Otherwise the metadata record is looked up by id only to copy its name into the
				// row.
				A30EventMetaId = AV16GXqueryContext.gxTpr_Currentmetaid;
				n30EventMetaId = false;
				GXt_SdtGXqueryMetadata2 = AV15Metadata;
				new getmetadata(context ).execute(  A30EventMetaId, out  GXt_SdtGXqueryMetadata2) ;
				AV15Metadata = GXt_SdtGXqueryMetadata2;
				A31EventMetaName = AV15Metadata.gxTpr_Name;
				n31EventMetaName = false;
			}
			// The user columns follow the same pattern: an empty GUID stores NULL in EventUserGUID
			// but an empty string in EventUserName. A non-empty GUID copies both the GUID and the
			// name from the context.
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
				A29EventUserName = AV16GXqueryContext.gxTpr_Username;
				n29EventUserName = false;
			}
			/* Using cursor P008N2 */
			pr_default.execute(0, new Object[] {A20EventSeverity, A21EventDsc, A22EventTime, A23EventSource, n24EventObjType, A24EventObjType, n25EventObjId, A25EventObjId, n28EventUserGUID, A28EventUserGUID, n29EventUserName, A29EventUserName, n30EventMetaId, A30EventMetaId, n31EventMetaName, A31EventMetaName});
			pr_default.close(0);
			/* Using cursor P008N3 */
			pr_default.execute(1);
			// Cursor 1 reads the current identity of Events through SQL Server's IDENT_CURRENT.
			// getResults writes it into P008N3_A19EventId, the buffer registered for cursor 1 in
			// initialize.
			A19EventId = P008N3_A19EventId[0];
			n19EventId = P008N3_n19EventId[0];
			pr_default.close(1);
			// Tells the default data store's smart cache that the Events table was updated.
			dsDefault.SmartCacheProvider.SetUpdated("Events") ;
			// A status of 1 on cursor 0 is reported as Gx_err 1 with the GXM_noupdate message; any
			// other status clears the error.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
			// Commits under the name NewEvent before any connection is closed, so the insert is
			// committed on every normal pass through executePrivate.
			context.CommitDataStores("NewEvent");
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
			AV16GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			A22EventTime = (DateTime)(DateTime.MinValue);
			A24EventObjType = "";
			A25EventObjId = "";
			A21EventDsc = "";
			A30EventMetaId = "";
			A31EventMetaName = "";
			AV15Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata2 = new SdtGXqueryMetadata(context);
			A28EventUserGUID = "";
			A29EventUserName = "";
			scmdbuf = "";
			P008N3_A19EventId = new int[1] ;
			P008N3_n19EventId = new bool[] {false} ;
			Gx_emsg = "";
			// Result buffers are indexed by cursor: cursor 0, the insert, returns nothing, and
			// cursor 1 fills the one-element P008N3_A19EventId array.
			pr_default = new DataStoreProvider(context, new newevent__default(), new Object[][] {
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
		private IDataStoreProvider pr_default ;
		private int[] P008N3_A19EventId ;
		private bool[] P008N3_n19EventId ;
		private DateTime A22EventTime ;
		private bool n24EventObjType ;
		private bool n25EventObjId ;
		private bool n30EventMetaId ;
		private bool n31EventMetaName ;
		private bool n28EventUserGUID ;
		private bool n29EventUserName ;
		private bool n19EventId ;
		private string A29EventUserName ;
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
		SdtGXqueryContext AV16GXqueryContext ;
		SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		SdtGXqueryMetadata AV15Metadata ;
		SdtGXqueryMetadata GXt_SdtGXqueryMetadata2 ;
	}

	/// <summary>
	/// Defines and binds the two cursors used by newevent: cursor 0 inserts an event row and cursor
	/// 1 selects the table's current identity.
	/// </summary>
	public class newevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built on first use and kept in the static field, so every
			// instance shares them.
			if ( def == null )
			{
				 Object[] prmP008N2;
				 // Each entry gives a placeholder name, its SQL type and its size, listed in the
				 // same order as the INSERT columns.
				 prmP008N2 = new Object[] {
				new Object[] {"@EventSeverity",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EventDsc",SqlDbType.Char,100,0} ,
				new Object[] {"@EventTime",SqlDbType.DateTime,10,8} ,
				new Object[] {"@EventSource",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EventObjType",SqlDbType.Char,20,0} ,
				new Object[] {"@EventObjId",SqlDbType.Char,20,0} ,
				new Object[] {"@EventUserGUID",SqlDbType.Char,40,0} ,
				new Object[] {"@EventUserName",SqlDbType.VarChar,100,60} ,
				new Object[] {"@EventMetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@EventMetaName",SqlDbType.Char,100,0}
				};
				 Object[] prmP008N3;
				 prmP008N3 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P008N2", "INSERT INTO [Events] ([EventSeverity], [EventDsc], [EventTime], [EventSource], [EventObjType], [EventObjId], [EventUserGUID], [EventUserName], [EventMetaId], [EventMetaName]) VALUES (@EventSeverity, @EventDsc, @EventTime, @EventSource, @EventObjType, @EventObjId, @EventUserGUID, @EventUserName, @EventMetaId, @EventMetaName)", GxErrorMask.GX_NOMASK,prmP008N2)
					,new CursorDef("P008N3", "SELECT Ident_Current('[Events]') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008N3,1,0,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 1 returns data: its single integer column goes into element 0 of the
				// int array held in buf[0].
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// parms mirrors the array built in newevent.executePrivate. Indexes 0 to 3 hold
				// severity, description, time and source, and from index 4 on each optional column
				// has a null flag followed by its value. For example, when parms[8] is true,
				// placeholder 7 (EventUserGUID) is set to NULL and parms[9] is ignored.
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 7 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 8 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 9 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 10 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[15]);
					}
					return;
			}
		}

	}

}
