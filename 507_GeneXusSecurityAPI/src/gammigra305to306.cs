/*
 * Sets the GAMVersion system parameter to 3.0.6 as the 3.0.5 to 3.0.6 data migration step. The
 * procedure first runs an UPDATE on SYSPAR and falls back to an INSERT of the GAMVersion row only
 * when the update reports no matching row, then commits and cleans up. The SQL text and parameter
 * layouts live in the gammigra305to306__default helper; the procedure reaches them by cursor index
 * 0 and 1 through pr_default. The GAM helper defines no cursors.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gammigra305to306 : GXProcedure
	{
		public gammigra305to306( )
		{
			// As the standalone entry, it builds its own context and loads the data stores, so
			// IsMain is true and cleanup closes the connections.
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra305to306( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Works on a clone of the caller's context, and IsMain false leaves the caller's
			// connections open at cleanup.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			// Must run before ExecuteImpl because it creates pr_default, which ExecutePrivate
			// uses.
			initialize();
			ExecuteImpl();
			aP0_RepositoryCreate = this.AV14RepositoryCreate;
		}

		public SdtRepositoryCreateSDT executeUdp( )
		{
			execute(ref aP0_RepositoryCreate);
			return AV14RepositoryCreate ;
		}

		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			SubmitImpl();
			aP0_RepositoryCreate = this.AV14RepositoryCreate;
		}

		protected override void ExecutePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.5 to 3.0.6", "") );
			// Records whether the update touched a row: 0 means none, 1 means at least one.
			AV26GXLvl5 = 0;
			/* Optimized UPDATE. */
			/* Using cursor P00CR2 */
			pr_default.execute(0);
			// Status 101 from cursor 0 is read as no row matched, which leaves the flag at 0.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV26GXLvl5 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar");
			/* End optimized UPDATE. */
			if ( AV26GXLvl5 == 0 )
			{
				// Reached only when no GAMVersion row was updated; the insert stores the same
				// value the update would have set.
				A36SysParId = "GAMVersion";
				A37SysParVal = "3.0.6";
				/* Using cursor P00CR3 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				// A status of 1 from the insert counts as failure and sets Gx_err to 1 with the
				// GXM_noupdate message; any other status resets both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			context.CommitDataStores("gammigra305to306", pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra305to306__gam(),
				new Object[][] {
				}
			);
			// Holds two empty buffers, one for each of cursors 0 and 1, since neither cursor
			// returns columns.
			pr_default = new DataStoreProvider(context, new gammigra305to306__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

		private short AV26GXLvl5 ;
		private int GX_INS6 ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String Gx_emsg ;
		private bool AV9IsOk ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	public class gammigra305to306__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built lazily on the first call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Returns an empty array because this store has no statements.
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gammigra305to306__gam( )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter rslt ,
		                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	public partial class gammigra305to306__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00CR2 = new Object[] {
				 };
				 Object[] prmP00CR3 = new Object[] {
					 new ParDef("?SysParId",GXType.NChar,30,0) ,
					 new ParDef("?SysParVal",GXType.NChar,254,0)
				 };
				 // Array order fixes the cursor numbers: P00CR2 is 0 and P00CR3 is 1, matching the
				 // pr_default.execute calls. The insert binds SysParId and SysParVal in that
				 // order.
				 def = new CursorDef[] {
					 new CursorDef("P00CR2", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"='3.0.6'  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CR2)
					,new CursorDef("P00CR3", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00CR3)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gammigra305to306__default( )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter rslt ,
		                           Object[] parms )
		{
			// Binding is left entirely to the base helper.
			base.setParameters(cursor, rslt, parms);
		}

	}

}
