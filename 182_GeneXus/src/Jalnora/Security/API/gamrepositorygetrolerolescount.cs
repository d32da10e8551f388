/*
 * Counts the rows in the GAM role-membership table whose parent is the given role, within the
 * repository returned by gamgetrepositoryconnection. executePrivate first obtains that repository
 * and stops with Count at 0 if the lookup reports errors. Otherwise it runs one COUNT(*) query
 * through the DataStoreProvider built in initialize. The helper class
 * repositorygetrolerolescount__default defines that SQL, binds the repository id and role id, and
 * copies the single integer result into a one-element buffer array. The public entry points differ
 * only in how the count is returned or whether the work runs on a thread-pool worker.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;
using System;
using System.Security;
using System.Threading;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public class repositorygetrolerolescount : GXProcedure
	{
		public repositorygetrolerolescount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are resolved at construction; the query helper names "GAM" as its
			// store.
			dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorygetrolerolescount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
		}

		public void release( )
		{
		}

		public void execute( long aP0_RoleId ,
							 out int aP1_Count )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV10Count;
		}

		public int executeUdp( long aP0_RoleId )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV10Count;
			return AV10Count ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   out int aP1_Count )
		{
			repositorygetrolerolescount objrepositorygetrolerolescount;
			objrepositorygetrolerolescount = new repositorygetrolerolescount();
			objrepositorygetrolerolescount.AV12RoleId = aP0_RoleId;
			objrepositorygetrolerolescount.AV10Count = 0 ;
			objrepositorygetrolerolescount.context.SetSubmitInitialConfig(context);
			objrepositorygetrolerolescount.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetrolerolescount);
			aP1_Count=this.AV10Count;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetrolerolescount)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
					throw;
			}
		}

		void executePrivate( )
		{
			// The repository passed by ref supplies the id bound as the first query parameter.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
			// On any error the method returns early with Count still 0, the same value an empty
			// result gives.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV10Count = 0;
			/* Using cursor P00JK2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12RoleId});
			// getResults wrote the count into element 0 of this buffer, the same array registered
			// with the provider in initialize.
			cV10Count = P00JK2_AV10Count[0];
			pr_default.close(0);
			// Adds to the 0 set just above, so the final value equals the query's count.
			AV10Count += cV10Count;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			scmdbuf = "";
			// This array is the buffer getResults fills, so it must exist before pr_default is
			// built around it.
			P00JK2_AV10Count = new int[1] ;
			pr_default = new DataStoreProvider(context, new repositorygetrolerolescount__default(),
				new Object[][] {
					new Object[] {
					P00JK2_AV10Count
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV10Count ;
		private int cV10Count ;
		private long AV12RoleId ;
		private string scmdbuf ;
		private int[] P00JK2_AV10Count ;
		private int aP1_Count ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Cursor helper for the count query: defines it once, binds its two parameters and reads its
	/// single column.
	/// </summary>
	public class repositorygetrolerolescount__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built on first use and shared by all helper
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JK2 ;
				prmP00JK2 = new Object[] {
					new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
					new Object[] {"AV12RoleId",GXType.Int64,12,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00JK2", "SELECT COUNT(*) FROM gam.RoleMemRole WHERE RepId = ? and RoleMemRoleParent = ?  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00JK2,1, 1 ,true,false )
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
					// The repository id is bound as a 32-bit int and the role id as a 64-bit long,
					// matching the types declared in prmP00JK2.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
			}
		}

		/// <summary>
		/// Names the data store this helper's cursor runs against.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
