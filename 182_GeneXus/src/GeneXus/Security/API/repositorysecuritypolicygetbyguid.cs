/*
 * Finds a security policy by GUID within the current repository and returns its full data with a
 * list of errors. ExecutePrivate gets the repository connection and then runs cursor P00IZ2
 * against the GAM SecurityPolicy table, matching the repository id and the GUID, and keeps the
 * policy id from the first row. A non-zero id is passed to gamgetsecuritypolicydata, which fills
 * the returned policy and replaces the error list; zero adds error 200. Trace entries bracket the
 * work when the repository enables tracing and debug logging is on. The helper class supplies the
 * SQL and copies the selected columns into the arrays that initialize binds.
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
	public class repositorysecuritypolicygetbyguid : GXProcedure {
		private int A1RepId;
		private int A16SecPolId;
		private int AV15SecPolId;
		private string AV12GUID;
		private string AV17Pgmname;
		private string A283SecPolGUID;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtSecurityPolicySDT AV14SecurityPolicy;
		private GXBaseCollection<SdtErrorSDT> AV11Errors;
		private SdtCacheRepository AV9CacheRepository;
		private SdtCacheConnectionCli AV8CacheConnectionCli;
		private SdtGAMDictionary AV16GAMDictionary;
		private IDataStoreProvider pr_default;
		private string[] P00IZ2_A283SecPolGUID ;
		private int[] P00IZ2_A1RepId ;
		private int[] P00IZ2_A16SecPolId ;
		private SdtErrorSDT AV10Error;
		private SdtSecurityPolicySDT aP1_SecurityPolicy;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors;
		public repositorysecuritypolicygetbyguid() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public repositorysecuritypolicygetbyguid(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// Stores the GUID and fresh result objects, runs initialize and ExecutePrivate, then hands
		/// the policy and errors back through out parameters.
		/// </summary>
		public void execute(string aP0_GUID, out SdtSecurityPolicySDT aP1_SecurityPolicy, out GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			AV12GUID = aP0_GUID;
			AV14SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP1_SecurityPolicy = AV14SecurityPolicy;
			aP2_Errors = AV11Errors;
		}

		/// <summary>
		/// Returns the errors and delivers the policy through the out parameter; aP2_Errors is only
		/// the receiving variable for execute.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(string aP0_GUID, out SdtSecurityPolicySDT aP1_SecurityPolicy) {
			execute(aP0_GUID, out aP1_SecurityPolicy, out aP2_Errors);
			return AV11Errors;
		}

		public void executeSubmit(string aP0_GUID, out SdtSecurityPolicySDT aP1_SecurityPolicy, out GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			AV12GUID = aP0_GUID;
			AV14SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP1_SecurityPolicy = AV14SecurityPolicy;
			aP2_Errors = AV11Errors;
		}

		protected override void ExecutePrivate() {
			// If the connection step returns errors, the method stops before querying, and those
			// errors are returned with an empty policy.
			new gamgetrepositoryconnection(context).execute(ref AV9CacheRepository, out AV8CacheConnectionCli, out AV11Errors);
			if (AV11Errors.Count > 0) {
				cleanup();
				return;
			}
			if ((AV9CacheRepository.gxTpr_Enabletracing > 0) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled()) {
				AV16GAMDictionary = new SdtGAMDictionary(context);
				AV16GAMDictionary.set("Parm1", AV12GUID);
				AV16GAMDictionary.set("CacheRepository", AV9CacheRepository);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api.RepositorySecurityPolicyGetByGUID", 5, AV16GAMDictionary.tojsonstring());
			}
			/* Using cursor P00IZ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GUID});
			// Status 101 marks the end of data. With no matching row the body never runs and
			// AV15SecPolId is not set; with a match, the break keeps only the first row, which is
			// also all the TOP 1 query returns.
			while ((pr_default.getStatus(0) != 101) ) {
				A283SecPolGUID = P00IZ2_A283SecPolGUID[0];
				A1RepId = P00IZ2_A1RepId[0];
				A16SecPolId = P00IZ2_A16SecPolId[0];
				AV15SecPolId = A16SecPolId;
				break;
			}
			// The cursor is closed before the policy data is loaded.
			pr_default.close(0);
			// A policy id of 0 means no match. The loader's out argument replaces AV11Errors, so
			// on the success path the errors returned are the loader's.
			if (0 != AV15SecPolId) {
				new gamgetsecuritypolicydata(context ).execute(  AV9CacheRepository,  AV15SecPolId,  true, ref  AV14SecurityPolicy, out  AV11Errors) ;
			}
			else {
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 200;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
			}
			if ((AV9CacheRepository.gxTpr_Enabletracing > 0) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled()) {
				AV16GAMDictionary = new SdtGAMDictionary(context);
				AV16GAMDictionary.set("SecurityPolicy", AV14SecurityPolicy);
				AV16GAMDictionary.set("Errors", AV11Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api.RepositorySecurityPolicyGetByGUID", 5, AV16GAMDictionary.tojsonstring());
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
			AV14SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16GAMDictionary = new SdtGAMDictionary(context);
			AV17Pgmname = "";
			P00IZ2_A283SecPolGUID = new string[] {""} ;
			P00IZ2_A1RepId = new int[1] ;
			P00IZ2_A16SecPolId = new int[1] ;
			A283SecPolGUID = "";
			AV10Error = new SdtErrorSDT(context);
			// Binds cursor 0's result buffers to the three P00IZ2 arrays, in SELECT order, so
			// getResults writes into the same arrays that ExecutePrivate reads at index 0.
			pr_default = new DataStoreProvider(context, new repositorysecuritypolicygetbyguid__default(),
				new Object[][] {
					new Object[] {
						P00IZ2_A283SecPolGUID, P00IZ2_A1RepId, P00IZ2_A16SecPolId
					}
				}
			);
			AV17Pgmname = "RepositorySecurityPolicyGetByGUID";
			AV17Pgmname = "RepositorySecurityPolicyGetByGUID";
		}
	}

	/// <summary>
	/// Cursor definitions are held in a static field, built on the first getCursors call and then
	/// shared by every instance.
	/// </summary>
	public class repositorysecuritypolicygetbyguid__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions() {
			if (def == null) {
				Object[] prmP00IZ2;
				 prmP00IZ2 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV12GUID",GXType.NChar,40,0)
				};
				// The query reads only the first row for the given repository id and 40-character
				// GUID. WITH (NOLOCK) reads without taking shared locks, and the definition marks
				// its results as hardly ever changing for caching.
				def = new CursorDef[] {
					new CursorDef("P00IZ2", "SELECT TOP 1 [SecPolGUID], [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE ([RepId] = @AV9CacheRepository__Id) AND ([SecPolGUID] = @AV12GUID) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IZ2,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			int forEachFirstCursor = cursor;
			switch ( forEachFirstCursor )
			{
				// Column 1 is read as a string of up to 40 characters and columns 2 and 3 as
				// integers, each into slot 0 of the matching buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Points the cursor at the GAM data store.
			return "GAM";
		}

	}

}
