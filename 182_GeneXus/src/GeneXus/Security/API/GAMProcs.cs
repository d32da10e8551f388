using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// Helper with no cursors. getCursors returns an empty array, and getResults and setParameters
	/// have nothing to bind.
	/// </summary>
	public class applicationsaveasinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			// The cursor table is static and built on first use, so every instance of the class
			// shares it.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}

	}

	/// <summary>
	/// Clears the cached data of the current repository. When built with no context it runs as the
	/// main program: it creates its own context and closes the connections in cleanup.
	/// </summary>
	public class gamclearcache : GeneXus.Procedure.GXProcedure {
		public gamclearcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamclearcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Fetches the current repository and its connection. Any error in the returned
			// collection ends the procedure before the cache is touched, so a failed lookup never
			// clears anything.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// The Guid is blanked before the repository is passed to the internal clear. Whatever
			// selection the internal procedure makes by Guid depends on this empty value, so keep
			// this line ahead of the call.
			AV9CacheRepository.gxTpr_Guid = "";
			new gamclearcacheinternal(context ).execute(  AV9CacheRepository) ;
			cleanup();
		}

		/// <summary>
		/// Shared exit path for the normal and the early return. Cursors are always closed, and
		/// connections are closed only when this procedure owns the context.
		/// </summary>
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
	}

#if GAMPROCS_REPEATS // gamdeleteallapppermissions and its gamdeleteallapppermissions__default are built from 507_GeneXusSecurityAPI/src/gamdeleteallapppermissions.cs and gamdeleteallapppermissions__default.cs
	/// <summary>
	/// Removes every permission of one application in one repository, along with their properties,
	/// translations and role and user assignments. If nothing matches, each delete simply affects
	/// no rows.
	/// </summary>
	public class gamdeleteallapppermissions : GeneXus.Procedure.GXProcedure {
		public gamdeleteallapppermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamdeleteallapppermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// repId is bound as Int32 with up to 9 digits and AppId as Int64 with up to 12 digits,
		/// following the ParDef entries.
		/// </summary>
		public void execute( int aP0_repId ,
                            long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the parameters and hands the run to SubmitImpl rather than calling ExecutePrivate
		/// directly.
		/// </summary>
		public void executeSubmit( int aP0_repId ,
                                  long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			SubmitImpl();
		}

		/// <summary>
		/// Deletes run child tables first and the AppPermission parent last. Reordering them could
		/// leave rows that still point at a deleted permission, or fail on a database that enforces
		/// those references.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00QO2 */
			pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
			pr_default.close(0);
			// Each table is flagged in the smart cache only after its delete is closed, so cached
			// reads of that table are dropped once its rows are gone.
			pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
			/* Using cursor P00QO3 */
			pr_default.execute(1, new Object[] {AV8repId, AV9AppId});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
			/* Using cursor P00QO4 */
			pr_default.execute(2, new Object[] {AV8repId, AV9AppId});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
			/* Using cursor P00QO5 */
			pr_default.execute(3, new Object[] {AV8repId, AV9AppId});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
			/* Using cursor P00QO6 */
			pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
			/* Using cursor P00QO7 */
			pr_default.execute(5, new Object[] {AV8repId, AV9AppId});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
			/* Using cursor P00QO8 */
			pr_default.execute(6, new Object[] {AV8repId, AV9AppId});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp") ;
			/* Using cursor P00QO9 */
			pr_default.execute(7, new Object[] {AV8repId, AV9AppId});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
			// No commit happens in this procedure. The deletes become permanent only through
			// whatever connection and transaction handling the context and cleanup apply.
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
			// Each of the eight empty buffers pairs with a delete cursor. A delete returns no
			// columns, so the buffers hold nothing.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamdeleteallapppermissions__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV8repId ;
		private long AV9AppId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Eight delete cursors, and their indexes must match the order of the execute calls in
	/// ExecutePrivate. All of them filter on the same two parameters, repId and AppId.
	/// </summary>
	public class gamdeleteallapppermissions__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
				new UpdateCursor(def[0]), new UpdateCursor(def[1])
				, new UpdateCursor(def[2]), new UpdateCursor(def[3])
				, new UpdateCursor(def[4]), new UpdateCursor(def[5])
				, new UpdateCursor(def[6]), new UpdateCursor(def[7])
			};
		}

		private void cursorDefinitions( )
		{
			// Built once and kept in a static field, so the definitions are shared by all
			// instances.
			if ( def == null )
			{
				Object[] prmP00QO2;
				 prmP00QO2 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO3;
				 prmP00QO3 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO4;
				 prmP00QO4 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO5;
				 prmP00QO5 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO6;
				 prmP00QO6 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO7;
				 prmP00QO7 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO8;
				 prmP00QO8 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				Object[] prmP00QO9;
				 prmP00QO9 = new Object[] {
				new ParDef("AV8repId",GXType.Int32,9,0) ,
				new ParDef("AV9AppId",GXType.Int64,12,0)
				};
				// The error mask combines GX_NOMASK with GX_MASKLOOPLOCK on every delete.
				def= new CursorDef[] {
					new CursorDef("P00QO2", "DELETE FROM AppPrmMemPrm  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO2)
					,new CursorDef("P00QO3", "DELETE FROM RoleAppPrmProp  WHERE (RepId = :AV8repId) AND (AppId = :AV9AppId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO3)
					,new CursorDef("P00QO4", "DELETE FROM RoleAppPrm  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO4)
					,new CursorDef("P00QO5", "DELETE FROM UserAppPrmProp  WHERE (RepId = :AV8repId) AND (AppId = :AV9AppId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO5)
					,new CursorDef("P00QO6", "DELETE FROM UserAppPrm  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO6)
					,new CursorDef("P00QO7", "DELETE FROM AppPermissionLng  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO7)
					,new CursorDef("P00QO8", "DELETE FROM AppPermissionProp  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO8)
					,new CursorDef("P00QO9", "DELETE FROM AppPermission  WHERE RepId = :AV8repId and AppId = :AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QO9)
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}

	}
#endif

}
