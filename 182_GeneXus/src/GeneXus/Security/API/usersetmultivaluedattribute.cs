/*
 * Stores one value of a multi-valued user attribute and records who changed the user and when. The
 * procedure looks up the user's attribute row and checks that it is flagged multi-valued. It then
 * deletes any existing value row with the same value id and inserts the new one, so a repeated
 * value id replaces the old value. Finally it stamps the user row with the logged-in user's guid
 * and the current time. The SQL for all five cursors and the mapping of their result columns live
 * in the helper class at the bottom. Callers enter through execute, executeUdp or executeSubmit,
 * which load the inputs into fields before the work runs and read isOK and the error collection
 * back afterwards.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class usersetmultivaluedattribute : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections this instance opened.
		/// </summary>
		public usersetmultivaluedattribute() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still owns.
		/// </summary>
		public usersetmultivaluedattribute(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize re-creates AV11Errors and ExecutePrivate may replace it again, so the
		/// collection returned in aP5_Errors is whichever one was assigned last.
		/// </summary>
		public void execute(SdtUserSDT aP0_User, string aP1_AttributeId, string aP2_ValueId, string aP3_Value, out bool aP4_isOK, out GXBaseCollection<SdtErrorSDT> aP5_Errors) {
			this.AV14User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV16ValueId = aP2_ValueId;
			this.AV15Value = aP3_Value;
			this.AV13isOK = false;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP4_isOK = this.AV13isOK;
			aP5_Errors = this.AV11Errors;
		}

		/// <summary>
		/// Same work as execute but hands the errors back as the return value; the out collection
		/// lands in the aP5_Errors field and is not used further.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtUserSDT aP0_User, string aP1_AttributeId, string aP2_ValueId, string aP3_Value, out bool aP4_isOK) {
			execute(aP0_User, aP1_AttributeId, aP2_ValueId, aP3_Value, out aP4_isOK, out aP5_Errors);
			return AV11Errors;
		}

		/// <summary>
		/// Loads the same inputs as execute but passes control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; the outputs are read as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit(SdtUserSDT aP0_User, string aP1_AttributeId, string aP2_ValueId, string aP3_Value, out bool aP4_isOK, out GXBaseCollection<SdtErrorSDT> aP5_Errors) {
			this.AV14User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV16ValueId = aP2_ValueId;
			this.AV15Value = aP3_Value;
			this.AV13isOK = false;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP4_isOK = this.AV13isOK;
			aP5_Errors = this.AV11Errors;
		}

		protected override void ExecutePrivate() {
			AV13isOK = false;
			// The repository connection call overwrites AV11Errors through its out parameter, so
			// any error it reports ends the run before any table is touched.
			new gamgetrepositoryconnection(context).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ((AV11Errors.Count > 0)) {
				cleanup();
				return;
			}
			// RTrim makes a guid made only of spaces count as missing, which yields error 8 and
			// skips all database work.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)))) {
				AV12InsertMVAtt = false;
				AV18GXLvl10 = 0;
				/* Using cursor P00F42 */
				pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid, AV17AttributeId});
				while ((pr_default.getStatus(0) != 101)) {
					A68UserAttId = P00F42_A68UserAttId[0];
					A286UserGUID = P00F42_A286UserGUID[0];
					A70UserAttIsMV = P00F42_A70UserAttIsMV[0];
					AV18GXLvl10 = 1;
					// Only a multi-valued attribute may take the value; clearing the row with the
					// same value id first keeps the following insert from colliding with an
					// existing value.
					if (A70UserAttIsMV) {
						AV12InsertMVAtt = true;
						/* Optimized DELETE. */
						/* Using cursor P00F43 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV16ValueId});
						pr_default.close(1);
						// Marks the table as changed so the smart cache does not serve stale value
						// rows.
						pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
						/* End optimized DELETE. */
					}
					else {
						// The attribute exists but is single-valued, so error 304 is added and
						// AV12InsertMVAtt stays false, which skips the insert.
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 304;
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
						AV11Errors.Add(AV10Error, 0);
					}
					break;
				}
				pr_default.close(0);
				// AV18GXLvl10 is still 0 only when the loop body never ran, meaning the user has
				// no such attribute; this gives error 137.
				if ((AV18GXLvl10 == 0)) {
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 137;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
				if (AV12InsertMVAtt) {
					/* Optimized INSERT. */
					A286UserGUID = AV14User.gxTpr_Guid;
					A68UserAttId = AV17AttributeId;
					A72UserAttMVId = AV16ValueId;
					A73UserAttMVVal = AV15Value;
					// The false null flag makes the value column be written as a value rather than
					// NULL, even when AV15Value is an empty string.
					n73UserAttMVVal = false;
					/* Using cursor P00F44 */
					pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
					// A status of 1 after the insert is reported only through context.Gx_err and
					// Gx_emsg, not through the returned error collection.
					if ((pr_default.getStatus(2) == 1)) {
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage("GXM_noupdate", ""));
					} else {
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV13isOK = true;
					/* End optimized INSERT. */
				}
				// Cursor 3 reads the user row with FOR UPDATE NOWAIT so the row is locked before
				// cursor 4 writes the audit columns; the loop handles at most one row.
				if (AV13isOK) {
					/* Using cursor P00F45 */
					pr_default.execute(3, new Object[] {AV14User.gxTpr_Guid});
					while ((pr_default.getStatus(3) != 101)) {
						A286UserGUID = P00F45_A286UserGUID[0];
						A943UserUpdUser = P00F45_A943UserUpdUser[0];
						n943UserUpdUser = P00F45_n943UserUpdUser[0];
						A942UserUpdDate = P00F45_A942UserUpdDate[0];
						n942UserUpdDate = P00F45_n942UserUpdDate[0];
						GXt_char1 = A943UserUpdUser;
						// The logged-in user's guid passes through GXt_char1 because the called
						// procedure returns it through an out parameter.
						new getuserguidloged(context ).execute( out  GXt_char1) ;
						A943UserUpdUser = GXt_char1;
						n943UserUpdUser = false;
						A942UserUpdDate = DateTimeUtil.Now( context);
						n942UserUpdDate = false;
						/* Using cursor P00F46 */
						pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("User");
						break;
					}
					pr_default.close(3);
				}
			}
			else {
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// Reached on every path except the early return after a connection error, which calls
			// cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Closes cursors first, then closes connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffer arrays and registers them with the provider in cursor
		/// order. Cursors 1, 2 and 4 get empty buffer lists because they return no rows.
		/// </summary>
		public override void initialize() {
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00F42_A68UserAttId = new string[] {""} ;
			P00F42_A286UserGUID = new string[] {""} ;
			P00F42_A70UserAttIsMV = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			A72UserAttMVId = "";
			A73UserAttMVVal = "";
			Gx_emsg = "";
			P00F45_A286UserGUID = new string[] {""} ;
			P00F45_A943UserUpdUser = new string[] {""} ;
			P00F45_n943UserUpdUser = new bool[] {false} ;
			P00F45_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F45_n942UserUpdDate = new bool[] {false} ;
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new usersetmultivaluedattribute__default(),
				new Object[][] {
					new Object[] {
					P00F42_A68UserAttId, P00F42_A286UserGUID, P00F42_A70UserAttIsMV
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00F45_A286UserGUID, P00F45_A943UserUpdUser, P00F45_n943UserUpdUser, P00F45_A942UserUpdDate, P00F45_n942UserUpdDate
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 once cursor 0 returns a row; used afterwards to detect a missing attribute.
		/// </summary>
		private short AV18GXLvl10 ;
		private int GX_INS146 ;
		private string AV17AttributeId ;
		private string AV16ValueId ;
		private string A68UserAttId ;
		private string A286UserGUID ;
		private string A72UserAttMVId ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private DateTime A942UserUpdDate ;
		private bool AV13isOK ;
		private bool AV12InsertMVAtt ;
		private bool A70UserAttIsMV ;
		private bool n73UserAttMVVal ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private string AV15Value ;
		private string A73UserAttMVVal ;
		private string A943UserUpdUser ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtUserSDT AV14User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private string[] P00F42_A68UserAttId ;
		private string[] P00F42_A286UserGUID ;
		private bool[] P00F42_A70UserAttIsMV ;
		private SdtErrorSDT AV10Error ;
		private string[] P00F45_A286UserGUID ;
		private string[] P00F45_A943UserUpdUser ;
		private bool[] P00F45_n943UserUpdUser ;
		private DateTime[] P00F45_A942UserUpdDate ;
		private bool[] P00F45_n942UserUpdDate ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	/// <summary>
	/// Holds the SQL, the parameter definitions and the result-column mapping for the five cursors.
	/// The procedure refers to each cursor by its position in def.
	/// </summary>
	public class usersetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] { 
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one set of cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP00F42;
				 // Each parameter list must follow the order of the Object array passed to
				 // pr_default.execute for that cursor.
				 prmP00F42 = new Object[] {
				new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true}
				,new ParDef("AV17AttributeId",GXType.VarChar,60,0){ChkEmpty=true}
				};
				Object[] prmP00F43;
				 prmP00F43 = new Object[] {
				new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true}
				,new ParDef("UserAttId",GXType.VarChar,60,0){ChkEmpty=true}
				,new ParDef("AV16ValueId",GXType.VarChar,60,0){ChkEmpty=true}
				};
				Object[] prmP00F44;
				 prmP00F44 = new Object[] {
				new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true}
				,new ParDef("UserAttId",GXType.VarChar,60,0){ChkEmpty=true}
				,new ParDef("UserAttMVId",GXType.VarChar,60,0){ChkEmpty=true}
				,new ParDef("UserAttMVVal",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true}
				};
				Object[] prmP00F45;
				 prmP00F45 = new Object[] {
				new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true}
				};
				// The two nullable parameters each take a flag and a value in the execute call,
				// which is why that call passes five entries for three parameters.
				Object[] prmP00F46;
				 prmP00F46 = new Object[] {
				new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true}
				,new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true}
				,new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true}
				};
				// The positions here match the indices used in ExecutePrivate: 0 selects the
				// attribute, 1 deletes, 2 inserts, 3 locks the user row and 4 updates it.
				def= new CursorDef[] {
					new CursorDef("P00F42", "SELECT UserAttId, UserGUID, UserAttIsMV FROM UserAtt WHERE UserGUID = :AV14User__Guid and UserAttId = :AV17AttributeId ORDER BY UserGUID, UserAttId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00F42,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00F43", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID and UserAttId = :UserAttId and UserAttMVId = :AV16ValueId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00F43)
					,new CursorDef("P00F44", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK, prmP00F44)
					,new CursorDef("P00F45", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM \"User\" WHERE UserGUID = :AV14User__Guid ORDER BY UserGUID  FOR UPDATE OF UserUpdUser, UserUpdDate NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00F45,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00F46", "UPDATE \"User\" SET UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00F46)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the registered buffers using 1-based column ordinals;
		/// cursors 1, 2 and 4 produce no rows and are not mapped.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					return;
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Ties every cursor of this helper to the GAM data store.
		/// </summary>
		public override string getDataStoreName() {
			return "GAM";
		}
	}

}
