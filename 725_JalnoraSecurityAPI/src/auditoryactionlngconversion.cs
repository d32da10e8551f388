/*
 * Copies every row of the AUDITORYACTIONLNG table into table GXA0131 with one INSERT ... SELECT
 * statement, then records in the context error fields whether the write failed. execute calls
 * initialize to build the data store provider before ExecutePrivate runs the statement.
 * ExecutePrivate then calls cleanup to close cursors. Calling ExecutePrivate without initialize
 * would find pr_default unset.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class auditoryactionlngconversion : GXProcedure
	{
		private String Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;

		/// <summary>
		/// Builds its own context and loads the data stores. This marks the instance as the owner
		/// of that context, so cleanup closes its connections.
		/// </summary>
		public auditoryactionlngconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and does not own it, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public auditoryactionlngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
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
			/* Using cursor AUDITORYAC2 */
			pr_default.execute(0);
			pr_default.close(0);
			// Marks AuditoryActionLng as updated in the smart cache. This runs before the status
			// check, so it happens whether or not the insert failed.
			pr_default.SmartCacheProvider.SetUpdated("AuditoryActionLng") ;
			// A status of 1 from the insert cursor counts as a failed write: Gx_err becomes 1 and
			// the no-update message is loaded. Any other status resets both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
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
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new auditoryactionlngconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}
	}

	public class auditoryactionlngconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// def is static, so the cursor list is built once, on the first call, and shared by
			// all instances.
			if ( def == null )
			{
				 Object[] prmAUDITORYAC2;
				 prmAUDITORYAC2 = new Object[] {
				};
				def= new CursorDef[] {
					 new CursorDef("AUDITORYAC2", "INSERT INTO \"GXA0131\"(\"AUDACTID\", \"AUDACTLNGID\", \"AUDACTDSCLNG\") SELECT \"AUDACTID\", \"AUDACTLNGID\", \"AUDACTDSCLNG\"  FROM \"AUDITORYACTIONLNG\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmAUDITORYAC2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

	}

}
