/*
 * Sets OR_Homologado on the one row of RENRETIA_ORDENES_REPARACION keyed by country, group ID,
 * dealer code and order number. execute copies the ref arguments into fields, initialize builds a
 * data store provider over pmarcaquiter__default, and executePrivate runs its single UPDATE
 * cursor, flags the table as changed for the smart cache, then calls cleanup to commit and exit.
 * executeSubmit does the same work on a new instance through Submit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pmarcaquiter : GXProcedure
	{
		private short AV8Or_Homologado;
		private short A980OR_Homologado;
		private int AV12OR_NOrden;
		private string AV9tbCountry;
		private string AV10VELRANEXGrupoID;
		/// <summary>
		/// Null indicator sent ahead of the value; executePrivate sets it false, so the new value
		/// is written rather than NULL.
		/// </summary>
		private bool n980OR_Homologado;
		private string AV11OR_CodigoDealer;
		private IGxDataStore dsSytaVia;
		private IGxDataStore dsAzure;
		private IGxDataStore dsActa;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private string aP0_tbCountry;
		private string aP1_VELRANEXGrupoID;
		private string aP2_OR_CodigoDealer;
		private int aP3_OR_NOrden;
		private short aP4_Or_Homologado;
		private IDataStoreProvider pr_default;

		/// <summary>
		/// Standalone entry: creates and loads its own context, and IsMain true makes cleanup close
		/// the connections.
		/// </summary>
		public pmarcaquiter()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsSytaVia = context.GetDataStore("AnalyticsStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain false leaves its connections open.
		/// </summary>
		public pmarcaquiter(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("AnalyticsStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute(ref string aP0_tbCountry, ref string aP1_VELRANEXGrupoID, ref string aP2_OR_CodigoDealer, ref int aP3_OR_NOrden, ref short aP4_Or_Homologado)
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV11OR_CodigoDealer = aP2_OR_CodigoDealer;
			this.AV12OR_NOrden = aP3_OR_NOrden;
			this.AV8Or_Homologado = aP4_Or_Homologado;
			initialize();
			executePrivate();
			aP0_tbCountry = this.AV9tbCountry;
			aP1_VELRANEXGrupoID = this.AV10VELRANEXGrupoID;
			aP2_OR_CodigoDealer = this.AV11OR_CodigoDealer;
			aP3_OR_NOrden = this.AV12OR_NOrden;
			aP4_Or_Homologado = this.AV8Or_Homologado;
		}

		/// <summary>
		/// Passes the aP4_Or_Homologado field as the fifth argument and returns AV8Or_Homologado
		/// after execute.
		/// </summary>
		public short executeUdp(ref string aP0_tbCountry, ref string aP1_VELRANEXGrupoID, ref string aP2_OR_CodigoDealer, ref int aP3_OR_NOrden)
		{
			execute(ref aP0_tbCountry, ref aP1_VELRANEXGrupoID, ref aP2_OR_CodigoDealer, ref aP3_OR_NOrden, ref aP4_Or_Homologado);
			return AV8Or_Homologado;
		}

		public void executeSubmit(ref string aP0_tbCountry, ref string aP1_VELRANEXGrupoID, ref string aP2_OR_CodigoDealer, ref int aP3_OR_NOrden, ref short aP4_Or_Homologado)
		{
			// The new instance owns its own context, seeded from this one by
			// SetSubmitInitialConfig before initialize.
			pmarcaquiter objpmarcaquiter;
			objpmarcaquiter = new pmarcaquiter();
			objpmarcaquiter.AV9tbCountry = aP0_tbCountry;
			objpmarcaquiter.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpmarcaquiter.AV11OR_CodigoDealer = aP2_OR_CodigoDealer;
			objpmarcaquiter.AV12OR_NOrden = aP3_OR_NOrden;
			objpmarcaquiter.AV8Or_Homologado = aP4_Or_Homologado;
			objpmarcaquiter.context.SetSubmitInitialConfig(context);
			objpmarcaquiter.initialize();
			Submit(executePrivateCatch, objpmarcaquiter);
			aP0_tbCountry = this.AV9tbCountry;
			aP1_VELRANEXGrupoID = this.AV10VELRANEXGrupoID;
			aP2_OR_CodigoDealer = this.AV11OR_CodigoDealer;
			aP3_OR_NOrden = this.AV12OR_NOrden;
			aP4_Or_Homologado = this.AV8Or_Homologado;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pmarcaquiter)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs under "Design" and rethrows, so the failure still reaches the Submit
				// caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate()
		{
			/* Using cursor P008B2 */
			n980OR_Homologado = false;
			// Argument order must match the ParDef list: null flag, new value, then the four key
			// columns.
			pr_default.execute(0, new Object[] {n980OR_Homologado, AV8Or_Homologado, AV9tbCountry, AV10VELRANEXGrupoID, AV11OR_CodigoDealer, AV12OR_NOrden});
			pr_default.close(0);
			// Marks the table as updated so cached query results on it are not reused.
			dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
			/* End optimized UPDATE. */
			cleanup();
		}

		public override void cleanup()
		{
			// Commits the update before cursors and connections are closed.
			context.CommitDataStores("pmarcaquiter",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			// The single empty buffer belongs to cursor 0, an UPDATE that returns no columns.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmarcaquiter__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}
	}

	public class pmarcaquiter__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null)
			{
				Object[] prmP008B2;
				prmP008B2 = new Object[] {
				new ParDef("@OR_Homologado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@AV9tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV10VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@AV11OR_CodigoDealer",GXType.NVarChar,6,0) ,
				new ParDef("@AV12OR_NOrden",GXType.Int32,8,0) };
				// GX_MASKNOTFOUND makes a key matching no row not count as an error.
				def= new CursorDef[] {
					new CursorDef("P008B2", "UPDATE [RENRETIA_ORDENES_REPARACION] SET [OR_Homologado]=@OR_Homologado  WHERE [tbCountry] = @AV9tbCountry and [VELRANEXGrupoID] = @AV10VELRANEXGrupoID and [OR_CodigoDealer] = @AV11OR_CodigoDealer and [OR_NOrden] = @AV12OR_NOrden", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP008B2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE with no result set to read.
		/// </summary>
		public void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
		}

		public pmarcaquiter__default()
		{
		}
	}
}
