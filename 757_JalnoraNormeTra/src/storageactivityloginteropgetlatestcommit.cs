/*
 * Returns the timestamp of the newest activity-log entry that has operation code 2 for a given
 * knowledge base alias, or DateTime.MinValue when there is none. executePrivate opens cursor
 * P00532, reads at most one row through buffer arrays registered in initialize, and closes the
 * cursor. The __default helper defines that cursor as a TOP 1 query ordered by timestamp
 * descending, and its getResults fills the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra{
	public class storageactivityloginteropgetlatestcommit : GXProcedure
	{
		public storageactivityloginteropgetlatestcommit( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public storageactivityloginteropgetlatestcommit( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_kbName ,
		                     out DateTime aP1_DateTime )
		{
			this.AV12kbName = aP0_kbName;
			// MinValue is the not-found answer and stays in place when the query returns no row.
			this.AV13DateTime = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_DateTime=this.AV13DateTime;
		}

		/// <summary>
		/// Returns the timestamp directly, using the aP1_DateTime field only as the out target.
		/// </summary>
		public DateTime executeUdp( string aP0_kbName )
		{
			execute(aP0_kbName, out aP1_DateTime);
			return AV13DateTime ;
		}

		public void executeSubmit( string aP0_kbName ,
		                           out DateTime aP1_DateTime )
		{
			storageactivityloginteropgetlatestcommit objstorageactivityloginteropgetlatestcommit;
			objstorageactivityloginteropgetlatestcommit = new storageactivityloginteropgetlatestcommit();
			objstorageactivityloginteropgetlatestcommit.AV12kbName = aP0_kbName;
			objstorageactivityloginteropgetlatestcommit.AV13DateTime = DateTime.MinValue ;
			objstorageactivityloginteropgetlatestcommit.context.SetSubmitInitialConfig(context);
			objstorageactivityloginteropgetlatestcommit.initialize();
			Submit( executePrivateCatch,objstorageactivityloginteropgetlatestcommit);
			aP1_DateTime=this.AV13DateTime;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storageactivityloginteropgetlatestcommit)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13DateTime = DateTime.MinValue;
			/* Using cursor P00532 */
			pr_default.execute(0, new Object[] {AV12kbName});
			// Status 101 means no row was fetched. When a row was fetched, the body copies it once
			// and breaks. Example: entries for the alias at 09:00 and 11:30, both with operation
			// 2, give 11:30.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has already written the row into element 0 of each P00532 array; only
				// the timestamp becomes the result.
				A29ActivityLogOperation = P00532_A29ActivityLogOperation[0];
				A17KBCatalogKBAlias = P00532_A17KBCatalogKBAlias[0];
				A25ActivityLogTimestamp = P00532_A25ActivityLogTimestamp[0];
				A24ActivityLogModelId = P00532_A24ActivityLogModelId[0];
				AV13DateTime = A25ActivityLogTimestamp;
				break;
			}
			// Closed whether or not a row was found, and before cleanup may close the connection.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13DateTime = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// One-element arrays, because the provider writes index 0 of each when a row is
			// fetched.
			P00532_A29ActivityLogOperation = new short[1] ;
			P00532_A17KBCatalogKBAlias = new string[] {""} ;
			P00532_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			P00532_A24ActivityLogModelId = new int[1] ;
			A17KBCatalogKBAlias = "";
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			// The array order here must match the slots that getResults writes: operation, alias,
			// timestamp, model id.
			pr_default = new DataStoreProvider(context, new storageactivityloginteropgetlatestcommit__default(),
				new Object[][] {
					new Object[] {
					P00532_A29ActivityLogOperation, P00532_A17KBCatalogKBAlias, P00532_A25ActivityLogTimestamp, P00532_A24ActivityLogModelId
					}
				}
			);
		}

		private short A29ActivityLogOperation ;
		private int A24ActivityLogModelId ;
		private string scmdbuf ;
		private DateTime AV13DateTime ;
		private DateTime A25ActivityLogTimestamp ;
		private string AV12kbName ;
		private string A17KBCatalogKBAlias ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00532_A29ActivityLogOperation ;
		private string[] P00532_A17KBCatalogKBAlias ;
		private DateTime[] P00532_A25ActivityLogTimestamp ;
		private int[] P00532_A24ActivityLogModelId ;
		private DateTime aP1_DateTime ;
	}

	public class storageactivityloginteropgetlatestcommit__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built lazily by cursorDefinitions and static, so the SQL definition is created once and
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00532;
				 prmP00532 = new Object[] {
			new ParDef("@AV12kbName",GXType.NVarChar,100,0)
			};
				 // Binds the alias as an NVarChar(100) parameter, keeps only operation 2, sorts
				 // newest first and returns one row.
				 def = new CursorDef[] {
					new CursorDef("P00532", "SELECT TOP 1 [ActivityLogOperation], [KBCatalogKBAlias], [ActivityLogTimestamp], [ActivityLogModelId] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV12kbName) AND ([ActivityLogOperation] = 2) ORDER BY [ActivityLogTimestamp] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00532,1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Maps SQL columns 1 to 4 onto buffer slots 0 to 3; reordering the SELECT list
				// means changing these reads and the initialize array order together.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

	}

}
