/*
 * Returns the number of roles in the current repository. gamgetrepositoryconnection fills the
 * repository object, and any error it reports ends the run with a count of 0. Otherwise a COUNT(*)
 * cursor on Role, filtered by that repository's id, supplies the count.
 * repositorygetrolescount__default defines that cursor and copies the single integer into
 * P00JJ2_AV10Count for pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Mail = GeneXus.Mail;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorygetrolescount : GXProcedure
	{
		public repositorygetrolescount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public repositorygetrolescount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The count is reset before initialize and ExecutePrivate run, so an early error return
		/// still yields 0.
		/// </summary>
		public void execute( out int aP0_Count )
		{
			this.AV10Count = 0 ;
			initialize();
			ExecutePrivate();
			aP0_Count=this.AV10Count;
		}

		/// <summary>
		/// Same as execute, but the count comes back as the return value.
		/// </summary>
		public int executeUdp( )
		{
			execute(out aP0_Count);
			return AV10Count ;
		}

		public void executeSubmit( out int aP0_Count )
		{
			this.AV10Count = 0 ;
			SubmitImpl();
			aP0_Count=this.AV10Count;
		}

		protected override void ExecutePrivate( )
		{
			// The repository is passed by ref and filled by the call. Its id is the only value the
			// count query needs.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// Any reported error skips the query, and the count stays 0.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV10Count = 0 ;
			/* Using cursor P00JJ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
			// No status check is made because COUNT(*) always returns exactly one row.
			cV10Count = P00JJ2_AV10Count[0] ;
			pr_default.close(0);
			// The count starts at 0, so the result equals the query value. For example, 5 roles
			// gives 0 + 5 = 5.
			AV10Count = (int)(AV10Count+cV10Count) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00JJ2_AV10Count = new int[1] ;
			pr_default = new DataStoreProvider(context, new repositorygetrolescount__default(),
				new Object[][] {
					new Object[] {
					P00JJ2_AV10Count
					}
				}
			);
		}

		private int AV10Count ;
		private int cV10Count ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private IDataStoreProvider pr_default ;
		private int[] P00JJ2_AV10Count ;
		private int aP0_Count ;
	}

	public class repositorygetrolescount__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])			} ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JJ2;
				 prmP00JJ2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				} ;
				// Unlike the lookups with GxCacheFrequency.OFF, this count cursor uses
				// TIME_TO_TIME.
				def= new CursorDef[] {
					new CursorDef("P00JJ2", "SELECT COUNT(*) FROM Role WHERE RepId = :AV9CacheRepository__Id ",false, GxErrorMask.GX_DATASTORE_GAM, false, this,prmP00JJ2,1,GxCacheFrequency.TIME_TO_TIME,true,false )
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
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
