/*
 * Looks up GAM users for a login, clears the repository cache, and deletes all of a user's
 * application permissions. gamgetusergivenlogin__default builds its user query at run time. Only
 * the filters the login settings ask for are added, and it declares a delete and an activation
 * update keyed by UserGUID. repositoryclearcache and userdeleteallpermissions each get a
 * repository connection first and stop early if that step reports errors. userdeleteallpermissions
 * walks its user's UserAppPrm rows through cursor 0 of its helper and runs delete cursors 1 and 2
 * for each row. Each helper fills its static cursor table once, and every instance then shares it.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetusergivenlogin__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		protected Object[] conditional_P00182( IGxContext context ,
												string AV32Userlogin_1_cacherepository_gxTpr_Namespace ,
												string AV32Userlogin_1_cacherepository_gxTpr_Useridentification ,
												bool AV35Udparg4 ,
												string A437UserNameSpace ,
												string A40UserName ,
												string AV34Userlogin_3_username ,
												string A41UserEMail ,
												string A358UserAutTypeName ,
												string AV33Userlogin_2_auttypename ,
												bool A1040UserIsDevice ,
												bool A39UserIsDlt ,
												string A286UserGUID ,
												string AV32Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One flag per entry of prmP00182, in the same order. A 1 marks an entry whose
			// placeholder was left out of the built WHERE clause. Indexes 0 and 1 are never set
			// because their clauses are always added.
			short[] GXv_int3 = new short[7];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserIsAct, UserCreDate, UserExtId,";
			scmdbuf += " UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone,";
			scmdbuf += " UserAddress, UserAddress2, UserCity, UserState, UserPostCode, UserLngId, UserTimeZone,";
			scmdbuf += " UserIsBlk, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserDateLastAuth,";
			scmdbuf += " UserName, UserAutTypeName, UserNameSpace FROM \"User\"";
			AddWhere(sWhereString, "(UserAutTypeName = LOWER(:AV33Userlogin_2_auttypename))");
			AddWhere(sWhereString, "(Not UserIsDevice = 1)");
			AddWhere(sWhereString, "(Not UserIsDlt = 1)");
			// Drops rows whose UserName is not NULL yet becomes NULL once right-trimmed.
			AddWhere(sWhereString, "(Not (rtrim(UserName) IS NULL AND NOT(UserName IS NULL)))");
			AddWhere(sWhereString, "(UserGUID <> :AV32User_1Anonymoususerguid)");
			// The namespace filter applies only when the namespace is non-blank after RTrim; a
			// value of "  " counts as blank and sets flag 2 instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Userlogin_1_cacherepository_gxTpr_Namespace)) )
			{
				AddWhere(sWhereString, "(UserNameSpace = :AV32User_2Namespace)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// The identification value picks which column is matched against the login name. The
			// values "name", "email" and "namema" exclude each other, so at most one of flags 3 to
			// 6 stays 0. Any other value leaves all four set and adds no name or email clause.
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "(UserName = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "(UserEMail = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// For "namema", AV35Udparg4 chooses between the two columns: false matches UserName
			// here, true matches UserEMail in the next block.
			if ( ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ( ! AV35Udparg4 ) )
			{
				AddWhere(sWhereString, "(UserName = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ( AV35Udparg4 ) )
			{
				AddWhere(sWhereString, "(UserEMail = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// Worked case: namespace "abc" and identification "email" give the five fixed clauses
			// plus the namespace and UserEMail clauses, with flags [0,0,0,1,0,1,1].
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt";
			// Returns the SQL text and the omission flags together, in that order, as a
			// two-element array.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The positions and casts of dynConstraints must follow the parameter order of
					// conditional_P00182; a value of the wrong type throws InvalidCastException.
					return conditional_P00182(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			// Cursors other than 0 have fixed SQL, so they go to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// def is static and stays null until first use, so it must be filled before it is
			// indexed. The returned cursors keep def's order: 0 select, 1 delete, 2 update.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00183;
				prmP00183 = new Object[] {
					new ParDef("AV21UserGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true}
				};
				Object[] prmP00184;
				prmP00184 = new Object[] {
					new ParDef("UserActDate", GXType.DateTime, 10, 5){Nullable =true} ,
					new ParDef("UserIsAct", GXType.Boolean, 4, 0) ,
					new ParDef("AV21UserGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true}
				};
				Object[] prmP00182;
				// Entries follow the order of the placeholders that conditional_P00182 can emit.
				// The username parameter appears four times, once for each place it can be used.
				prmP00182 = new Object[] {
					new ParDef("AV33Userlogin_2_auttypename", GXType.Char, 60, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV32User_1Anonymoususerguid", GXType.VarChar, 40, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV32User_2Namespace", GXType.VarChar, 60, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV34Userlogin_3_username", GXType.NVarChar, 100, 60){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV34Userlogin_3_username", GXType.NVarChar, 100, 60){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV34Userlogin_3_username", GXType.NVarChar, 100, 60){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AV34Userlogin_3_username", GXType.NVarChar, 100, 60){Nullable =false ,ChkEmpty=true}
				};
				 // For P00182 the text "scmdbuf" is not SQL; cursor 0 gets its statement from
				 // getDynamicStatement. P00183 and P00184 carry fixed statements.
				 def = new CursorDef[] {
					new CursorDef("P00182", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00182, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00183", "DELETE FROM \"User\"  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00183)
					,new CursorDef("P00184", "UPDATE \"User\" SET UserActDate=:UserActDate, UserIsAct=:UserIsAct  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00184)
					};
			}
		}

		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
				// Each selected column is copied into slot 0 of a one-element array. Nullable
				// columns are followed by a wasNull flag in the next slot, so buffer indexes drift
				// ahead of column numbers; for example, column 28, UserName, lands in buf[44].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getString(8, 60);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getString(9, 60);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((string[]) buf[15])[0] = rslt.getString(11, 1);
					((string[]) buf[16])[0] = rslt.getVarchar(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getVarchar(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((string[]) buf[20])[0] = rslt.getString(14, 254);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((string[]) buf[22])[0] = rslt.getString(15, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((string[]) buf[24])[0] = rslt.getString(16, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(16);
					((string[]) buf[26])[0] = rslt.getString(17, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(17);
					((string[]) buf[28])[0] = rslt.getString(18, 254);
					((bool[]) buf[29])[0] = rslt.wasNull(18);
					((string[]) buf[30])[0] = rslt.getString(19, 60);
					((bool[]) buf[31])[0] = rslt.wasNull(19);
					((string[]) buf[32])[0] = rslt.getString(20, 15);
					((bool[]) buf[33])[0] = rslt.wasNull(20);
					((string[]) buf[34])[0] = rslt.getString(21, 60);
					((bool[]) buf[35])[0] = rslt.wasNull(21);
					((bool[]) buf[36])[0] = rslt.getBool(22);
					((bool[]) buf[37])[0] = rslt.getBool(23);
					((bool[]) buf[38])[0] = rslt.getBool(24);
					((bool[]) buf[39])[0] = rslt.getBool(25);
					((DateTime[]) buf[40])[0] = rslt.getGXDateTime(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((string[]) buf[44])[0] = rslt.getVarchar(28);
					((string[]) buf[45])[0] = rslt.getString(29, 60);
					((string[]) buf[46])[0] = rslt.getString(30, 60);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			// Ties the helper to the data store registered as "GAM".
			return "GAM";
		}

		public  gamgetusergivenlogin__default( )
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
														 IFieldSetter stmt ,
														 Object [] parms )
		{
			// Parameters are bound by the base class in ParDef order.
			base.setParameters(cursor, stmt, parms);
		}

	}

	public class repositoryclearcache : GeneXus.Procedure.GXProcedure
	{
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;

		/// <summary>
		/// Standalone use creates its own context and marks the procedure as main, so cleanup also
		/// closes the database connections.
		/// </summary>
		public repositoryclearcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; connections stay open for the caller because IsMain is
		/// false.
		/// </summary>
		public repositoryclearcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			// initialize must run first, because ExecutePrivate passes AV12CacheRepository by ref
			// and reads AV13Errors.Count.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
			// Any error from getting the connection ends the procedure without touching the cache.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			new GeneXus.Security.API.gamclearcacheinternal(context ).execute( AV12CacheRepository) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			// The error list is typed as ErrorSDT in the "genexus.security" namespace; it is
			// replaced when the connection call fills its out parameter.
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

	}

	public class userdeleteallpermissions : GeneXus.Procedure.GXProcedure
	{
		private int A1RepId ;
		private long A131AppId ;
		private string AV13UserGUID ;
		private string A1005UserAppPrmToken ;
		private string A596AppPrmGUID ;
		private string A286UserGUID ;
		private bool AV12isOk ;
		/// <summary>
		/// Both store handles are taken from the context, under the names "GAM" and "Gam".
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00QA2_A1005UserAppPrmToken ;
		private string[] P00QA2_A596AppPrmGUID ;
		private long[] P00QA2_A131AppId ;
		private string[] P00QA2_A286UserGUID ;
		private int[] P00QA2_A1RepId ;
		private SdtErrorSDT AV10Error ;
		private bool aP1_isOk ;

		public userdeleteallpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userdeleteallpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
							out bool aP1_isOk )
		{
			this.AV13UserGUID = aP0_UserGUID;
			// The result starts as false and becomes true only after the delete loop finishes for
			// a non-blank GUID.
			this.AV12isOk = false ;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV12isOk;
		}

		public bool executeUdp( string aP0_UserGUID )
		{
			// Stores the out value in the aP1_isOk field and returns the same flag.
			execute(aP0_UserGUID, out aP1_isOk);
			return AV12isOk ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								  out bool aP1_isOk )
		{
			this.AV13UserGUID = aP0_UserGUID;
			this.AV12isOk = false ;
			SubmitImpl();
			// Copies whatever AV12isOk holds once SubmitImpl returns.
			aP1_isOk=this.AV12isOk;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV12isOk = false ;
			// A GUID that is blank after RTrim, such as "" or "   ", skips every delete and
			// records error code 7 instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserGUID)) )
			{
				pr_default.execute(0, new Object[] {AV13UserGUID});
				// Status 101 signals that cursor 0 has no more rows; each pass handles the row
				// currently held in the P00QA2 buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The row is copied into scalars before the deletes, since readNext overwrites
					// the buffers.
					A1005UserAppPrmToken = P00QA2_A1005UserAppPrmToken[0] ;
					A596AppPrmGUID = P00QA2_A596AppPrmGUID[0] ;
					A131AppId = P00QA2_A131AppId[0] ;
					A286UserGUID = P00QA2_A286UserGUID[0] ;
					A1RepId = P00QA2_A1RepId[0] ;
					// UserAppPrmProp rows with the same five key values are deleted before the
					// UserAppPrm row itself. Each delete cursor is closed right after use, and the
					// table is then flagged as updated in the smart cache.
					pr_default.execute(1, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
					pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Success is recorded even when the GUID matched no rows.
				AV12isOk = true ;
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 7;
				// The message text comes from the error-message domain, looked up by code.
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// One-element buffers that getResults fills for cursor 0. Their order in the
			// provider's first array must match the buf indexes used there.
			P00QA2_A1005UserAppPrmToken = new string[] {""} ;
			P00QA2_A596AppPrmGUID = new string[] {""} ;
			P00QA2_A131AppId = new long[1] ;
			P00QA2_A286UserGUID = new string[] {""} ;
			P00QA2_A1RepId = new int[1] ;
			A1005UserAppPrmToken = "";
			A596AppPrmGUID = "";
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			// The second and third arrays are empty because the two delete cursors return no
			// columns.
			pr_default = new DataStoreProvider(context, new userdeleteallpermissions__default(),
				new Object[][] {
					new Object[] {
					P00QA2_A1005UserAppPrmToken, P00QA2_A596AppPrmGUID, P00QA2_A131AppId, P00QA2_A286UserGUID, P00QA2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

	public class userdeleteallpermissions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00QA2;
				prmP00QA2 = new Object[] {
					new ParDef("AV13UserGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true}
				};
				Object[] prmP00QA3;
				prmP00QA3 = new Object[] {
					new ParDef("RepId", GXType.Int32, 9, 0) ,
					new ParDef("UserGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AppId", GXType.Number, 12, 0) ,
					new ParDef("AppPrmGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("UserAppPrmToken", GXType.Char, 254, 0){Nullable =false ,ChkEmpty=true}
				};
				Object[] prmP00QA4;
				prmP00QA4 = new Object[] {
					new ParDef("RepId", GXType.Int32, 9, 0) ,
					new ParDef("UserGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("AppId", GXType.Number, 12, 0) ,
					new ParDef("AppPrmGUID", GXType.Char, 40, 0){Nullable =false ,ChkEmpty=true} ,
					new ParDef("UserAppPrmToken", GXType.Char, 254, 0){Nullable =false ,ChkEmpty=true}
				};
				 // The select locks the user's UserAppPrm rows with FOR UPDATE NOWAIT, so a row
				 // already locked elsewhere makes the query fail at once instead of waiting. The
				 // deletes match all five key columns that the select returns.
				 def = new CursorDef[] {
					new CursorDef("P00QA2", "SELECT UserAppPrmToken, AppPrmGUID, AppId, UserGUID, RepId FROM UserAppPrm WHERE UserGUID = :AV13UserGUID ORDER BY UserGUID  FOR UPDATE OF UserAppPrmToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00QA2, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00QA3", "DELETE FROM UserAppPrmProp  WHERE RepId = :RepId and UserGUID = :UserGUID and AppId = :AppId and AppPrmGUID = :AppPrmGUID and UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QA3)
					,new CursorDef("P00QA4", "DELETE FROM UserAppPrm  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QA4)
					};
			}
		}

		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
				// Column order follows the SELECT list: the token, then AppPrmGUID, AppId,
				// UserGUID and RepId, with strings read at fixed widths of 254 and 40.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			// Statements run against the "GAM" data store.
			return "GAM";
		}

		public  userdeleteallpermissions__default( )
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
														 IFieldSetter stmt ,
														 Object [] parms )
		{
			// Bound from the values passed to execute, in the ParDef order of each cursor.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
