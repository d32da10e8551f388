/*
 * Deletes rows of the SysConnectionConfig table in the GAM data store that belong to one
 * repository, optionally narrowed to a single key, and reports whether anything matched. The
 * procedure class runs a locking SELECT through cursor 0 and, for each fetched row, runs a DELETE
 * through cursor 1 that matches all three columns. The helper class supplies both statements: it
 * builds the SELECT at run time from the inputs and keeps the DELETE as fixed text. The cursor
 * buffers and the data store provider are created in initialize, so initialize must run before
 * ExecutePrivate.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Security.API {
	public class deletesysconnectionconfigbyrepo : GXProcedure {
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// is true, so cleanup closes the connections when the run ends.
		/// </summary>
		public deletesysconnectionconfigbyrepo()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context and leaves
		/// IsMain false, so its connections stay open after cleanup.
		/// </summary>
		public deletesysconnectionconfigbyrepo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs and resets the flag, then runs initialize before ExecutePrivate so the
		/// buffers and provider exist, and finally copies the flag out.
		/// </summary>
		public void execute( string aP0_SysConnCfgKey ,
							 string aP1_SysConnCfgRep ,
							 out bool aP2_isOK )
		{
			this.AV10SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV11SysConnCfgRep = aP1_SysConnCfgRep;
			this.AV9isOK = false ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV9isOK;
		}

		public bool executeUdp( string aP0_SysConnCfgKey ,
								string aP1_SysConnCfgRep )
		{
			execute(aP0_SysConnCfgKey, aP1_SysConnCfgRep, out aP2_isOK);
			return AV9isOK ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_SysConnCfgKey ,
								   string aP1_SysConnCfgRep ,
								   out bool aP2_isOK )
		{
			this.AV10SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV11SysConnCfgRep = aP1_SysConnCfgRep;
			this.AV9isOK = false ;
			SubmitImpl();
			aP2_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			// The flag becomes true only when at least one row is fetched, so if nothing matches,
			// false is returned.
			AV9isOK = false ;
			/* Using cursor P00OW2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV10SysConnCfgKey ,
												 A1144SysConnCfgKey ,
												 A1145SysConnCfgRep ,
												 AV11SysConnCfgRep } ,
												 new int[]{
												 }
			});
			// dynParam passes the key and repository to conditional_P00OW2, which builds the
			// SELECT. The values given to execute bind in prmP00OW2's order: repository first,
			// then key.
			pr_default.execute(0, new Object[] {AV11SysConnCfgRep, AV10SysConnCfgKey});
			// Loops while cursor 0's status is not 101; readNext at the end of each pass moves to
			// the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1145SysConnCfgRep = P00OW2_A1145SysConnCfgRep[0] ;
				A1144SysConnCfgKey = P00OW2_A1144SysConnCfgKey[0] ;
				A1146SysConnCfgName = P00OW2_A1146SysConnCfgName[0] ;
				// Each row is deleted by its full key, repository and name (for example K1, R1,
				// N1), so only that one row is removed.
				AV9isOK = true ;
				/* Using cursor P00OW3 */
				pr_default.execute(1, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
				// Cursor 1 is closed after each delete, and the SysConnectionConfig table is
				// marked as updated in the smart cache provider.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			// These one-element arrays are the buffers that getResults fills for each fetched row.
			// Cursor 1 gets an empty buffer list because a DELETE returns no row.
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			P00OW2_A1145SysConnCfgRep = new string[] {""} ;
			P00OW2_A1144SysConnCfgKey = new string[] {""} ;
			P00OW2_A1146SysConnCfgName = new string[] {""} ;
			A1146SysConnCfgName = "";
			pr_default = new DataStoreProvider(context, new deletesysconnectionconfigbyrepo__default(),
				new Object[][] {
					new Object[] {
					P00OW2_A1145SysConnCfgRep, P00OW2_A1144SysConnCfgKey, P00OW2_A1146SysConnCfgName
					}
					, new Object[] {
					}
				}
			);
		}

		private string AV10SysConnCfgKey ;
		private string AV11SysConnCfgRep ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private bool AV9isOK ;
		private string A1146SysConnCfgName ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string[] P00OW2_A1145SysConnCfgRep ;
		private string[] P00OW2_A1144SysConnCfgKey ;
		private string[] P00OW2_A1146SysConnCfgName ;
		private bool aP2_isOK ;
	}

	/// <summary>
	/// Supplies the SQL text, the parameter definitions and the result reading for both cursors,
	/// against the data store named GAM.
	/// </summary>
	public class deletesysconnectionconfigbyrepo__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00OW2( IGxContext context ,
											   string AV10SysConnCfgKey ,
											   string A1144SysConnCfgKey ,
											   string A1145SysConnCfgRep ,
											   string AV11SysConnCfgRep )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [2] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT SysConnCfgRep, SysConnCfgKey, SysConnCfgName FROM SysConnectionConfig";
			AddWhere(sWhereString, "(SysConnCfgRep = :AV11SysConnCfgRep)");
			// Example: key "K1" adds the key filter, so only K1 in the repository is matched. A
			// key that is empty or only blanks after RTrim leaves the filter out, every
			// configuration in the repository is matched, and slot 1 of the returned short array
			// is set to 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SysConnCfgKey)) )
			{
				AddWhere(sWhereString, "(SysConnCfgKey = :AV10SysConnCfgKey)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY SysConnCfgKey, SysConnCfgRep, SysConnCfgName";
			// FOR UPDATE NOWAIT locks the selected rows for the deletes and makes the query fail
			// at once, rather than wait, if another session already holds them.
			scmdbuf += " FOR UPDATE OF SysConnCfgRep NOWAIT";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The four constraint values arrive in the order that dynParam passed them in
					// ExecutePrivate.
					return conditional_P00OW2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OW3;
				 prmP00OW3 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.NVarChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00OW2;
				 prmP00OW2 = new Object[] {
				new ParDef("AV11SysConnCfgRep",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AV10SysConnCfgKey",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// The text of P00OW2 is built for each call by conditional_P00OW2 through
				// getDynamicStatement. P00OW3 is a fixed DELETE whose parameters bind in
				// prmP00OW3's order: key, repository, name.
				def= new CursorDef[] {
						new CursorDef("P00OW2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00OW2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OW3", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OW3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers in the SELECT's column order: repository and key as
				// 40-character strings, then name as a varchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
