/*
 * Reports whether a user GUID has a row in the GAM UserRepository table with RepId 1. execute,
 * executeUdp and executeSubmit copy the GUID into AV9UserGUID and call initialize to build the
 * cursor provider. They then run executePrivate, which opens cursor 0 with that GUID and sets the
 * flag from whether any row comes back. The helper class gamvaliduserisgamadmin__default supplies
 * the SQL and binds the GUID parameter. It also copies result columns into the P00ID2 buffers that
 * initialize hands to the provider, and the result stays false unless the query yields a row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamvaliduserisgamadmin : GXProcedure
	{
		/// <summary>
		/// Closes connections only when this instance created its own context; an instance built on
		/// a caller's context leaves them open for the caller to keep using.
		/// </summary>
		public override void cleanup( )
		{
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

		public gamvaliduserisgamadmin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamvaliduserisgamadmin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_UserGUID ,
							 out bool aP1_isGAMAdmin )
		{
			this.AV9UserGUID = aP0_UserGUID;
			this.AV8isGAMAdmin = false ;
			initialize();
			executePrivate();
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
		}

		public bool executeUdp( String aP0_UserGUID )
		{
			this.AV9UserGUID = aP0_UserGUID;
			this.AV8isGAMAdmin = false ;
			initialize();
			executePrivate();
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
			return AV8isGAMAdmin ;
		}

		public void executeSubmit( String aP0_UserGUID ,
								   out bool aP1_isGAMAdmin )
		{
			gamvaliduserisgamadmin objgamvaliduserisgamadmin;
			objgamvaliduserisgamadmin = new gamvaliduserisgamadmin();
			objgamvaliduserisgamadmin.AV9UserGUID = aP0_UserGUID;
			objgamvaliduserisgamadmin.AV8isGAMAdmin = false ;
			objgamvaliduserisgamadmin.context.SetSubmitInitialConfig(context);
			objgamvaliduserisgamadmin.initialize();
			// The queued instance gets a context seeded from the caller's configuration and runs
			// on a thread-pool thread, with executePrivateCatch logging and rethrowing any
			// failure.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamvaliduserisgamadmin);
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamvaliduserisgamadmin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset here so that a query returning no rows leaves the result false.
			AV8isGAMAdmin = false;
			/* Using cursor P00ID2 */
			pr_default.execute(0, new Object[] {AV9UserGUID});
			// The loop runs until the cursor status becomes 101; the SQL fetches at most one row,
			// and the break after the first row means one match is enough to set the flag.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00ID2_A286UserGUID[0];
				A1RepId = P00ID2_A1RepId[0];
				AV8isGAMAdmin = true ;
				if (true) break;
			}
			pr_default.close(0);
			this.cleanup();
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00ID2_A286UserGUID = new String[] {""} ;
			P00ID2_A1RepId = new int[1] ;
			A286UserGUID = "";
			// The buffer arrays given here are the ones getResults fills for cursor 0, so the
			// P00ID2 fields hold the values of the fetched row.
			pr_default = new DataStoreProvider(context, new gamvaliduserisgamadmin__default(),
				new Object[][] {
					new Object[] {
					P00ID2_A286UserGUID, P00ID2_A1RepId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private String AV9UserGUID ;
		private String scmdbuf ;
		private String A286UserGUID ;
		private bool AV8isGAMAdmin ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00ID2_A286UserGUID ;
		private int[] P00ID2_A1RepId ;
		private bool aP1_isGAMAdmin ;
	}

	public class gamvaliduserisgamadmin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor definitions are static, built on first use by cursorDefinitions and then shared
		/// by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ID2;
				 prmP00ID2 = new Object[] {
				new Object[] {"AV9UserGUID",GXType.Char,40,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00ID2", "SELECT UserGUID, RepId FROM gam.UserRepository WHERE (UserGUID = ?) AND (RepId = 1) FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00ID2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in SELECT order: UserGUID as a string
					// of up to 40 characters, then RepId as an int.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
