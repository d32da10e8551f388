/*
 * Counts how many distinct users have activity log rows for one catalog alias and returns the
 * count as a short. execute stores the alias and calls initialize, which builds the data store
 * provider around a one-element result buffer. executePrivate then opens cursor 0, reads the count
 * from that buffer and ends with cleanup. The helper class below holds the single SQL cursor and
 * copies its column into the buffer.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	public class activityloggetactiveuserscountbyid : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the run as main, so cleanup closes that context's
		/// connections.
		/// </summary>
		public activityloggetactiveuserscountbyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public activityloggetactiveuserscountbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_GXS_KBCatalogName ,
                           out short aP1_userscount )
		{
			this.AV11GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			this.AV9userscount = 0 ;
			// initialize has to run before executePrivate, which reads through the provider and
			// buffer that initialize creates.
			initialize();
			executePrivate();
			aP1_userscount=this.AV9userscount;
		}

		public short executeUdp( string aP0_GXS_KBCatalogName )
		{
			// The out value goes to a field only to fill the signature; the count is returned from
			// AV9userscount.
			execute(aP0_GXS_KBCatalogName, out aP1_userscount);
			return AV9userscount ;
		}

		public void executeSubmit( string aP0_GXS_KBCatalogName ,
                                 out short aP1_userscount )
		{
			activityloggetactiveuserscountbyid objactivityloggetactiveuserscountbyid;
			objactivityloggetactiveuserscountbyid = new activityloggetactiveuserscountbyid();
			objactivityloggetactiveuserscountbyid.AV11GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			objactivityloggetactiveuserscountbyid.AV9userscount = 0 ;
			objactivityloggetactiveuserscountbyid.context.SetSubmitInitialConfig(context);
			objactivityloggetactiveuserscountbyid.initialize();
			// Submit runs executePrivateCatch with the fresh instance as its state, so the query
			// uses that instance's alias and context.
			Submit( executePrivateCatch,objactivityloggetactiveuserscountbyid);
			aP1_userscount=this.AV9userscount;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures are written to the event log and rethrown, so they still reach the caller.
			try
			{
				((activityloggetactiveuserscountbyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV9userscount = 0 ;
			/* Using cursor P002P2 */
			pr_default.execute(0, new Object[] {AV11GXS_KBCatalogName});
			// getResults has already copied the single result row into this buffer, so index 0
			// holds the count.
			cV9userscount = P002P2_AV9userscount[0] ;
			pr_default.close(0);
			// AV9userscount was just set to 0, so the sum equals the query count; users A, A and B
			// give 2.
			AV9userscount = (short)(AV9userscount+cV9userscount) ;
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

		protected void CloseOpenCursors()
		
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			// The provider receives this array as cursor 0's output slot, which getResults fills
			// through buf[0].
			P002P2_AV9userscount = new short[1] ;
			pr_default = new DataStoreProvider(context, new activityloggetactiveuserscountbyid__default(),
				new Object[][] {
					new Object[] {
					P002P2_AV9userscount
					}
				}
			);
		}

		private short AV9userscount ;
		private short cV9userscount ;
		private string scmdbuf ;
		private string AV11GXS_KBCatalogName ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002P2_AV9userscount ;
		private short aP1_userscount ;
	}

	public class activityloggetactiveuserscountbyid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				};
		}

		/// <summary>
		/// Static, so the definition is built once and reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP002P2;
				 prmP002P2 = new Object[] {
				new ParDef("@AV11GXS_KBCatalogName",GXType.NVarChar,100,0)
				};
				// The inner query groups the alias's rows by user and COUNT(*) counts the groups,
				// giving distinct users; a null user forms one group. NOLOCK lets the read see
				// uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P002P2", "SELECT COUNT(*) FROM ( SELECT [ActivityLogUser] FROM [ActivityLog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @AV11GXS_KBCatalogName GROUP BY [ActivityLogUser]) GroupByT ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002P2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms) {
			base.setParameters(cursor, stmt, parms);
		}
	}

}
