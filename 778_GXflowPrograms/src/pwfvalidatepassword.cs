/*
 * Checks a proposed password for a user against the workflow password policy and reports the
 * outcome as a short error code that stays 0 when no check fails. executePrivate rejects one fixed
 * literal and skips every policy check when GAM authentication is on. It then reads preference
 * 1426 to choose between the built-in rules in S111 and an external checker loaded by reflection
 * in S121. S111 walks the policy preferences in id order and stops at the first failing rule,
 * setting returnInSub so that the caller closes its cursor and ends. The helper class holds the
 * three cursors' SQL, their parameter binding and their row mapping.
 */
using System;
using System.Data;
using System.Diagnostics;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GXflow.Programs
{
	public class pwfvalidatepassword : GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup closes its connections.
		/// </summary>
		public pwfvalidatepassword( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; its connections stay open after cleanup.
		/// </summary>
		public pwfvalidatepassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error code comes back through the out parameter, and 0 means the password passed.
		/// </summary>
		public void execute( string aP0_user ,
							 string aP1_password ,
							 out short aP2_WFError )
		{
			this.AV19user = aP0_user;
			this.AV15password = aP1_password;
			this.AV20WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV20WFError;
		}

		public short executeUdp( string aP0_user ,
								 string aP1_password )
		{
			this.AV19user = aP0_user;
			this.AV15password = aP1_password;
			this.AV20WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV20WFError;
			return AV20WFError ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread and returns at once. The out value is read from
		/// this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_user ,
								   string aP1_password ,
								   out short aP2_WFError )
		{
			pwfvalidatepassword objpwfvalidatepassword;
			objpwfvalidatepassword = new pwfvalidatepassword();
			objpwfvalidatepassword.AV19user = aP0_user;
			objpwfvalidatepassword.AV15password = aP1_password;
			objpwfvalidatepassword.AV20WFError = 0 ;
			objpwfvalidatepassword.context.SetSubmitInitialConfig(context);
			objpwfvalidatepassword.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfvalidatepassword);
			aP2_WFError=this.AV20WFError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfvalidatepassword)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Order matters: the literal check runs first, so it applies even when GAM authentication
		/// is on.
		/// </summary>
		private void executePrivate( )
		{
			// Exact comparison through StrCmp; a match gives error 505.
			if ( StringUtil.StrCmp(AV15password, "WFADMINISTRATOR") == 0 )
			{
				AV20WFError = 505;
				cleanup();
				if (true) return;
			}
			// With GAM authentication active, no GXflow policy is applied and the error stays 0.
			if ( new pwfisgamauthentication(context).executeUdp() )
			{
				cleanup();
				if (true) return;
			}
			/* Using cursor P00C72 */
			pr_default.execute(0);
			// Cursor 0 yields at most the row for preference 1426, and the break below ends the
			// loop after that first row. With no row, no policy is applied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00C72_A85WFPrefId[0] ;
				A83WFPrefValue = P00C72_A83WFPrefValue[0] ;
				// GXFLOW selects the built-in rules and CUSTOM selects the external checker; any
				// other value leaves the error at 0.
				if ( StringUtil.StrCmp(A83WFPrefValue, "GXFLOW") == 0 )
				{
					S111 ();
					// returnInSub means the subroutine found a failure, so the outer cursor is
					// closed before cleanup.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A83WFPrefValue, "CUSTOM") == 0 )
				{
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Rules run in WFPrefId order and the first failure wins: a password failing both 1422 and
		/// 1425 reports 510. Each failing rule closes cursor 1 itself before setting returnInSub,
		/// because the caller only closes cursor 0.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00C73 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A85WFPrefId = P00C73_A85WFPrefId[0] ;
				A83WFPrefValue = P00C73_A83WFPrefValue[0] ;
				if ( A85WFPrefId == 1422 )
				{
					// A preference value of 1 turns the rule on; the value is parsed with . as the
					// decimal separator.
					if ( NumberUtil.Val( A83WFPrefValue, ".") == 1 )
					{
						// The two lookaheads require at least one lowercase and one uppercase
						// letter anywhere: Abc passes, while abc fails with 510.
						if ( ! GxRegex.IsMatch(AV15password,"^.*(?=.*[a-z])(?=.*[A-Z]).*$") )
						{
							AV20WFError = 510;
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
					}
				}
				else if ( A85WFPrefId == 1423 )
				{
					if ( NumberUtil.Val( A83WFPrefValue, ".") == 1 )
					{
						// A single digit anywhere in the password is enough.
						if ( ! GxRegex.IsMatch(AV15password,"[0-9]+") )
						{
							AV20WFError = 511;
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
					}
				}
				else if ( A85WFPrefId == 1424 )
				{
					if ( NumberUtil.Val( A83WFPrefValue, ".") == 1 )
					{
						// Requires at least one character from the listed symbol set.
						if ( ! GxRegex.IsMatch(AV15password,"[`~!@#$%^&*()|\\\\:;\"'<,>.?/=+-]+") )
						{
							AV20WFError = 512;
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
					}
				}
				else if ( A85WFPrefId == 1425 )
				{
					// The preference value is the minimum length: with 8, a 5-character password
					// fails with 513.
					if ( StringUtil.Len( AV15password) < NumberUtil.Val( A83WFPrefValue, ".") )
					{
						AV20WFError = 513;
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( A85WFPrefId == 1428 )
				{
					// The value is a count of months; 0 or less turns off the reuse check.
					AV22months = (short)(NumberUtil.Val( A83WFPrefValue, "."));
					if ( AV22months > 0 )
					{
						GXt_char1 = AV8WFUsrEncPwd;
						// The password history holds encrypted values, so the candidate is
						// encrypted with pwfencstr before the comparison.
						new pwfencstr(context ).execute( AV15password, out  GXt_char1) ;
						AV8WFUsrEncPwd = GXt_char1;
						// A month counts as 30 days: a value of 6 puts the cutoff 180 days before
						// today.
						AV21date = DateTimeUtil.DAdd(DateTimeUtil.Today( context), -(AV22months*30));
						/* Using cursor P00C74 */
						pr_default.execute(2, new Object[] {AV19user, AV8WFUsrEncPwd, AV21date});
						// Any history row for this user with the same encrypted password, dated on
						// or after the cutoff, counts as reuse and gives error 522.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A672WFUsrPwdDate = P00C74_A672WFUsrPwdDate[0] ;
							A671WFUsrOldEncPwd = P00C74_A671WFUsrOldEncPwd[0] ;
							A80WFUsrCod = P00C74_A80WFUsrCod[0] ;
							AV20WFError = 522;
							pr_default.close(2);
							returnInSub = true;
							if (true) return;
						}
						pr_default.close(2);
					}
				}
				// Moves on to the next policy preference.
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Setting 1427 holds a type name and an assembly file name separated by a comma. The
		/// assembly is loaded from the directory of the executing assembly and the type is built
		/// through its IGxContext constructor. Its execute(string, string, ref short) is then
		/// called with the user, the password and the current error.
		/// </summary>
		protected void S121( )
		{
			GXt_char1 = AV9app;
			new pwfgetsetting(context).execute( 1427, out  GXt_char1) ;
			AV9app = GXt_char1;
			AV9app = StringUtil.Trim( AV9app);
			try
			{
				string[] GXv_HTMLChar4 ;
				GXv_HTMLChar4 = AV9app.Split( new char[] {','});
				AV9app = GXv_HTMLChar4[0];
				string GXv_HTMLChar5 ;
				GXv_HTMLChar5 = GXv_HTMLChar4[1];
				// CodeBase is a file URI, so the combined path is switched to forward slashes and
				// the file:/ prefix is stripped before loading.
				string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
				string fileName = System.IO.Path.Combine(path, (string)GXv_HTMLChar5);
				fileName = fileName.Replace('\\', '/').Replace("file:/", "");
				System.Reflection.Assembly exeAssembly = System.Reflection.Assembly.LoadFrom(fileName);
				System.Type classType = exeAssembly.GetType(AV9app);
				System.Reflection.ConstructorInfo classConstructor = classType.GetConstructor(new System.Type[]{typeof(GeneXus.Application.IGxContext)});
				object classInstance = classConstructor.Invoke(new object[]{context});
				System.Reflection.MethodInfo methodExecute = classType.GetMethod("execute", new System.Type[]{typeof(string), typeof(string), typeof(short).MakeByRefType()});
				object[] paramPassword =  new object[]{AV19user, AV15password, AV20WFError};
				methodExecute.Invoke(classInstance, paramPassword);
				// Reflection writes the by-ref result back into the argument array, so the error
				// is read from index 2.
				AV20WFError = ((short)paramPassword[2]);
			}
			catch ( Exception e )
			{
				System.Text.StringBuilder str_err = new System.Text.StringBuilder();
				str_err.AppendLine("GXflow Runtime Exception");
				str_err.AppendLine("---------------------------");
				str_err.Append("Error calling password policy application: ");
				str_err.AppendLine(AV9app);
				str_err.AppendLine();
				str_err.AppendLine("Exception message: ");
				str_err.AppendLine(e.Message);
				str_err.AppendLine();
				str_err.AppendLine("Exception stack trace:");
				str_err.AppendLine(e.StackTrace);
				throw new Exception(str_err.ToString());
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Builds pr_default with one buffer set per cursor, in cursor order 0, 1, 2; the cursors
		/// fill the P00C7x arrays created here.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00C72_A85WFPrefId = new short[1] ;
			P00C72_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			P00C73_A85WFPrefId = new short[1] ;
			P00C73_A83WFPrefValue = new string[] {""} ;
			AV8WFUsrEncPwd = "";
			AV21date = (DateTime)(DateTime.MinValue);
			P00C74_A672WFUsrPwdDate = new DateTime[] {DateTime.MinValue} ;
			P00C74_A671WFUsrOldEncPwd = new string[] {""} ;
			P00C74_A80WFUsrCod = new string[] {""} ;
			A672WFUsrPwdDate = (DateTime)(DateTime.MinValue);
			A671WFUsrOldEncPwd = "";
			A80WFUsrCod = "";
			AV9app = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pwfvalidatepassword__default(),
				new Object[][] {
					new Object[] {
					P00C72_A85WFPrefId, P00C72_A83WFPrefValue
					}
					, new Object[] {
					P00C73_A85WFPrefId, P00C73_A83WFPrefValue
					}
					, new Object[] {
					P00C74_A672WFUsrPwdDate, P00C74_A671WFUsrOldEncPwd, P00C74_A80WFUsrCod
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code: 0 passes; 505, 510 to 513 and 522 are set in this class, and other values
		/// can come from the external checker.
		/// </summary>
		private short AV20WFError ;
		private short A85WFPrefId ;
		private short AV22months ;
		private string AV19user ;
		private string AV15password ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private string AV8WFUsrEncPwd ;
		private string A671WFUsrOldEncPwd ;
		private string A80WFUsrCod ;
		private string AV9app ;
		private string GXt_char1 ;
		private DateTime AV21date ;
		private DateTime A672WFUsrPwdDate ;
		/// <summary>
		/// Set by S111 on a failure to tell executePrivate to stop.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00C72_A85WFPrefId ;
		private string[] P00C72_A83WFPrefValue ;
		private short[] P00C73_A85WFPrefId ;
		private string[] P00C73_A83WFPrefValue ;
		private DateTime[] P00C74_A672WFUsrPwdDate ;
		private string[] P00C74_A671WFUsrOldEncPwd ;
		private string[] P00C74_A80WFUsrCod ;
		private short aP2_WFError ;

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) {
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) {
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) {
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and row mapping for the three cursors that pr_default
	/// runs.
	/// </summary>
	public class pwfvalidatepassword__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) {
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) {
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) {
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Definitions are built once per process. Cursors 0 and 1 take no parameters because the
		/// preference ids are literal in their SQL. Cursor 2 takes the user (Char 40), the
		/// encrypted password (Char 60) and the cutoff date, and uses TOP 1 because a single match
		/// settles the check.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00C72;
				 prmP00C72 = new Object[] {
				} ;
				Object[] prmP00C73;
				 prmP00C73 = new Object[] {
				} ;
				Object[] prmP00C74;
				 prmP00C74 = new Object[] {
				new Object[] {"@AV19user",SqlDbType.Char,40,0} ,
				new Object[] {"@AV8WFUsrEncPwd",SqlDbType.Char,60,0} ,
				new Object[] {"@AV21date",SqlDbType.DateTime,8,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00C72", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1426 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00C72, 1,0,true,true ),
					new CursorDef("P00C73", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1422 or [WFPrefId] = 1423 or [WFPrefId] = 1424 or [WFPrefId] = 1425 or [WFPrefId] = 1428 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00C73, 100,0,true,false ),
					new CursorDef("P00C74", "SELECT TOP 1 [WFUsrPwdDate], [WFUsrOldEncPwd], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFPasswords] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV19user and [WFUsrOldEncPwd] = @AV8WFUsrEncPwd) AND ([WFUsrPwdDate] >= @AV21date) ORDER BY [WFUsrCod], [WFUsrOldEncPwd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00C74, 1,0,false,true )
				};
			}
		}

		/// <summary>
		/// Preference values are read as strings of length 100. For cursor 2 the fields are the
		/// date, the 60-character encrypted password and the 40-character user code.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						return;
					case 2 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
			}
		}

		/// <summary>
		/// Only cursor 2 has parameters, and they are bound by position. The order user, encrypted
		/// password, date must match both the SQL placeholders and the array that S111 passes.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (DateTime)parms[2]);
						return;
			}
		}

	}

}
