/*
 * Holds the database access pieces for two procedures. createappgam__default supplies prepared SQL
 * for one procedure: it reads an application, inserts application properties and environment rows,
 * deletes and updates environment and application rows, and looks up an administrator role.
 * gamrepconnectiondecrypt takes a connection object and looks up its repository by GUID. It
 * derives that repository's key, decrypts the stored user name and checks a trailing six-character
 * checksum. Only when the checksum matches does it write the plain user name back. initialize must
 * run before ExecuteImpl, because it builds pr_default and the one-element buffer arrays that the
 * cursor fills and ExecutePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Diagnostics;
using GeneXus.Management;
using GeneXus.Services;
using GeneXus.Security.API.Authentication.OAuth.JWT;
using GeneXus.Security.API.Authentication.OAuth;
using GeneXus.Security.API;
using GeneXus.Security.API.Encryption;
using GeneXus.Security.API.Authorization;
using GeneXus.Security.API.Users;
using GeneXus.Security.API.Groups;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using GeneXus.Deploy.AzureCredentials;
 using Amazon;
 using GeneXus.Deploy.AWS.Credentials;
using GeneXus.Management.APIGateway;
using GeneXus.Storage;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data store helper that declares no cursors and reads no results, bound to the "GAM" data
	/// store.
	/// </summary>
	public class createappgam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Returns an empty array after cursorDefinitions has set the static def, so callers
			// get no cursors to open.
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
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

	}

	/// <summary>
	/// Cursor catalogue for the createappgam procedure; each CursorDef's position in def is the
	/// cursor number that callers pass and that getResults switches on.
	/// </summary>
	public class createappgam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only once, so every instance shares the same cursor
			// definitions after the first call.
			if ( def == null )
			{
				Object[] prmP00GI2;
				 prmP00GI2 = new Object[] {
				 new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				Object[] prmP00GI3;
				 // The parameter order here must match the placeholder order in the INSERT
				 // statement of cursor 1, since values are bound by position.
				 prmP00GI3 = new Object[] {
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("AppPropId",GXType.VarChar,60,0){ChkEmpty=true} ,
				 new ParDef("AppPropToken",GXType.VarChar,40,0){ChkEmpty=true} ,
				 new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true}
				};
				Object[] prmP00GI4 = new Object[] {
				};
				Object[] prmP00GI5;
				 prmP00GI5 = new Object[] {
				 new ParDef("AV8RepId",GXType.Int32,9,0) ,
				 new ParDef("AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI6;
				 prmP00GI6 = new Object[] {
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("AppEnvId",GXType.Int64,12,0) ,
				 new ParDef("AppEnvGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
				 new ParDef("AppEnvSrvHost",GXType.VarChar,120,0){ChkEmpty=true} ,
				 new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				 new ParDef("AppEnvSrvVirDir",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
				 new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppEnvSrvPgmExt",GXType.VarChar,60,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				 new ParDef("AppEnvName",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppEnvCreDate",GXType.Date,10,5){Nullable=true} ,
				 new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppEnvUpdDate",GXType.Date,10,5){Nullable=true} ,
				 new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				Object[] prmP00GI7;
				 // The six SET values come first and the two WHERE keys last, matching their order
				 // in the UPDATE text of cursor 5.
				 prmP00GI7 = new Object[] {
				 new ParDef("AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				 new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppCreDate",GXType.Date,10,5){Nullable=true} ,
				 new ParDef("AppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppOrder",GXType.Int32,9,0) ,
				 new ParDef("AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
				 new ParDef("AV8RepId",GXType.Int32,9,0) ,
				 new ParDef("AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI8;
				 prmP00GI8 = new Object[] {
				 new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				Object[] prmP00GI9;
				 prmP00GI9 = new Object[] {
				 new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AV8RepId",GXType.Int32,9,0) ,
				 new ParDef("AV36AppId",GXType.Int64,12,0) ,
				 new ParDef("AV29DefaultEnvironmentId",GXType.Int64,12,0)
				};
				// Cursors 0, 2 and 6 are SELECTs limited to one row by rownum; cursors 1 and 4
				// insert, 3 deletes, 5 updates Application's audit and order columns, and 7 sets
				// an environment's program package and removes "/servlet" from its virtual
				// directory.
				def= new CursorDef[] {
					new CursorDef("P00GI2", "SELECT * FROM (SELECT AppGUID, RepId, AppId FROM Application WHERE RepId = :AV8RepId and AppGUID = N\'8d9934db-05db-4d64-adba-5e0466c3appU\' ORDER BY RepId, AppGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI2, 1,GxCacheFrequency.HARDLY_EVER,false,true )
					,new CursorDef("P00GI3", "INSERT INTO ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue)", GxErrorMask.GX_NOMASK,prmP00GI3)
					,new CursorDef("P00GI4", "SELECT * FROM (SELECT T2.AppGUID, T1.RepId, T1.AppEnvGUID, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvName, T1.AppEnvOrder, T1.AppEnvCreDate, T1.AppEnvCreUser, T1.AppEnvUpdDate, T1.AppEnvUpdUser, T1.AppEnvId, T1.AppId FROM (AppEnvironment T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = 1) AND (T2.AppGUID = N\'8d9934db-05db-4d64-adba-5e0466c3a56f\') ORDER BY T1.RepId, T1.AppId, T1.AppEnvId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI4, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00GI5", "DELETE FROM AppEnvironment  WHERE RepId = :AV8RepId and AppId = :AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI5)
					,new CursorDef("P00GI6", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00GI6)
					,new CursorDef("P00GI7", "UPDATE Application SET AppUpdDate=:AppUpdDate, AppUpdUser=:AppUpdUser, AppCreDate=:AppCreDate, AppCreUser=:AppCreUser, AppOrder=:AppOrder, AppCurEnvId=:AppCurEnvId  WHERE RepId = :AV8RepId and AppId = :AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI7)
					,new CursorDef("P00GI8", "SELECT * FROM (SELECT RoleExtId, RepId, RoleId FROM Role WHERE RepId = :AV8RepId and RoleExtId = N\'is_gam_administrator\' ORDER BY RepId, RoleExtId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI8, 1,GxCacheFrequency.TIME_TO_TIME,false,true )
					,new CursorDef("P00GI9", "UPDATE AppEnvironment SET AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvVirDir=REPLACE(AppEnvSrvVirDir, N\'/servlet\', N\'\')  WHERE RepId = :AV8RepId and AppId = :AV36AppId and AppEnvId = :AV29DefaultEnvironmentId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI9)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's one-element arrays by position; only the SELECT
		/// cursors 0, 2 and 6 have cases, because the insert, update and delete cursors return no
		/// rows.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 (P00GI2) has three columns: a GUID of up to 40 characters, RepId
					// and AppId.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Cursor 2 (P00GI4) interleaves each nullable column with a wasNull flag in
					// the next buffer slot. For example, the port goes to buf[4] and its null flag
					// to buf[5], so buffer indexes run ahead of column numbers.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 120);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 120);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((bool[]) buf[8])[0] = rslt.getBool(7);
						((string[]) buf[9])[0] = rslt.getString(8, 254);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((string[]) buf[11])[0] = rslt.getString(9, 60);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((string[]) buf[13])[0] = rslt.getString(10, 120);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((int[]) buf[15])[0] = rslt.getInt(11);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[17])[0] = rslt.wasNull(12);
						((string[]) buf[18])[0] = rslt.getVarchar(13);
						((bool[]) buf[19])[0] = rslt.wasNull(13);
						((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
						((bool[]) buf[21])[0] = rslt.wasNull(14);
						((string[]) buf[22])[0] = rslt.getVarchar(15);
						((bool[]) buf[23])[0] = rslt.wasNull(15);
						((long[]) buf[24])[0] = rslt.getLong(16);
						((long[]) buf[25])[0] = rslt.getLong(17);
						return;
					// Cursor 6 (P00GI8) reads RoleExtId with its null flag, then RepId and RoleId.
					case 6 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure that replaces an encrypted user name in an SdtConnection with its plain form, but
	/// only if the embedded checksum verifies.
	/// </summary>
	public class gamrepconnectiondecrypt : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain set to true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public gamrepconnectiondecrypt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain set to false means cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamrepconnectiondecrypt( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// The connection is passed by ref and copied back after running, so the caller sees any
		/// user name change made in ExecutePrivate.
		/// </summary>
		public void execute( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			initialize();
			ExecuteImpl();
			aP0_Connection=this.AV9Connection;
		}

		public SdtConnection executeUdp( )
		{
			execute(ref aP0_Connection);
			return AV9Connection ;
		}
		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecuteImpl directly, copying
		/// the connection in and out the same way.
		/// </summary>
		public void executeSubmit( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			SubmitImpl();
			aP0_Connection=this.AV9Connection;
		}

		/// <summary>
		/// Every path through the loop returns on the first row, so at most one repository row is
		/// processed. If no row matches (status 101), the connection is returned unchanged.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00FN2 */
			pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A285RepGUID = P00FN2_A285RepGUID[0];
				A200RepVer = P00FN2_A200RepVer[0];
				A201RepUpg = P00FN2_A201RepUpg[0];
				A1RepId = P00FN2_A1RepId[0];
				// Derives the repository key from the row's RepVer and RepUpg, passing empty
				// strings for the other two inputs.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV14Repkey) ;
				AV12TxtToDecrypt = Decrypt64( AV9Connection.gxTpr_Username, AV14Repkey) ;
				AV12TxtToDecrypt = StringUtil.Trim( AV12TxtToDecrypt) ;
				// A decrypted text of six characters or fewer cannot hold both a checksum and at
				// least one name character. In that case the procedure exits and the user name
				// keeps its encrypted value.
				if ( StringUtil.Len( AV12TxtToDecrypt) <= 6 )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// The last six characters are the checksum. For "alice123456" (length 11), the
				// checksum starts at position 11 - 5 = 6 and reads "123456", while the name is
				// positions 1 to 5, "alice".
				AV8ChkSum = StringUtil.Substring( AV12TxtToDecrypt, StringUtil.Len( AV12TxtToDecrypt) - 5, 6) ;
				AV13UserName = StringUtil.Substring( AV12TxtToDecrypt, 1, StringUtil.Len( AV12TxtToDecrypt) - 6) ;
				// Recomputes a six-character checksum over the trimmed name and compares trimmed
				// values. A mismatch exits without changing the connection.
				AV10NewChkSum = GeneXus.Encryption.Crypto.CheckSum( StringUtil.Trim( AV13UserName), 6) ;
				if ( StringUtil.StrCmp(StringUtil.Trim( AV8ChkSum), StringUtil.Trim( AV10NewChkSum)) != 0 )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// Reached only when the checksums match; this is the single place where the
				// connection's user name is replaced.
				AV9Connection.gxTpr_Username = AV13UserName;
				pr_default.close(0);
				cleanup();
				return  ;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate. It closes the cursors and ends the procedure
		/// through ExitApp, closing connections only for a standalone run.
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

		/// <summary>
		/// Resets the working fields and wires the output arrays to cursor 0. The DataStoreProvider
		/// writes each fetched column into element 0 of these arrays, in the order listed.
		/// </summary>
		public override void initialize( )
		{
			P00FN2_A285RepGUID = new string[] {""} ;
			P00FN2_A200RepVer = new string[] {""} ;
			P00FN2_A201RepUpg = new string[] {""} ;
			P00FN2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			AV14Repkey = "";
			AV12TxtToDecrypt = "";
			AV8ChkSum = "";
			AV13UserName = "";
			AV10NewChkSum = "";
			// The inner array order must match the buffer indexes used in
			// gamrepconnectiondecrypt__default.getResults case 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamrepconnectiondecrypt__default(),
				new Object[][] {
					new Object[] {
					P00FN2_A285RepGUID, P00FN2_A200RepVer, P00FN2_A201RepUpg, P00FN2_A1RepId
					}
				}
			);
		}

		private int A1RepId ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		/// <summary>
		/// Repository key used to decrypt the user name; it is filled by gamreturnrepositorykey.
		/// </summary>
		private string AV14Repkey ;
		/// <summary>
		/// Trimmed decrypted user name, with the six-character checksum still on the end.
		/// </summary>
		private string AV12TxtToDecrypt ;
		private string AV8ChkSum ;
		private string AV10NewChkSum ;
		private string AV13UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtConnection AV9Connection ;
		/// <summary>
		/// Backing ref target used by executeUdp.
		/// </summary>
		private SdtConnection aP0_Connection ;
		private IDataStoreProvider pr_default ;
		private string[] P00FN2_A285RepGUID ;
		private string[] P00FN2_A200RepVer ;
		private string[] P00FN2_A201RepUpg ;
		private int[] P00FN2_A1RepId ;
	}

	/// <summary>
	/// Cursor catalogue for gamrepconnectiondecrypt; it holds one SELECT on Repository, keyed by
	/// the connection's repository GUID.
	/// </summary>
	public class gamrepconnectiondecrypt__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FN2;
				 prmP00FN2 = new Object[] {
				 new ParDef("AV9Connection__Repository",GXType.Char,40,0){ChkEmpty=true}
				};
				def= new CursorDef[] {
					new CursorDef("P00FN2", "SELECT RepGUID, RepVer, RepUpg, RepId FROM Repository WHERE RepGUID = :AV9Connection__Repository ORDER BY RepGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FN2, 1,GxCacheFrequency.HARDLY_EVER,true,true )
				};
			}
		}

		/// <summary>
		/// Cursor 0 fills buffers 0 to 3 in column order: RepGUID, RepVer, RepUpg, RepId. These
		/// match the P00FN2 arrays wired in initialize.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
