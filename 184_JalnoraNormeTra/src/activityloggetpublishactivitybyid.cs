/*
 * Looks up one ActivityLog row for a knowledge-base catalog alias whose operation code is 1, and
 * returns it as an SdtActivityLog through an out parameter. A caller runs execute, which stores
 * the alias, calls initialize to build one-element column buffers and bind them to the cursor
 * helper, and then calls executePrivate to open the cursor, copy the first row into fields and
 * pass them to Load. When no row matches, the returned log is the empty instance that initialize
 * created. The __default helper holds the SQL text and copies result columns, by position, into
 * the buffers that initialize registered.
 */
#define DEBUG
namespace Jalnora.NormeTra
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	/// <summary>
	/// GeneXus program
	/// </summary>
	public class activityloggetpublishactivitybyid : GeneXus.Procedure.GXProcedure
	{
		IGxDataStore dsGXSVer2;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		/// <summary>
		/// Stays null until initialize creates it, so executePrivate must never run before
		/// initialize.
		/// </summary>
		IDataStoreProvider pr_default;

		public activityloggetpublishactivitybyid()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public activityloggetpublishactivitybyid(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute(string aP0_GXS_KBCatalogName, out SdtActivityLog aP1_GXS_ActivityLog )
		{
			this.AV10GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			this.AV8GXS_ActivityLog = new SdtActivityLog(context) ;
			initialize();
			executePrivate();
			aP1_GXS_ActivityLog=this.AV8GXS_ActivityLog;
		}

		public SdtActivityLog executeUdp( string aP0_GXS_KBCatalogName )
		{
			// Returns the same object that execute wrote through its out parameter.
			execute(aP0_GXS_KBCatalogName, out aP1_GXS_ActivityLog);
			return AV8GXS_ActivityLog ;
		}

		/// <summary>
		/// Runs the query on a separate instance that has its own context, created with the
		/// caller's submit configuration, and hands that instance to Submit, which calls
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_GXS_KBCatalogName, out SdtActivityLog aP1_GXS_ActivityLog )
		{
			activityloggetpublishactivitybyid objactivityloggetpublishactivitybyid;
			objactivityloggetpublishactivitybyid = new activityloggetpublishactivitybyid();
			objactivityloggetpublishactivitybyid.AV10GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			objactivityloggetpublishactivitybyid.AV8GXS_ActivityLog = new SdtActivityLog(context) ;
			objactivityloggetpublishactivitybyid.context.SetSubmitInitialConfig(context);
			objactivityloggetpublishactivitybyid.initialize();
			Submit( executePrivateCatch,objactivityloggetpublishactivitybyid);
			aP1_GXS_ActivityLog=this.AV8GXS_ActivityLog;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((activityloggetpublishactivitybyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and rethrown unchanged.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P002N2 */
			pr_default.execute(0, new Object[] {AV10GXS_KBCatalogName});
			// The loop ends when getStatus(0) reports 101; the break below also stops it after the
			// first row, so at most one row is loaded.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults writes each column into element 0 of the arrays bound in initialize,
				// so every value is read from index 0.
				A29ActivityLogOperation = P002N2_A29ActivityLogOperation[0];
				A17KBCatalogKBAlias = P002N2_A17KBCatalogKBAlias[0];
				A25ActivityLogTimestamp = P002N2_A25ActivityLogTimestamp[0];
				A24ActivityLogModelId = P002N2_A24ActivityLogModelId[0];
				AV8GXS_ActivityLog.Load(A17KBCatalogKBAlias, A24ActivityLogModelId, A25ActivityLogTimestamp, A29ActivityLogOperation);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was read, and cleanup then runs.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections; one given a
			// caller's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8GXS_ActivityLog = new SdtActivityLog(context) ;
			scmdbuf = "";
			P002N2_A29ActivityLogOperation = new short[1] ;
			P002N2_A17KBCatalogKBAlias = new string[] {""} ;
			P002N2_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			P002N2_A24ActivityLogModelId = new int[1] ;
			A17KBCatalogKBAlias = "";
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			// The order of these buffers must match the buf indices 0 to 3 in getResults and the
			// column order of the SELECT.
			pr_default = new DataStoreProvider(context, new activityloggetpublishactivitybyid__default(),
				new Object[][] {
					new Object[] {
					P002N2_A29ActivityLogOperation, P002N2_A17KBCatalogKBAlias, P002N2_A25ActivityLogTimestamp, P002N2_A24ActivityLogModelId
					}
				}
			);
		}

		private short A29ActivityLogOperation ;
		private int A24ActivityLogModelId ;
		private string scmdbuf ;
		private DateTime A25ActivityLogTimestamp ;
		private string AV10GXS_KBCatalogName ;
		private string A17KBCatalogKBAlias ;
		private short[] P002N2_A29ActivityLogOperation ;
		private string[] P002N2_A17KBCatalogKBAlias ;
		private DateTime[] P002N2_A25ActivityLogTimestamp ;
		private int[] P002N2_A24ActivityLogModelId ;
		private SdtActivityLog aP1_GXS_ActivityLog ;
		private SdtActivityLog AV8GXS_ActivityLog ;
	}

	public class activityloggetpublishactivitybyid__default : DataStoreHelperBase, IDataStoreHelper
	{
#pragma warning disable 162

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only on first use, so every instance shares one cursor
			// definition.
			if ( def == null )
			{
				 // The alias is bound as an NVarChar parameter of length 100, and TOP 1 makes the
				 // database return at most one matching row.
				 def = new CursorDef[] {
					   new CursorDef("P002N2", "SELECT TOP 1 [ActivityLogOperation], [KBCatalogKBAlias], [ActivityLogTimestamp], [ActivityLogModelId] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV10GXS_KBCatalogName) AND ([ActivityLogOperation] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10GXS_KBCatalogName",GXType.NVarChar,100,0)}, 1, GxCacheFrequency.OFF ,true, true )
				  };
			 }
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by their position in the SELECT, 1 to 4, into the matching
					// buffers 0 to 3.
					case 0:
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}
#pragma warning restore 162

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
