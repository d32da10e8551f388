/*
 * Deletes every property row stored for one user's membership in one role within the current
 * repository, and reports the outcome as a boolean. ExecutePrivate resets the flag and gets the
 * repository connection, returning false at once if that step reports errors. It then requires a
 * non-blank user GUID and a non-zero role id, adding error 7 or error 176 when either is missing.
 * Valid input runs DELETE cursor P00UO2 and marks the UserMemRoleProp table as updated in the
 * smart cache. Errors from the validation step are saved with gamsaverepositoryerror before
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class userroledeleteallproperties : GXProcedure {
		private long AV13RoleId;
		private string AV14UserGUID;
		private string AV16Pgmname;
		private bool AV12isOK;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV9CacheRepository;
		private SdtCacheConnectionCli AV8CacheConnectionCli;
		private GXBaseCollection<SdtErrorSDT> AV11Errors;
		private SdtGAMDictionary AV15GAMDictionary;
		private IDataStoreProvider pr_default;
		private SdtErrorSDT AV10Error;
		private bool aP2_isOK;
		public userroledeleteallproperties() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public userroledeleteallproperties(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// The flag starts as false, so any path that does not reach the delete returns false.
		/// </summary>
		public void execute(string aP0_UserGUID, long aP1_RoleId, out bool aP2_isOK) {
			AV14UserGUID = aP0_UserGUID;
			AV13RoleId = aP1_RoleId;
			AV12isOK = false;
			initialize();
			ExecutePrivate();
			aP2_isOK = AV12isOK;
		}

		/// <summary>
		/// Returns the same flag that execute writes to its out parameter.
		/// </summary>
		public bool executeUdp(string aP0_UserGUID, long aP1_RoleId) {
			execute(aP0_UserGUID, aP1_RoleId, out aP2_isOK);
			return AV12isOK;
		}

		public void executeSubmit(string aP0_UserGUID, long aP1_RoleId, out bool aP2_isOK) {
			AV14UserGUID = aP0_UserGUID;
			AV13RoleId = aP1_RoleId;
			AV12isOK = false;
			SubmitImpl();
			aP2_isOK = AV12isOK;
		}

		protected override void ExecutePrivate() {
			AV12isOK = false;
			new gamgetrepositoryconnection(context).execute(ref AV9CacheRepository, out AV8CacheConnectionCli, out AV11Errors);
			if (AV11Errors.Count > 0) {
				cleanup();
				return;
			}
			if ((AV9CacheRepository.gxTpr_Enabletracing > 0) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled()) {
				AV15GAMDictionary = new SdtGAMDictionary(context);
				AV15GAMDictionary.set("Parm1", AV14UserGUID);
				AV15GAMDictionary.set("Parm2", AV13RoleId);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api.UserRoleDeleteAllProperties", 5, AV15GAMDictionary.tojsonstring());
			}
			// The GUID is checked first, so a blank GUID together with a zero role id reports only
			// error 7.
			if (!String.IsNullOrEmpty(StringUtil.RTrim( AV14UserGUID))) {
				if (!(0==AV13RoleId)) {
					// The flag is set before the delete runs and reflects that the inputs passed
					// validation; a delete that matches no rows still returns true.
					AV12isOK = true;
					/* Using cursor P00UO2 */
					pr_default.execute(0, new Object[] {AV14UserGUID, AV9CacheRepository.gxTpr_Id, AV13RoleId});
					pr_default.close(0);
					// Tells the smart cache that UserMemRoleProp has changed, so results it cached
					// for that table are not reused as current.
					pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
				}
				else {
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 176;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
			}
			else {
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 7;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
			}
			// Only the validation errors reach this point; errors from the connection step took
			// the early return and are not saved here.
			if (AV11Errors.Count > 0) {
				new gamsaverepositoryerror(context).execute(AV11Errors);
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV15GAMDictionary = new SdtGAMDictionary(context);
			AV16Pgmname = "";
			AV10Error = new SdtErrorSDT(context);
			// The cursor's buffer list is empty because the DELETE returns no columns.
			pr_default = new DataStoreProvider(context, new userroledeleteallproperties__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV16Pgmname = "UserRoleDeleteAllProperties";
			AV16Pgmname = "UserRoleDeleteAllProperties";
		}
	}

	/// <summary>
	/// Holds the static DELETE definition for the procedure's provider; it is built on the first
	/// getCursors call and shared by every instance.
	/// </summary>
	public class userroledeleteallproperties__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions() {
			if (def == null) {
				Object[] prmP00UO2;
				 prmP00UO2 = new Object[] {
				new ParDef("@AV14UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV13RoleId",GXType.Number,12,0)
				};
				// The user GUID is bound as a 40-character string, the repository id as a 32-bit
				// integer and the role id as a 12-digit number.
				def = new CursorDef[] {
					new CursorDef("P00UO2", "DELETE FROM gam.[UserMemRoleProp]  WHERE [UserGUID] = @AV14UserGUID and [RepId] = @AV9CacheRepository__Id and [UserMemRoleRoleId] = @AV13RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00UO2)
				};
			}
		}

		/// <summary>
		/// Nothing is read back, since an update cursor produces no result rows.
		/// </summary>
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

}
