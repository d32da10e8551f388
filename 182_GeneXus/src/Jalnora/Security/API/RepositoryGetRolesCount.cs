/*
 * Counts the roles stored in the GAM database for the current repository. executePrivate first
 * calls gamgetrepositoryconnection to fill the cached repository. If that call returns any errors,
 * it stops and the count stays at zero. Otherwise it runs one COUNT(*) query through
 * repositorygetrolescount__default. That helper holds the SQL, binds the repository id as the only
 * parameter and copies the single result column into a one-element array registered in initialize.
 * The public entry points differ only in how the count is handed back.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security;
using Jalnora.Security.API;
using System.Threading;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Procedure repositorygetrolescount
	/// </summary>
	public class repositorygetrolescount : GXProcedure
	{
		/// <summary>
		/// Initialize GeneXus Class
		/// </summary>
		/// 
		public repositorygetrolescount( )  : base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are looked up here, but only pr_default, built in initialize, is
			// used below.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorygetrolescount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_Count )
		{
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP0_Count=this.AV10Count;
		}

		public int executeUdp( )
		{
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP0_Count=this.AV10Count;
			return AV10Count ;
		}

		public void executeSubmit( out int aP0_Count )
		{
			repositorygetrolescount objrepositorygetrolescount;
			objrepositorygetrolescount = new repositorygetrolescount();
			objrepositorygetrolescount.AV10Count = 0 ;
			objrepositorygetrolescount.context.SetSubmitInitialConfig(context);
			objrepositorygetrolescount.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetrolescount);
			aP0_Count=this.AV10Count;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetrolescount)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// The Errors collection is local to this class, so a failed repository lookup shows up
			// to callers only as a count of 0.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			this.AV10Count = 0;
			/* Using cursor P00JJ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
			// COUNT(*) always yields exactly one row, so element 0 of the buffer holds the count
			// right after execute, with no loop or status check.
			cV10Count = P00JJ2_AV10Count[0];
			pr_default.close(0);
			// The count is added to the zero set just above, so a repository with 5 roles ends
			// with 0 + 5 = 5.
			AV10Count = (int)(AV10Count+cV10Count);
			cleanup();
		}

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

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			scmdbuf = "";
			// This one-element array is the output buffer for cursor 0. getResults writes the
			// count into it, which is why the same array is passed to the DataStoreProvider below.
			P00JJ2_AV10Count = new int[1] ;
			pr_default = new DataStoreProvider(context, new repositorygetrolescount__default(),
				new Object[][] {
					new Object[] {
					P00JJ2_AV10Count
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private int AV10Count ;
		private int cV10Count ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00JJ2_AV10Count ;
		private int aP0_Count ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
	}

	public class repositorygetrolescount__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definitions are built on the first call and then shared
			// by every helper instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00JJ2", "SELECT COUNT(*) FROM gam.Role WHERE RepId = ?  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0}}, 1, 1, true, false )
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The single parameter is the repository id that replaces the ? in RepId = ?.
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}

		public string getDataStoreName( )
		{
			// The query runs against the GAM data store.
			return "GAM";
		}

	}

}
