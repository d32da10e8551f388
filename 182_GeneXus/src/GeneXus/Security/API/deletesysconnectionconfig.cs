/*
 * Deletes rows from the SysConnectionConfig table in the GAM data store that match a given
 * repository and name, and also a key when a non-blank key is supplied. The procedure class stores
 * its inputs and builds a data store provider in initialize. It then runs a locking select whose
 * WHERE clause the helper class assembles at run time, and deletes each row it reads by that row's
 * three key columns. The out flag becomes true once any matching row has been read and deleted.
 * The helper class supplies the cursor definitions, the dynamic select text and the mapping of
 * result columns into the procedure's one-element buffers.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
namespace GeneXus.Security.API
{
	public class deletesysconnectionconfig : GXProcedure
	{
		/// <summary>
		/// This constructor creates and loads its own context, so IsMain is true and cleanup also
		/// closes that context's connections.
		/// </summary>
		public deletesysconnectionconfig( )
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			this.context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This constructor reuses the caller's context, and IsMain is false so that cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public deletesysconnectionconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_SysConnCfgKey ,
							string aP1_SysConnCfgRep ,
							string aP2_SysConnCfgName ,
							out bool aP3_isOK )
		{
			this.AV10SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV12SysConnCfgRep = aP1_SysConnCfgRep;
			this.AV11SysConnCfgName = aP2_SysConnCfgName;
			this.AV9isOK = false ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// result buffers that the loop reads.
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV9isOK;
		}

		public bool executeUdp( string aP0_SysConnCfgKey ,
							string aP1_SysConnCfgRep ,
							string aP2_SysConnCfgName )
		{
			// The field aP3_isOK is used as the out target, and the method returns AV9isOK, which
			// ends up holding the same value.
			execute(aP0_SysConnCfgKey, aP1_SysConnCfgRep, aP2_SysConnCfgName, out aP3_isOK);
			return AV9isOK ;
		}

		public void executeSubmit( string aP0_SysConnCfgKey ,
									string aP1_SysConnCfgRep ,
									string aP2_SysConnCfgName ,
									out bool aP3_isOK )
		{
			this.AV10SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV12SysConnCfgRep = aP1_SysConnCfgRep;
			this.AV11SysConnCfgName = aP2_SysConnCfgName;
			this.AV9isOK = false ;
			// SubmitImpl runs in place of the direct initialize and ExecutePrivate calls, and
			// aP3_isOK receives AV9isOK as it stands when SubmitImpl returns.
			SubmitImpl();
			aP3_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOK = false ;
			// The order of these six values must match the parameters of conditional_P00OF2, which
			// reads them as dynConstraints[0] to dynConstraints[5].
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV10SysConnCfgKey ,
												A1144SysConnCfgKey ,
												A1145SysConnCfgRep ,
												AV12SysConnCfgRep ,
												A1146SysConnCfgName ,
												AV11SysConnCfgName } ,
												new int[]{
												}
			});
			/* Using cursor P00OF2 */
			pr_default.execute(0, new Object[] {AV12SysConnCfgRep, AV11SysConnCfgName, AV10SysConnCfgKey});
			// The loop keeps reading rows from cursor 0 until its status is 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These one-element arrays are filled by getResults for cursor 0 on each read.
				A1146SysConnCfgName = P00OF2_A1146SysConnCfgName[0] ;
				A1145SysConnCfgRep = P00OF2_A1145SysConnCfgRep[0] ;
				A1144SysConnCfgKey = P00OF2_A1144SysConnCfgKey[0] ;
				AV9isOK = true ;
				/* Using cursor P00OF3 */
				pr_default.execute(1, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
				pr_default.close(1);
				// The table is marked as updated in the smart cache after each delete.
				pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Because cleanup runs here, every execution ends by closing cursors and calling
			// ExitApp.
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
			A1144SysConnCfgKey = "" ;
			A1145SysConnCfgRep = "" ;
			A1146SysConnCfgName = "" ;
			P00OF2_A1146SysConnCfgName = new string[] {""} ;
			P00OF2_A1145SysConnCfgRep = new string[] {""} ;
			P00OF2_A1144SysConnCfgKey = new string[] {""} ;
			// The first buffer group lines up with buf[0], buf[1] and buf[2] in getResults; the
			// second group is empty because the delete cursor returns no columns.
			pr_default = new DataStoreProvider(context, new deletesysconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					P00OF2_A1146SysConnCfgName, P00OF2_A1145SysConnCfgRep, P00OF2_A1144SysConnCfgKey
					}
					, new Object[] {
					}
				}
			);
		}

		private string AV10SysConnCfgKey ;
		private string AV12SysConnCfgRep ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private bool AV9isOK ;
		private string AV11SysConnCfgName ;
		private string A1146SysConnCfgName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00OF2_A1146SysConnCfgName ;
		private string[] P00OF2_A1145SysConnCfgRep ;
		private string[] P00OF2_A1144SysConnCfgKey ;
		private bool aP3_isOK ;
	}

	public class deletesysconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor 0 is the select and cursor 1 is the delete, matching both the order in def
			// and the indexes used in ExecutePrivate.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// This field is static, so it is built once on first use and shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   // The select's SQL text comes from getDynamicStatement on each call; its parameter
			   // definitions follow the Rep, Name, Key order used when cursor 0 is executed.
			   def = new CursorDef[] {
					new CursorDef("P00OF2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{new ParDef("AV12SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,new ParDef("AV11SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true} ,new ParDef("AV10SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} }, 100, GxCacheFrequency.OFF, true, false ),
					new CursorDef("P00OF3", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{
					new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
					new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
					new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true} }
				 )
			  };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in select order: the name as varchar, then the repository and
				// key as 40-character strings.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public override Object[] getDynamicStatement( int cursor ,
											IGxContext context ,
											Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The six constraints are cast in the same order that dynParam supplied them.
					return conditional_P00OF2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P00OF2(IGxContext context, string AV10SysConnCfgKey, string A1144SysConnCfgKey, string A1145SysConnCfgRep, string AV12SysConnCfgRep, string A1146SysConnCfgName, string AV11SysConnCfgName )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string scmdbuf;
			 short[] GXv_int1 = new short[3];
			 Object[] GXv_Object2 = new Object[2];
			 scmdbuf = "SELECT SysConnCfgName, SysConnCfgRep, SysConnCfgKey FROM SysConnectionConfig";
			 AddWhere(sWhereString, "(SysConnCfgRep = :AV12SysConnCfgRep)");
			 AddWhere(sWhereString, "(SysConnCfgName = :AV11SysConnCfgName)");
			 // The key condition is added only when the key is non-blank after right-trimming. For
			 // example, a key of "   " trims to empty, so every row with the given repository and
			 // name is selected and deleted. In that case the third entry of the short array,
			 // which is the key's position among the three parameters, is set to 1.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10SysConnCfgKey))) )
			 {
				AddWhere(sWhereString, "(SysConnCfgKey = :AV10SysConnCfgKey)");
			 }
			 else
			 {
				GXv_int1[2] = 1;
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 scmdbuf = scmdbuf + " ORDER BY SysConnCfgKey, SysConnCfgRep, SysConnCfgName";
			 // The selected rows are locked for update, and NOWAIT asks the database not to wait
			 // on locks that other sessions already hold.
			 scmdbuf = scmdbuf + " FOR UPDATE OF SysConnCfgName NOWAIT";
			 GXv_Object2[0] = scmdbuf;
			 // The SQL text and the parameter flag array are returned together as a two-element
			 // array.
			 GXv_Object2[1] = GXv_int1;
			 return GXv_Object2 ;
		}

		void IDataStoreHelper.setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Parameter binding is delegated entirely to the base helper.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
