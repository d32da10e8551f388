/*
 * Finds the KB server with the latest last-seen-alive time and returns its id. The helper class
 * defines a one-row query ordered by that time, newest first. A data store provider built in
 * initialize runs it, and getResults copies the row's two columns into one-element buffers that
 * the procedure reads. execute or executeUdp seeds the output, calls initialize and then
 * executePrivate, which reads the row and calls cleanup itself.
 */
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Http.Client;using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	/*
				SELECT TOP 1
	*/
	/// <summary>
	/// getavailableserver
	/// </summary>
	public class getavailableserver : GXProcedure
	{
		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getavailableserver( )
		{
			// Standalone use builds its own context and loads the data stores, and IsMain true
			// makes cleanup close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getavailableserver( IGxContext context )
		{
			// Shares the caller's context; IsMain false leaves closing the connections to the
			// caller.
			this.context = context;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = false ;
		}

		public void execute( out System.Guid aP0_KBServerID )
		{
			this.AV8KBServerID = System.Guid.Empty ;
			initialize();
			executePrivate();
			aP0_KBServerID=this.AV8KBServerID;
		}

		public System.Guid executeUdp( )
		{
			// Runs execute and hands back the same id as a return value instead of an out
			// parameter.
			execute(out aP0_KBServerID);
			return AV8KBServerID ;
		}

		public void executeSubmit( out System.Guid aP0_KBServerID )
		{
			getavailableserver objgetavailableserver;
			objgetavailableserver = new getavailableserver();
			objgetavailableserver.AV8KBServerID = System.Guid.Empty ;
			objgetavailableserver.context.SetSubmitInitialConfig(context);
			objgetavailableserver.initialize();
			// Runs executePrivate on a separate instance through Submit; executePrivateCatch
			// writes any exception to the event log and rethrows it.
			Submit( executePrivateCatch,objgetavailableserver);
			aP0_KBServerID=this.AV8KBServerID;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getavailableserver)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P007E2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is taken, because the break ends the loop after one pass; if
				// no row is read, the output keeps the Guid.Empty set in execute and initialize.
				A58KBServerID = P007E2_A58KBServerID[0] ;
				A61KBServerLastSeenAlive = P007E2_A61KBServerLastSeenAlive[0] ;
				AV8KBServerID = A58KBServerID;
				break;
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8KBServerID = Guid.Empty;
			scmdbuf = "";
			P007E2_A58KBServerID = new Guid[] {System.Guid.Empty} ;
			P007E2_A61KBServerLastSeenAlive = new DateTime[] {DateTime.MinValue} ;
			A58KBServerID = Guid.Empty;
			A61KBServerLastSeenAlive = (DateTime)(DateTime.MinValue);
			// Buffers are listed in the order getResults fills them: index 0 receives the server
			// id and index 1 the last-seen time.
			pr_default = new DataStoreProvider(context, new getavailableserver__default(),
				new Object[][] {
					new Object[] {
					P007E2_A58KBServerID, P007E2_A61KBServerLastSeenAlive
					}
				}
			);
		}

		private string scmdbuf ;
		private DateTime A61KBServerLastSeenAlive ;
		private Guid AV8KBServerID ;
		private Guid A58KBServerID ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P007E2_A58KBServerID ;
		private DateTime[] P007E2_A61KBServerLastSeenAlive ;
		private Guid aP0_KBServerID ;
	}

	public class getavailableserver__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definitions are built on first use and then shared by every helper
			// instance.
			if ( def == null )
			 {
				 Object[] prmP007E2;
				 prmP007E2 = new Object[] {
				 };
				 def= new CursorDef[] {
					 new CursorDef("P007E2", "SELECT TOP 1 [KBServerID], [KBServerLastSeenAlive] FROM [KBServer] WITH (NOLOCK) ORDER BY [KBServerLastSeenAlive] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007E2,1, GxCacheFrequency.OFF ,false,true )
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
						((Guid[]) buf[0])[0] = rslt.getGuid(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						break;
			}
		}

	}

}
