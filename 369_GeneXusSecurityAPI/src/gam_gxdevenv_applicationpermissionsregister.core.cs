/*
 * Holds the SQL statements for registering permissions in one application of a repository, plus
 * the code that builds and reads them. The statements find the application by GUID or client id,
 * lock and update or insert permission rows and parent–child permission links, and read or update
 * environment rows. Others read all permissions and links of one application and insert rows of
 * the same shape, read a user's repository row, and lock and set the application's AppAccessReqPrm
 * flag. The static def array, filled once by cursorDefinitions, fixes each cursor's number, and
 * getResults and getDynamicStatement switch on those same numbers. Only cursor 0 has SQL assembled
 * at run time.
 */
using System;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Cursor N is the statement named P00AQ(N+2), so getResults case 11 reads the P00AQ13 query;
	/// keep that offset in mind when matching cases to SQL.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the class; it stays null until cursorDefinitions runs, and
		/// its positions are the cursor numbers used everywhere else.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the SQL for cursor 0 from the permission type. For example, with type 1 it yields
		/// the RepId and AppGUID conditions and flags {0,0,1}. With type 2 it yields RepId and
		/// AppCliId, flags {0,1,0}. With any other type, such as 0, only the RepId filter remains
		/// and the flags are {0,1,1}.
		/// </summary>
		protected  object[] conditional_P00AQ2(GeneXus.Application.IGxContext context, short AV51ApplicationPermission_gxTpr_Type, string A311AppGUID, string AV51ApplicationPermission_gxTpr_Id, string A867AppCliId, int AV13CacheRepository_gxTpr_Id, int A1RepId )
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			// One slot per parameter of the cursor 0 parameter list: slot 0 is the repository id,
			// slot 1 the AppGUID placeholder, slot 2 the AppCliId placeholder. A 1 is set exactly
			// when that placeholder is left out of the SQL.
			short[] GXv_int9=new short[3] ;
			// The caller gets a two-element array: the finished SQL text, then the flag array.
			object[] GXv_Object10 = new object[2];
			sSelectString = "SELECT AppCliId, AppGUID, RepId, AppId FROM Application";
			// The repository filter is added on every call, so the query never spans repositories.
			AddWhere(scmdbuf, "(RepId = :AV13CacheRepository__Id)");
			// Types 1 and 2 are tested separately, so at most one of the two identifier conditions
			// is added for a given type.
			if ( AV51ApplicationPermission_gxTpr_Type == 1 )
			{
				AddWhere(scmdbuf, "(AppGUID = :AV51ApplicationPermission__Id)");
			}
			else
			{
				// AppGUID condition left out, so its parameter is flagged.
				GXv_int9[1] = 1;
			}
			if ( AV51ApplicationPermission_gxTpr_Type == 2 )
			{
				AddWhere(scmdbuf, "(AppCliId = :AV51ApplicationPermission__Id)");
			}
			else
			{
				// AppCliId condition left out, so its parameter is flagged.
				GXv_int9[2] = 1;
			}
			// The conditions gathered by AddWhere are appended after the base SELECT.
			sSelectString = sSelectString + ((scmdbuf==null) ? "" : scmdbuf.ToString());
			// Rows come back sorted by repository id.
			sSelectString += " ORDER BY RepId";
			GXv_Object10[0] = sSelectString;
			GXv_Object10[1] = GXv_int9;
			return GXv_Object10 ;
		}

		/// <summary>
		/// Gives the run-time SQL for cursors whose text is built per call. dynConstraints must
		/// hold, in order, the type (short), AppGUID, permission id, AppCliId, repository id and
		/// RepId. A wrong element type makes the cast throw.
		/// </summary>
		public override object[] getDynamicStatement( int cursor ,
				GeneXus.Application.IGxContext context ,
				Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					// Cursor 0 is the only dynamic cursor here; the array elements map one-to-one
					// onto conditional_P00AQ2's parameters.
					return conditional_P00AQ2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
			}
			// Every other cursor number is left to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Fills def with all eighteen cursor definitions and their parameter lists. Each list's
		/// order follows the order of the placeholders in its SQL text.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Guard so the definitions are built once and then reused by every instance.
			if ( def == null )
			{
				 Object[] prmP00AQ2 ;
				 prmP00AQ2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV8AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV11PermissionCreate__Name",GeneXus.Data.GXType.Char,254,0){ChkEmpty=true}
				} ;
				 // Repository id, application id and permission name, in the order of P00AQ3's
				 // WHERE clause. P00AQ5 has an identical list.
				 Object[] prmP00AQ3 ;
				 prmP00AQ3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV8AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV11PermissionCreate__Name",GeneXus.Data.GXType.Char,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP00AQ4 ;
				 // The five SET values come first and the three key values (RepId, AppId,
				 // AppPrmGUID) last, matching the placeholder order in the UPDATE. P00AQ6 has the
				 // same layout.
				 prmP00AQ4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AppPrmIsGXAuto",GeneXus.Data.GXType.Boolean,4,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmPgmName",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDsc",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00AQ5 ;
				 prmP00AQ5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV8AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV11PermissionCreate__Name",GeneXus.Data.GXType.Char,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP00AQ6 ;
				 prmP00AQ6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AppPrmIsGXAuto",GeneXus.Data.GXType.Boolean,4,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmPgmName",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDsc",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true}
				} ;
				 // Thirteen values in the column order of the P00AQ7 INSERT into AppPermission.
				 Object[] prmP00AQ7 ;
				 prmP00AQ7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmName",GeneXus.Data.GXType.VarChar,254,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDsc",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmPgmName",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDefType",GeneXus.Data.GXType.VarChar,1,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCreUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCurEnvId",GeneXus.Data.GXType.NChar,12,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmIsGXAuto",GeneXus.Data.GXType.Boolean,4,0)
				} ;
				 // Same shape as the name lookup, but the parent value is matched against
				 // AppPrmName to find the parent permission row.
				 Object[] prmP00AQ8 ;
				 prmP00AQ8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV8AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV11PermissionCreate__Parent",GeneXus.Data.GXType.Char,254,0){ChkEmpty=true}
				} ;
				 // Values for one link row in AppPrmMemPrm: the parent and child columns, plus
				 // creation and update stamps. P00AQ16 uses the same list.
				 Object[] prmP00AQ9 ;
				 prmP00AQ9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmParent",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmChild",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmCreUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true}
				} ;
				 // Finds at most one environment of the application by its GUID.
				 Object[] prmP00AQ10 ;
				 prmP00AQ10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_1Appid_db",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_2Environmentguid",GeneXus.Data.GXType.Char,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00AQ11 ;
				 prmP00AQ11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_1Appid_db",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 // The new AppEnvGUID comes first because it is the SET value; the three keys
				 // follow in WHERE order.
				 Object[] prmP00AQ12 ;
				 prmP00AQ12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AppEnvGUID",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_1Appid_db",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_3Envid_db",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 // Every permission of the application given by AV57WebAppId is selected with this
				 // list; P00AQ15 uses the same pair for its links.
				 Object[] prmP00AQ13 ;
				 prmP00AQ13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV57WebAppId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 // Fifteen values for the P00AQ14 INSERT; unlike P00AQ7 it also writes
				 // AppPrmTokenTypeGUID and AppPrmPgmPar.
				 Object[] prmP00AQ14 ;
				 prmP00AQ14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmGUID",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmName",GeneXus.Data.GXType.VarChar,254,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDsc",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmPgmName",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmDefType",GeneXus.Data.GXType.VarChar,1,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCreUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmCurEnvId",GeneXus.Data.GXType.NChar,12,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmPgmPar",GeneXus.Data.GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmIsGXAuto",GeneXus.Data.GXType.Boolean,4,0)
				} ;
				 Object[] prmP00AQ15 ;
				 prmP00AQ15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV57WebAppId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 Object[] prmP00AQ16 ;
				 prmP00AQ16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmParent",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmChild",GeneXus.Data.GXType.VarChar,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmCreUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("AppPrmMemPrmUpdUser",GeneXus.Data.GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true}
				} ;
				 // User GUID comes before repository id because that is the order of P00AQ17's
				 // WHERE clause.
				 Object[] prmP00AQ17 ;
				 prmP00AQ17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV65User__Guid",GeneXus.Data.GXType.Char,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0)
				} ;
				 Object[] prmP00AQ18 ;
				 prmP00AQ18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV51Appl_1Appid_db",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 // The new flag value comes first as the SET value, then RepId and AppId for the
				 // WHERE clause.
				 Object[] prmP00AQ19 ;
				 prmP00AQ19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AppAccessReqPrm",GeneXus.Data.GXType.Boolean,4,0) ,
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				 // These three entries line up with flag slots 0 to 2 from conditional_P00AQ2. The
				 // two entries named AV51ApplicationPermission__Id stand for the AppGUID and the
				 // AppCliId placeholders, in that order.
				 Object[] prmP00AQ2 ;
				 prmP00AQ2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("AV51ApplicationPermission__Id",GeneXus.Data.GXType.Char,40,0){ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AV51ApplicationPermission__Id",GeneXus.Data.GXType.Char,40,0){ChkEmpty=true}
				} ;
				// The array order sets the cursor numbers. P00AQ2's SQL slot holds only the text
				// "scmdbuf" because its statement comes from getDynamicStatement. P00AQ3 and
				// P00AQ5 take an Oracle-style FOR UPDATE NOWAIT lock on a permission row, which
				// the UPDATEs in P00AQ4 and P00AQ6 then change by GUID; NOWAIT makes a locked row
				// raise an error instead of waiting. P00AQ18 locks the Application row in the same
				// way before P00AQ19 sets AppAccessReqPrm. rownum <= 1 limits P00AQ10 and P00AQ11
				// to the first matching environment.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00AQ2", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ2, 100,GeneXus.Data.GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ3", "SELECT AppPrmName, AppId, RepId, AppPrmGUID, AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate FROM AppPermission WHERE RepId = :AV13CacheRepository__Id and AppId = :AV8AppId and AppPrmName = :AV11PermissionCreate__Name ORDER BY RepId, AppId, AppPrmName  FOR UPDATE OF AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate NOWAIT", true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ3, 1,GeneXus.Data.GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ4", "UPDATE AppPermission SET AppPrmIsGXAuto=:AppPrmIsGXAuto, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmUpdUser=:AppPrmUpdUser, AppPrmUpdDate=:AppPrmUpdDate  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ5", "SELECT AppPrmName, AppId, RepId, AppPrmGUID, AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate FROM AppPermission WHERE RepId = :AV13CacheRepository__Id and AppId = :AV8AppId and AppPrmName = :AV11PermissionCreate__Name ORDER BY RepId, AppId, AppPrmName  FOR UPDATE OF AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate NOWAIT", true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ5, 1,GeneXus.Data.GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ6", "UPDATE AppPermission SET AppPrmIsGXAuto=:AppPrmIsGXAuto, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmUpdUser=:AppPrmUpdUser, AppPrmUpdDate=:AppPrmUpdDate  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ6)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ7", "INSERT INTO AppPermission(RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmPgmName, AppPrmDefType, AppPrmCreDate, AppPrmCreUser, AppPrmUpdDate, AppPrmUpdUser, AppPrmCurEnvId, AppPrmIsGXAuto) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmName, :AppPrmDsc, :AppPrmPgmName, :AppPrmDefType, :AppPrmCreDate, :AppPrmCreUser, :AppPrmUpdDate, :AppPrmUpdUser, :AppPrmCurEnvId, :AppPrmIsGXAuto)", GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ7)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ8", "SELECT AppPrmName, AppId, RepId, AppPrmGUID FROM AppPermission WHERE RepId = :AV13CacheRepository__Id and AppId = :AV8AppId and AppPrmName = :AV11PermissionCreate__Parent ORDER BY RepId, AppId, AppPrmName ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ8, 1,GeneXus.Data.GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ9", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(:RepId, :AppId, :AppPrmMemPrmParent, :AppPrmMemPrmChild, :AppPrmMemPrmCreDate, :AppPrmMemPrmCreUser, :AppPrmMemPrmUpdDate, :AppPrmMemPrmUpdUser)", GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ9)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ10", "SELECT * FROM (SELECT AppEnvGUID, AppId, RepId, AppEnvSrvHost, AppEnvId FROM AppEnvironment WHERE (RepId = :AV13CacheRepository__Id and AppId = :AV51Appl_1Appid_db) AND (AppEnvGUID = :AV51Appl_2Environmentguid) ORDER BY RepId, AppId) WHERE rownum <= 1 ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ10, 1,GeneXus.Data.GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ11", "SELECT * FROM (SELECT AppId, RepId, AppEnvId FROM AppEnvironment WHERE RepId = :AV13CacheRepository__Id and AppId = :AV51Appl_1Appid_db ORDER BY RepId, AppId) WHERE rownum <= 1 ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ11, 1,GeneXus.Data.GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ12", "UPDATE AppEnvironment SET AppEnvGUID=:AppEnvGUID  WHERE RepId = :AV13CacheRepository__Id and AppId = :AV51Appl_1Appid_db and AppEnvId = :AV51Appl_3Envid_db", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ12)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ13", "SELECT AppPrmCurEnvId, AppPrmUpdUser, AppPrmUpdDate, AppPrmCreUser, AppPrmCreDate, AppId, AppPrmIsGXAuto, AppPrmPgmPar, AppPrmTokenTypeGUID, AppPrmDefType, AppPrmPgmName, AppPrmDsc, AppPrmName, AppPrmGUID, RepId FROM AppPermission WHERE RepId = :AV13CacheRepository__Id and AppId = :AV57WebAppId ORDER BY RepId, AppId ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ13, 100,GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ14", "INSERT INTO AppPermission(RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmPgmName, AppPrmDefType, AppPrmTokenTypeGUID, AppPrmCreDate, AppPrmCreUser, AppPrmUpdDate, AppPrmUpdUser, AppPrmCurEnvId, AppPrmPgmPar, AppPrmIsGXAuto) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmName, :AppPrmDsc, :AppPrmPgmName, :AppPrmDefType, :AppPrmTokenTypeGUID, :AppPrmCreDate, :AppPrmCreUser, :AppPrmUpdDate, :AppPrmUpdUser, :AppPrmCurEnvId, :AppPrmPgmPar, :AppPrmIsGXAuto)", GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ14)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ15", "SELECT AppPrmMemPrmUpdUser, AppPrmMemPrmUpdDate, AppPrmMemPrmCreUser, AppPrmMemPrmCreDate, AppId, AppPrmMemPrmChild, AppPrmMemPrmParent, RepId FROM AppPrmMemPrm WHERE RepId = :AV13CacheRepository__Id and AppId = :AV57WebAppId ORDER BY RepId, AppId ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ15, 100,GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ16", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(:RepId, :AppId, :AppPrmMemPrmParent, :AppPrmMemPrmChild, :AppPrmMemPrmCreDate, :AppPrmMemPrmCreUser, :AppPrmMemPrmUpdDate, :AppPrmMemPrmUpdUser)", GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ16)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ17", "SELECT RepId, UserGUID, UserRepMainRoleId FROM UserRepository WHERE UserGUID = :AV65User__Guid and RepId = :AV13CacheRepository__Id ORDER BY UserGUID, RepId ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ17, 1,GeneXus.Data.GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ18", "SELECT AppId, RepId, AppAccessReqPrm FROM Application WHERE RepId = :AV13CacheRepository__Id and AppId = :AV51Appl_1Appid_db ORDER BY RepId, AppId  FOR UPDATE OF AppAccessReqPrm NOWAIT", true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ18, 1,GeneXus.Data.GxCacheFrequency.HARDLY_EVER,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00AQ19", "UPDATE Application SET AppAccessReqPrm=:AppAccessReqPrm  WHERE RepId = :RepId AND AppId = :AppId", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ19)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf. Each value goes into slot 0 of a
		/// one-element typed array. A nullable column is followed by a bool array holding wasNull
		/// for that column, so buf indexes run ahead of column numbers. Cases exist only for the
		/// SELECT cursors; the INSERT and UPDATE cursors return no rows.
		/// </summary>
		public void getResults( int cursor ,
				 IFieldGetter rslt ,
				 Object[] buf )
		{
			switch ( cursor )
			{
					// P00AQ2: AppCliId with its null flag, then AppGUID, RepId as int and AppId as
					// long.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
					// P00AQ3: the nine selected columns; the last four (program name, description,
					// update user and update date) each carry a null flag.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 254);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					return;
					// P00AQ5 has the same columns as P00AQ3, so this layout must change together
					// with case 1.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 254);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					return;
					// P00AQ8 only needs the parent's key columns and its GUID, none of them
					// nullable.
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
					// P00AQ10: environment GUID, AppId, RepId, the server host read up to 120
					// characters, and AppEnvId as long.
					case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 120);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
					// P00AQ11: the first environment's AppId, RepId and AppEnvId, all read as long
					// or int.
					case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
					// P00AQ13 returns fifteen columns in the SELECT's order, starting with
					// AppPrmCurEnvId. The eight nullable ones get a flag each, which gives 24 buf
					// slots. AppPrmDefType is read at length 1, matching its one-character
					// parameter.
					case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6);
					((bool[]) buf[11])[0] = rslt.getBool(7);
					((string[]) buf[12])[0] = rslt.getString(8, 254);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 40);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 1);
					((string[]) buf[17])[0] = rslt.getString(11, 254);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getString(12, 254);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getString(13, 254);
					((string[]) buf[22])[0] = rslt.getString(14, 40);
					((int[]) buf[23])[0] = rslt.getInt(15);
					return;
					// P00AQ15: the user and date columns are nullable and flagged, then AppId, the
					// child and parent GUIDs, and RepId.
					case 13 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((long[]) buf[8])[0] = rslt.getLong(5);
					((string[]) buf[9])[0] = rslt.getString(6, 40);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((int[]) buf[11])[0] = rslt.getInt(8);
					return;
					// P00AQ17: only UserRepMainRoleId can be null, so it alone carries a flag.
					case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
					// P00AQ18: AppId, RepId and the current AppAccessReqPrm value of the locked
					// row.
					case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					return;
			}
		}

		/// <summary>
		/// Names the data store that all of these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		/// <summary>
		/// Binding for every cursor, including the flagged cursor 0, is done by the base class;
		/// nothing here is specific to a cursor.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
				IFieldSetter rslt ,
				Object[] parms )
		{
			base.setParameters( cursor , rslt , parms );
		}

	}

}
