/*
 * Saves a system connection configuration after a duplicate check, and as a side step keeps the
 * DefaultRepositoryGUID system parameter pointing at an existing configuration's repository.
 * ExecutePrivate first runs S111, which counts SYSCONNECTIONCONFIG rows and, if there are any,
 * calls S121 to repair the parameter and remove the cached general settings. It then looks for a
 * row with the same key and repository. Each match adds error 392 and blocks the save; otherwise
 * the trimmed fields are written through the SysConnectionConfig business component. Results come
 * back as isOK plus an error collection, to which business-component messages are appended on
 * failure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API{
	public class savesysconnectionconfig : GXProcedure
	{
		public savesysconnectionconfig( )
			: base()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public savesysconnectionconfig(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOK starts false, so any path that does not end in a successful save reports false.
		/// Both outputs are copied out only after ExecuteImpl returns.
		/// </summary>
		public void execute( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11SysConnectionConfigSDT = aP0_SysConnectionConfigSDT;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the error collection as the method result and isOK through out. The errors out
		/// argument is written into the field aP2_Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
														out bool aP1_isOK )
		{
			execute(aP0_SysConnectionConfigSDT, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11SysConnectionConfigSDT = aP0_SysConnectionConfigSDT;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOK = false;
			// S111 runs before the duplicate check, so the count it uses and the default
			// repository it picks reflect the table before this configuration is saved.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// AV24GXLvl4 records whether P00OH2 found a row. It stays 0 only when no configuration
			// has both this key and this repository.
			AV24GXLvl4 = 0;
			/* Using cursor P00OH2 */
			pr_default.execute(0, new Object[] {AV11SysConnectionConfigSDT.gxTpr_Sysconncfgkey, AV11SysConnectionConfigSDT.gxTpr_Sysconncfgrep});
			// Status 101 ends the read. Each row matching key and repository adds one error 392,
			// whose message text comes from the GAM error-message domain.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1145SysConnCfgRep = P00OH2_A1145SysConnCfgRep[0];
				A1144SysConnCfgKey = P00OH2_A1144SysConnCfgKey[0];
				A1146SysConnCfgName = P00OH2_A1146SysConnCfgName[0];
				AV24GXLvl4 = (short)(1);
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 392;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV8Errors.Add(AV13Error, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV24GXLvl4 == 0 )
			{
				// Every field is trimmed before the save, so " abc " is stored as "abc".
				AV10SysConnectionConfig.gxTpr_Sysconncfgkey = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgkey);
				AV10SysConnectionConfig.gxTpr_Sysconncfgrep = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgrep);
				AV10SysConnectionConfig.gxTpr_Sysconncfgname = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgname);
				AV10SysConnectionConfig.gxTpr_Sysconncfguser = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfguser);
				AV10SysConnectionConfig.gxTpr_Sysconncfgpwd = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgpwd);
				AV10SysConnectionConfig.gxTpr_Sysconncfgjson = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgjson);
				// InsertOrUpdate writes the row through the business component. Success then
				// decides between setting isOK true and copying its messages into Errors via
				// gamconcaterrorsmessagesbc.
				AV10SysConnectionConfig.InsertOrUpdate();
				if ( AV10SysConnectionConfig.Success() )
				{
					AV9isOK = true;
				}
				else
				{
					AV12Messages = AV10SysConnectionConfig.GetMessages();
					new gamconcaterrorsmessagesbc(context ).execute( ref  AV8Errors,  AV12Messages) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Counts all SYSCONNECTIONCONFIG rows with P00OH3. The fetched count lands in
		/// cV14CountConnKey and is added to the zeroed AV14CountConnKey. With a count of 0, S121 is
		/// skipped and the parameter is left untouched.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECKDEFAULTREPOSITORY' Routine */
			returnInSub = false;
			AV14CountConnKey = 0;
			/* Using cursor P00OH3 */
			pr_default.execute(1);
			cV14CountConnKey = P00OH3_AV14CountConnKey[0];
			pr_default.close(1);
			AV14CountConnKey = (short)(AV14CountConnKey+cV14CountConnKey);
			if ( AV14CountConnKey >= 1 )
			{
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Reads the current DefaultRepositoryGUID value with P00OH4, keeping only the first row
		/// because the loop breaks at once. Acts only if that value is blank or equals the fixed
		/// GUID literal tested below.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDTPARAMTDEFAULTREPOSITORY' Routine */
			returnInSub = false;
			AV17SysParVal = "";
			/* Using cursor P00OH4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A36SysParId = P00OH4_A36SysParId[0];
				A37SysParVal = P00OH4_A37SysParVal[0];
				AV17SysParVal = A37SysParVal;
				break;
			}
			pr_default.close(2);
			// Blank covers a missing parameter row, because AV17SysParVal was cleared before the
			// read, as well as a row holding only whitespace.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SysParVal)) || StringUtil.StrCmp(AV17SysParVal, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 )
			{
				/* Using cursor P00OH5 */
				pr_default.execute(3);
				// Rows come ordered by key, repository and name, and the loop stops at the first
				// row to keep, leaving its trimmed repository in AV15SysConnCfgRep. With more than
				// one configuration, rows whose repository equals the literal are skipped: for
				// rows (K1, literal) and (K2, R2), the first sets isExit false and the second
				// keeps R2. A single configuration is taken even if its repository is the literal.
				// If every row is skipped, AV15 holds the last row's repository.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1145SysConnCfgRep = P00OH5_A1145SysConnCfgRep[0];
					A1144SysConnCfgKey = P00OH5_A1144SysConnCfgKey[0];
					A1146SysConnCfgName = P00OH5_A1146SysConnCfgName[0];
					AV15SysConnCfgRep = StringUtil.Trim( A1145SysConnCfgRep);
					AV23isExit = true;
					if ( ( AV14CountConnKey > 1 ) && ( StringUtil.StrCmp(AV15SysConnCfgRep, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) )
					{
						AV23isExit = false;
					}
					if ( AV23isExit )
					{
						break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				AV28GXLvl58 = 0;
				/* Using cursor P00OH6 */
				pr_default.execute(4, new Object[] {AV15SysConnCfgRep});
				// P00OH6 updates the existing parameter row to the trimmed repository. Status 101
				// here leaves AV28GXLvl58 at 0, and the parameter row is then inserted below.
				if ( (pr_default.getStatus(4) != 101) )
				{
					AV28GXLvl58 = (short)(1);
				}
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				if ( AV28GXLvl58 == 0 )
				{
					/*
						INSERT RECORD ON TABLE SysPar

					*/
					A36SysParId = "DefaultRepositoryGUID";
					A37SysParVal = StringUtil.Trim( AV15SysConnCfgRep);
					/* Using cursor P00OH7 */
					pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
					// Status 1 after the INSERT sets Gx_err to 1 with the GXM_noupdate message.
					// Any other status clears both.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
				}
				// Once the parameter has been handled, the "GeneralSettings" entry under
				// "com.genexus.gam.general" is removed from the cache. Tracing for that call
				// follows the general-setting SDT's EnableTracing flag.
				AV19GAMCacheKey = "GeneralSettings";
				AV20CacheRepository.gxTpr_Enabletracing = AV22GAMGeneralSettingSDT.gxTpr_Enabletracing;
				new gamremovecache(context ).execute(  AV20CacheRepository,  "com.genexus.gam.general",  AV21GAMChacheAdditionalName,  AV19GAMCacheKey) ;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Allocates the one-element buffers that getResults fills. Each group in the
			// DataStoreProvider array belongs to the cursor with the same index; groups 4 and 5
			// are empty because the UPDATE and INSERT return nothing.
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00OH2_A1145SysConnCfgRep = new string[] {""} ;
			P00OH2_A1144SysConnCfgKey = new string[] {""} ;
			P00OH2_A1146SysConnCfgName = new string[] {""} ;
			A1145SysConnCfgRep = "";
			A1144SysConnCfgKey = "";
			A1146SysConnCfgName = "";
			AV13Error = new SdtErrorSDT(context);
			AV10SysConnectionConfig = new SdtSysConnectionConfig(context);
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00OH3_AV14CountConnKey = new short[1] ;
			AV17SysParVal = "";
			P00OH4_A36SysParId = new string[] {""} ;
			P00OH4_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			P00OH5_A1145SysConnCfgRep = new string[] {""} ;
			P00OH5_A1144SysConnCfgKey = new string[] {""} ;
			P00OH5_A1146SysConnCfgName = new string[] {""} ;
			AV15SysConnCfgRep = "";
			Gx_emsg = "";
			AV19GAMCacheKey = "";
			AV20CacheRepository = new SdtCacheRepository(context);
			AV22GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV21GAMChacheAdditionalName = "";
			pr_default = new DataStoreProvider(context, new savesysconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					P00OH2_A1145SysConnCfgRep, P00OH2_A1144SysConnCfgKey, P00OH2_A1146SysConnCfgName
					}
					, new Object[] {
					P00OH3_AV14CountConnKey
					}
					, new Object[] {
					P00OH4_A36SysParId, P00OH4_A37SysParVal
					}
					, new Object[] {
					P00OH5_A1145SysConnCfgRep, P00OH5_A1144SysConnCfgKey, P00OH5_A1146SysConnCfgName
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV24GXLvl4 ;
		private short AV14CountConnKey ;
		private short cV14CountConnKey ;
		private short AV28GXLvl58 ;
		private int GX_INS6 ;
		private string A1145SysConnCfgRep ;
		private string A1144SysConnCfgKey ;
		private string AV17SysParVal ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV15SysConnCfgRep ;
		private string Gx_emsg ;
		private string AV19GAMCacheKey ;
		private bool AV9isOK ;
		private bool returnInSub ;
		private bool AV23isExit ;
		private string A1146SysConnCfgName ;
		private string AV21GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private SdtSysConnectionConfigSDT AV11SysConnectionConfigSDT ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00OH2_A1145SysConnCfgRep ;
		private string[] P00OH2_A1144SysConnCfgKey ;
		private string[] P00OH2_A1146SysConnCfgName ;
		private SdtErrorSDT AV13Error ;
		private SdtSysConnectionConfig AV10SysConnectionConfig ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private short [] P00OH3_AV14CountConnKey ;
		private string [] P00OH4_A36SysParId ;
		private string [] P00OH4_A37SysParVal ;
		private string [] P00OH5_A1145SysConnCfgRep ;
		private string [] P00OH5_A1144SysConnCfgKey ;
		private string [] P00OH5_A1146SysConnCfgName ;
		private SdtCacheRepository AV20CacheRepository ;
		private SdtGAMGeneralSettingSDT AV22GAMGeneralSettingSDT ;
	}

	public class savesysconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// def is static and filled once. Positions 0 to 5 are P00OH2 to P00OH7 and match the
		/// numbers passed to pr_default.execute and used in getResults.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OH2;
				 prmP00OH2 = new Object[] {
				 new ParDef("?AV11SysC_1Sysconncfgkey",GXType.Char,40,0) ,
				 new ParDef("?AV11SysC_2Sysconncfgrep",GXType.Char,40,0)
				 };
				Object[] prmP00OH3;
				 prmP00OH3 = new Object[] {
				 };
				Object[] prmP00OH4;
				 prmP00OH4 = new Object[] {
				 };
				Object[] prmP00OH5;
				 prmP00OH5 = new Object[] {
				 };
				Object[] prmP00OH6;
				 prmP00OH6 = new Object[] {
				 new ParDef("?AV15SysConnCfgRep",GXType.Char,40,0)
				 };
				Object[] prmP00OH7;
				 prmP00OH7 = new Object[] {
				 new ParDef("?SysParId",GXType.VarChar,30,0) ,
				 new ParDef("?SysParVal",GXType.VarChar,254,0)
				 };
				// P00OH6 and P00OH7 are the UPDATE and INSERT for the DefaultRepositoryGUID row.
				// P00OH6 trims its bound value in SQL as well. The ? placeholders bind in the
				// order of each ParDef array.
				def= new CursorDef[] {
					new CursorDef("P00OH2", "SELECT \"SYSCONNCFGREP\", \"SYSCONNCFGKEY\", \"SYSCONNCFGNAME\" FROM \"SYSCONNECTIONCONFIG\" WHERE \"SYSCONNCFGKEY\" = ? and \"SYSCONNCFGREP\" = ? ORDER BY \"SYSCONNCFGKEY\", \"SYSCONNCFGREP\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OH2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OH3", "SELECT COUNT(*) FROM \"SYSCONNECTIONCONFIG\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OH3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OH4", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE \"SYSPARID\" = 'DefaultRepositoryGUID' ORDER BY \"SYSPARID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OH4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00OH5", "SELECT \"SYSCONNCFGREP\", \"SYSCONNCFGKEY\", \"SYSCONNCFGNAME\" FROM \"SYSCONNECTIONCONFIG\" ORDER BY \"SYSCONNCFGKEY\", \"SYSCONNCFGREP\", \"SYSCONNCFGNAME\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OH5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OH6", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"=TRIM(?)  WHERE \"SYSPARID\" = 'DefaultRepositoryGUID'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OH6)
					,new CursorDef("P00OH7", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00OH7)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by cursor number. Keys and repositories are read
		/// as fixed 40-character strings, names as varchar, and SysPar columns at 30 and 254
		/// characters. Cursors 4 and 5 have no case because they return no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						return;
					case 3 :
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
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
