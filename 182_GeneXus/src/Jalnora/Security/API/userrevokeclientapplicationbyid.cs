/*
 * Revokes a user's OAuth grants for one client application in the current repository.
 * executePrivate gets the repository connection first, then looks up the application of type 2 by
 * repository id and client id and keeps its AppId if the application itself is not revoked. It
 * then walks that user's grant rows for the application, locks each one, stamps it as revoked and
 * writes it back. Errors are gathered into a collection that callers receive, and isOK is set to
 * true when a grant is newly revoked. The helper class defines the SQL and binds parameters and
 * results, and its cursor positions 0 to 3 are P00A72, P00A73, P00A74 and P00A75.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace Jalnora.Security.API {
	public class userrevokeclientapplicationbyid : GXProcedure {
		/// <summary>
		/// Found flag for the application lookup: it is set to 1 when cursor 0 returns a row, and
		/// if it is still 0 after the loop, error 39 is added.
		/// </summary>
		private short AV19GXLvl7;
		private short A897AppType;
		/// <summary>
		/// Match flag for the grant loop: it is set to 1 when a locked grant row matches both the
		/// user GUID and AV8AppId, and if it stays 0, error 106 is added.
		/// </summary>
		private short AV20GXLvl28;
		private int A1RepId;
		private long A131AppId;
		/// <summary>
		/// AppId of the located application, and it is only assigned when that application is not
		/// revoked. It filters cursor 2 and is compared again against each locked grant row.
		/// </summary>
		private long AV8AppId;
		private string AV10ApplicationClientId;
		private string scmdbuf;
		private string A867AppCliId;
		private string A901OGUserAppCode;
		private string A286UserGUID;
		private string A1033OGUserAppStatus;
		private string GXt_char1;
		private DateTime A873AppCliRevoked;
		private DateTime A906OGUserAppRevokedDate;
		private DateTime A946OGUserAppUpdDate;
		/// <summary>
		/// Result flag returned to callers. It is true only if at least one grant went from
		/// unrevoked to revoked, even if other grants added errors.
		/// </summary>
		private bool AV15isOK;
		/// <summary>
		/// The n-prefixed flags are null indicators: when true, setParameters writes SQL NULL in
		/// that column instead of the paired value.
		/// </summary>
		private bool n867AppCliId;
		private bool n873AppCliRevoked;
		private bool n906OGUserAppRevokedDate;
		private bool n947OGUserAppUpdUser;
		private bool n946OGUserAppUpdDate;
		private string A947OGUserAppUpdUser;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that the data store provider fills with each fetched row through
		/// getResults. They are registered in initialize in cursor order.
		/// </summary>
		private string[] P00A72_A867AppCliId;
		private bool[] P00A72_n867AppCliId;
		private short[] P00A72_A897AppType;
		private int[] P00A72_A1RepId;
		private DateTime[] P00A72_A873AppCliRevoked;
		private bool[] P00A72_n873AppCliRevoked;
		private long[] P00A72_A131AppId;
		private int[] P00A74_A1RepId;
		private string[] P00A74_A901OGUserAppCode;
		private long[] P00A73_A131AppId;
		private string[] P00A73_A286UserGUID;
		private int[] P00A73_A1RepId;
		private DateTime[] P00A73_A906OGUserAppRevokedDate;
		private bool[] P00A73_n906OGUserAppRevokedDate;
		private string[] P00A73_A1033OGUserAppStatus;
		private string[] P00A73_A947OGUserAppUpdUser;
		private bool[] P00A73_n947OGUserAppUpdUser;
		private DateTime[] P00A73_A946OGUserAppUpdDate;
		private bool[] P00A73_n946OGUserAppUpdDate;
		private string[] P00A73_A901OGUserAppCode;
		private bool aP2_isOK;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors;
		private GXBaseCollection<SdtErrorSDT> AV14Errors;
		private SdtUserSDT AV16User;
		private SdtCacheConnectionCli AV11CacheConnectionCli;
		private SdtCacheRepository AV12CacheRepository;
		private SdtErrorSDT AV13Error;
		/// <summary>
		/// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public userrevokeclientapplicationbyid() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public userrevokeclientapplicationbyid(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		/// <summary>
		/// Resets the outputs and calls initialize before executePrivate, because initialize
		/// creates pr_default and the row buffers that executePrivate reads.
		/// </summary>
		public void execute(SdtUserSDT aP0_User, string aP1_ApplicationClientId, out bool aP2_isOK, out GXBaseCollection<SdtErrorSDT> aP3_Errors) {
			this.AV16User = aP0_User;
			this.AV10ApplicationClientId = aP1_ApplicationClientId;
			this.AV15isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtUserSDT aP0_User, string aP1_ApplicationClientId, out bool aP2_isOK) {
			this.AV16User = aP0_User;
			this.AV10ApplicationClientId = aP1_ApplicationClientId;
			this.AV15isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
			return AV14Errors ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread. The out values are copied from this
		/// instance's fields when the method returns, not from the worker instance.
		/// </summary>
		public void executeSubmit(SdtUserSDT aP0_User, string aP1_ApplicationClientId, out bool aP2_isOK, out GXBaseCollection<SdtErrorSDT> aP3_Errors) {
			userrevokeclientapplicationbyid objuserrevokeclientapplicationbyid;
			objuserrevokeclientapplicationbyid = new userrevokeclientapplicationbyid();
			objuserrevokeclientapplicationbyid.AV16User = aP0_User;
			objuserrevokeclientapplicationbyid.AV10ApplicationClientId = aP1_ApplicationClientId;
			objuserrevokeclientapplicationbyid.AV15isOK = false ;
			objuserrevokeclientapplicationbyid.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objuserrevokeclientapplicationbyid.context.SetSubmitInitialConfig(context);
			objuserrevokeclientapplicationbyid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuserrevokeclientapplicationbyid);
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// The state object is the worker instance, so that instance's executePrivate runs. Any
		/// exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch(object stateInfo) {
			try {
				((userrevokeclientapplicationbyid)stateInfo).executePrivate();
			}
			catch (Exception e) {
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate() {
			/* GeneXus formulas. */
			AV15isOK = false;
			// Fills AV12CacheRepository, whose Id scopes every later query. Any error from this
			// step ends the run right away, with only those errors returned.
			new gamgetrepositoryconnection(context).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			else
			{
				AV19GXLvl7 = 0;
				/* Using cursor P00A72 */
				pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV10ApplicationClientId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A867AppCliId = P00A72_A867AppCliId[0];
					n867AppCliId = P00A72_n867AppCliId[0];
					A897AppType = P00A72_A897AppType[0];
					A1RepId = P00A72_A1RepId[0];
					A873AppCliRevoked = P00A72_A873AppCliRevoked[0];
					n873AppCliRevoked = P00A72_n873AppCliRevoked[0];
					A131AppId = P00A72_A131AppId[0];
					AV19GXLvl7 = 1;
					// A revoked date equal to DateTime.MinValue counts as not revoked. Any other
					// date adds error 111, which later keeps the grant step from running.
					if ( DateTime.MinValue == A873AppCliRevoked )
					{
						AV8AppId = A131AppId;
					}
					else
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 111;
						AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
					}
					// Only the first row is considered, which matches the FETCH FIRST 1 ROWS limit
					// in the query.
					break;
				}
				pr_default.close(0);
				if ( AV19GXLvl7 == 0 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 39;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
				}
				// The grant step runs only on a clean lookup. For example, a missing application
				// (error 39) or a revoked one (error 111) leaves Count at 1, so no grant is
				// touched and isOK stays false.
				if ( AV14Errors.Count == 0 )
				{
					AV20GXLvl28 = 0;
					/* Using cursor P00A74 */
					pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV12CacheRepository.gxTpr_Id, AV16User.gxTpr_Guid, AV8AppId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1RepId = P00A74_A1RepId[0];
						A901OGUserAppCode = P00A74_A901OGUserAppCode[0];
						/* Using cursor P00A73 */
						pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
						if ( (pr_default.getStatus(1) != 101) )
						{
							A131AppId = P00A73_A131AppId[0];
							A286UserGUID = P00A73_A286UserGUID[0];
							A1RepId = P00A73_A1RepId[0];
							A906OGUserAppRevokedDate = P00A73_A906OGUserAppRevokedDate[0];
							n906OGUserAppRevokedDate = P00A73_n906OGUserAppRevokedDate[0];
							A1033OGUserAppStatus = P00A73_A1033OGUserAppStatus[0];
							A947OGUserAppUpdUser = P00A73_A947OGUserAppUpdUser[0];
							n947OGUserAppUpdUser = P00A73_n947OGUserAppUpdUser[0];
							A946OGUserAppUpdDate = P00A73_A946OGUserAppUpdDate[0];
							n946OGUserAppUpdDate = P00A73_n946OGUserAppUpdDate[0];
							A901OGUserAppCode = P00A73_A901OGUserAppCode[0];
							// Checks the user and application again on the locked row. A row that
							// no longer matches is skipped without an update.
							if ( StringUtil.StrCmp(A286UserGUID, AV16User.gxTpr_Guid) == 0 )
							{
								if ( A131AppId == AV8AppId )
								{
									AV20GXLvl28 = 1;
									// Only an unrevoked grant is stamped. An already revoked one
									// adds error 107, but the update below still runs and writes
									// back the values it just read.
									if ( DateTime.MinValue == A906OGUserAppRevokedDate )
									{
										A906OGUserAppRevokedDate = DateTimeUtil.Now( context);
										n906OGUserAppRevokedDate = false;
										// Status C is the value written for a revoked grant,
										// together with the revoke and update timestamps.
										A1033OGUserAppStatus = "C";
										GXt_char1 = A947OGUserAppUpdUser;
										// The GUID returned here is recorded as the user who made
										// the update.
										new getuserguidloged(context ).execute( out  GXt_char1) ;
										A947OGUserAppUpdUser = GXt_char1;
										n947OGUserAppUpdUser = false;
										A946OGUserAppUpdDate = DateTimeUtil.Now( context);
										n946OGUserAppUpdDate = false;
										AV15isOK = true;
									}
									else
									{
										AV13Error = new SdtErrorSDT(context);
										AV13Error.gxTpr_Code = 107;
										AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
										AV14Errors.Add(AV13Error, 0);
									}
									/* Using cursor P00A75 */
									pr_default.execute(3, new Object[] {n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, A1033OGUserAppStatus, n947OGUserAppUpdUser, A947OGUserAppUpdUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, A1RepId, A901OGUserAppCode});
									pr_default.close(3);
									// Marks the OauthGrantUserApp table as updated in the Default
									// store's smart cache.
									dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
								}
							}
						}
						pr_default.close(1);
						// Moves cursor 2 on to the next grant. For example, with one active and
						// one revoked grant, the first grant sets isOK to true and the second adds
						// error 107.
						pr_default.readNext(2);
					}
					pr_default.close(2);
					pr_default.close(1);
					pr_default.close(1);
					// No locked row matched the user and application, so error 106 is returned and
					// isOK stays false.
					if ( AV20GXLvl28 == 0 )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 106;
						AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
					}
				}
				cleanup();
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns the context, and then ends the procedure
		/// through exitApplication.
		/// </summary>
		public override void cleanup() {
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Prepares empty buffers and entity values, then builds pr_default. The Object[][] passed
		/// to it lists buffer sets by cursor number, and cursor 3 has an empty set because an
		/// UPDATE returns no rows.
		/// </summary>
		public override void initialize() {
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00A72_A867AppCliId = new string[] {""} ;
			P00A72_n867AppCliId = new bool[] {false} ;
			P00A72_A897AppType = new short[1] ;
			P00A72_A1RepId = new int[1] ;
			P00A72_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00A72_n873AppCliRevoked = new bool[] {false} ;
			P00A72_A131AppId = new long[1] ;
			A867AppCliId = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			AV13Error = new SdtErrorSDT(context);
			P00A74_A1RepId = new int[1] ;
			P00A74_A901OGUserAppCode = new string[] {""} ;
			A901OGUserAppCode = "";
			P00A73_A131AppId = new long[1] ;
			P00A73_A286UserGUID = new string[] {""} ;
			P00A73_A1RepId = new int[1] ;
			P00A73_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			P00A73_n906OGUserAppRevokedDate = new bool[] {false} ;
			P00A73_A1033OGUserAppStatus = new string[] {""} ;
			P00A73_A947OGUserAppUpdUser = new string[] {""} ;
			P00A73_n947OGUserAppUpdUser = new bool[] {false} ;
			P00A73_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00A73_n946OGUserAppUpdDate = new bool[] {false} ;
			P00A73_A901OGUserAppCode = new string[] {""} ;
			A286UserGUID = "";
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A1033OGUserAppStatus = "";
			A947OGUserAppUpdUser = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new userrevokeclientapplicationbyid__default(),
				new Object[][] {
					new Object[] {
					P00A72_A867AppCliId, P00A72_n867AppCliId, P00A72_A897AppType, P00A72_A1RepId, P00A72_A873AppCliRevoked, P00A72_n873AppCliRevoked, P00A72_A131AppId
					}
					, new Object[] {
					P00A73_A131AppId, P00A73_A286UserGUID, P00A73_A1RepId, P00A73_A906OGUserAppRevokedDate, P00A73_n906OGUserAppRevokedDate, P00A73_A1033OGUserAppStatus, P00A73_A947OGUserAppUpdUser, P00A73_n947OGUserAppUpdUser, P00A73_A946OGUserAppUpdDate, P00A73_n946OGUserAppUpdDate,
					P00A73_A901OGUserAppCode
					}
					, new Object[] {
					P00A74_A1RepId, P00A74_A901OGUserAppCode
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the cursor definitions, parameter binding, result mapping and data store name that
	/// pr_default uses for this procedure.
	/// </summary>
	public class userrevokeclientapplicationbyid__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static and built lazily on first use, so all instances share one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Array positions must match the numbers used in executePrivate: 0 to 2 are read cursors
		/// and 3 is the update.
		/// </summary>
		public ICursor[] getCursors() {
			cursorDefinitions();
			Cursor[] cursors = new Cursor[4];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			return cursors;
		}

		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP00A72;
				prmP00A72 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV10ApplicationClientId",GXType.NVarChar,40,0)
				};
				Object[] prmP00A73;
				prmP00A73 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("OGUserAppCode",GXType.NVarChar,120,0)
				};
				Object[] prmP00A74;
				prmP00A74 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV16User__Guid",GXType.NVarChar,40,0) ,
				new ParDef("AV8AppId",GXType.Int64,12,0)
				};
				Object[] prmP00A75;
				prmP00A75 = new Object[] {
				new ParDef("OGUserAppRevokedDate",GXType.DateTime,10,5) ,
				new ParDef("OGUserAppStatus",GXType.NVarChar,1,0) ,
				new ParDef("OGUserAppUpdUser",GXType.VarChar,250,60) ,
				new ParDef("OGUserAppUpdDate",GXType.DateTime,8,5) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("OGUserAppCode",GXType.NVarChar,120,0)
				};
				// The order of this array fixes the cursor numbers. P00A73 locks only the four
				// columns that P00A75 later sets.
				def= new CursorDef[] {
						new CursorDef("P00A72", "SELECT AppCliId, AppType, RepId, AppCliRevoked, AppId FROM gam.Application WHERE (RepId = ? and AppCliId = ?) AND (AppType = 2) ORDER BY RepId, AppCliId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A72,1, 2,false,true )
						,new CursorDef("P00A73", "SELECT AppId, UserGUID, RepId, OGUserAppRevokedDate, OGUserAppStatus, OGUserAppUpdUser, OGUserAppUpdDate, OGUserAppCode FROM gam.OauthGrantUserApp WHERE RepId = ? AND OGUserAppCode = ?  FOR UPDATE OF OGUserAppRevokedDate, OGUserAppStatus, OGUserAppUpdUser, OGUserAppUpdDate",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A73,1, 0,true,false )
						,new CursorDef("P00A74", "SELECT RepId, OGUserAppCode FROM gam.OauthGrantUserApp WHERE (RepId = ?) AND ((RepId = ?) AND (UserGUID = ?) AND (AppId = ?)) ORDER BY RepId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A74,1, 0,true,false )
						,new CursorDef("P00A75", "UPDATE gam.OauthGrantUserApp SET OGUserAppRevokedDate=?, OGUserAppStatus=?, OGUserAppUpdUser=?, OGUserAppUpdDate=?  WHERE RepId = ? AND OGUserAppCode = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A75)
					};
			}
		}

		/// <summary>
		/// Copies each column of the current row into the matching buffer. Each wasNull call
		/// follows the read of its column, so it reports that column's null state.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf ) {
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getString(8, 120);
					break;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					break;
			}
		}

		/// <summary>
		/// Binds the values passed to pr_default.execute, by position, onto the SQL placeholders.
		/// In case 3, parms alternate null flag and value for the three nullable columns, then the
		/// key.
		/// </summary>
		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms ) {
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					break;
				case 3 :
					// A true flag sends NULL for the revoked date, and otherwise the stored date
					// is bound.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(4, (DateTime)parms[6]);
					}
					stmt.SetParameter(5, (int)parms[7]);
					stmt.SetParameter(6, (string)parms[8]);
					break;
			}
		}

		/// <summary>
		/// Names the GAM data store, so these cursors run against the connection loaded as GAM in
		/// the constructors.
		/// </summary>
		public string getDataStoreName() {
			return "GAM";
		}

	}

}
