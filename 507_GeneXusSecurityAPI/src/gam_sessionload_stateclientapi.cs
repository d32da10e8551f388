/*
 * Keeps short-lived OAuth login state in the LOGINTMP table, keyed by the first 60 characters of
 * the token state, and serves it back to the login callback. The execute entry points copy the
 * caller's arguments into fields, and ExecutePrivate branches on the mode string. "set" stores the
 * parameters as JSON and may start the cleanup procedure at most once an hour. "get" and "gem"
 * load the row, check that the full token matches and that it has not expired, and "gem" also
 * deletes the row. "rem" only deletes. Every problem is returned as an entry in the error
 * collection rather than thrown, and cleanup commits the work.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;

using GAM = GeneXus.Security.API;

namespace GeneXus.Security.API
{
	public class gamstateclientapi : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Row buffers shared with the data store provider: the A-prefixed fields hold LOGINTMP
		/// column values, the AV-prefixed fields hold working values, and the P003Q arrays are
		/// filled by getResults.
		/// </summary>
		int GX_INS192 ;
		String AV12WSMode ;
		/// <summary>
		/// Lookup key: the trimmed token state cut to 60 characters, which matches the NChar(60)
		/// cursor parameters.
		/// </summary>
		String AV32LoginTmpTokenState ;
		String A1113LoginTmpTokenState ;
		String Gx_emsg ;
		String AV28GAMCacheKey ;
		String GXt_char1 ;
		DateTime AV22Now ;
		DateTime A1120LoginTmpDateTime ;
		DateTime AV19LastRunDemon ;
		DateTime AV21LoginTmpDateTime ;
		String A1121LoginTmpData ;
		String AV29GAMCacheValue ;
		String AV31GAMCacheAdditionalName ;
		String AV20LoginTmpData ;
		String AV33RecibedState ;
		GeneXus.Utils.CacheAPI AV27Cache ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		String[] P003Q3_A1113LoginTmpTokenState ;
		GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV13Errors ;
		SdtErrorSDT AV17Error ;
		String[] P003Q5_A1113LoginTmpTokenState ;
		DateTime[] P003Q5_A1120LoginTmpDateTime ;
		String[] P003Q5_A1121LoginTmpData ;
		SdtCacheRepository AV16CacheRepository ;
		SdtLoginTmpParSDT AV24LoginTmpPar ;
		public gamstateclientapi( )
		{
			// Standalone use builds its own context and marks itself as main, so cleanup also
			// closes the connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamstateclientapi( IGxContext context )
		{
			// Shares the caller's context and connections, so cleanup commits but leaves the
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( String aP0_WSMode ,
							ref SdtCacheRepository aP1_CacheRepository ,
							ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
							out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			// Copies the ref arguments into fields, runs the procedure, then copies them back, so
			// the caller sees any reload or JSON overwrite of the cache repository and parameters.
			this.AV12WSMode = aP0_WSMode;
			this.AV16CacheRepository = aP1_CacheRepository;
			this.AV24LoginTmpPar = aP2_LoginTmpPar;
			this.AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP1_CacheRepository=this.AV16CacheRepository;
			aP2_LoginTmpPar=this.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_WSMode ,
																		ref SdtCacheRepository aP1_CacheRepository ,
																		ref SdtLoginTmpParSDT aP2_LoginTmpPar )
		{
			// Returns the same error collection that execute hands back through its out parameter.
			execute(aP0_WSMode, ref aP1_CacheRepository, ref aP2_LoginTmpPar, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( String aP0_WSMode ,
									ref SdtCacheRepository aP1_CacheRepository ,
									ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
									out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV16CacheRepository = aP1_CacheRepository;
			this.AV24LoginTmpPar = aP2_LoginTmpPar;
			this.AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Runs the body through SubmitImpl instead of calling initialize and ExecuteImpl
			// directly.
			SubmitImpl();
			aP1_CacheRepository=this.AV16CacheRepository;
			aP2_LoginTmpPar=this.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV22Now = DateTimeUtil.Now( context) ;
			// The trimmed full token is serialized into the stored JSON on "set". On "get", that
			// stored copy is compared with the received value, so two tokens that share their
			// first 60 characters still fail the check.
			AV24LoginTmpPar.gxTpr_Gamtokenstate = StringUtil.Trim( AV24LoginTmpPar.gxTpr_Gamtokenstate) ;
			// A blank token state skips every branch, and the procedure only commits and exits.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
			{
				AV32LoginTmpTokenState = StringUtil.Trim( StringUtil.Substring( AV24LoginTmpPar.gxTpr_Gamtokenstate, 1, 60)) ;
				if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
				{
					AV24LoginTmpPar.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Namespace)) ;
					AV24LoginTmpPar.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Authenticationtypename)) ;
					// The insert stores the whole parameter object as JSON, stamped with the
					// current time used later for the expiry check.
					if ( AV13Errors.Count == 0 )
					{
						/*
							INSERT RECORD ON TABLE LoginTmp

						*/
						A1113LoginTmpTokenState = AV32LoginTmpTokenState;
						A1120LoginTmpDateTime = AV22Now;
						A1121LoginTmpData = AV24LoginTmpPar.ToJSonString(false, true);
						/* Using cursor P003Q2 */
						pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
						// Status 1 after the insert means the key already exists. The existing row
						// is then locked with FOR UPDATE and deleted, and error 532 is reported.
						// The new row is not written, so a repeated state ends with no stored row.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							/* Using cursor P003Q3 */
							pr_default.execute(1, new Object[] {AV32LoginTmpTokenState});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1113LoginTmpTokenState = P003Q3_A1113LoginTmpTokenState[0] ;
								/* Using cursor P003Q4 */
								pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
								pr_default.close(2);
								pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 532;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
								AV13Errors.Add(AV17Error, 0);
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(1);
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					/* 
						EXECUTE PROCEDURE gamLoginTmpDemon

					*/
					AV28GAMCacheKey = "LastRunDemon";
					GXt_char1 = AV29GAMCacheValue;
					new gamgetcache(context ).execute( AV16CacheRepository, "com.genexus.gam.general", AV31GAMCacheAdditionalName, ref  AV28GAMCacheKey, out  AV27Cache, out  GXt_char1) ;
					AV29GAMCacheValue = GXt_char1;
					AV19LastRunDemon = context.localUtil.CToT( AV29GAMCacheValue, 6);
					// TAdd adds seconds, so 3600 means one hour. For example, if the last run was
					// at 10:00, a "set" at 10:59 does nothing and one at 11:01 starts it.
					if ( AV22Now > DateTimeUtil.TAdd( AV19LastRunDemon, 3600) )
					{
						// The cache is updated before the cleanup procedure is submitted, so the
						// next "set" within the hour sees the new time.
						AV29GAMCacheValue = context.localUtil.TToC( AV22Now, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ");
						new gamsetcache(context ).execute( AV16CacheRepository, ref  AV27Cache, AV28GAMCacheKey, AV29GAMCacheValue) ;
						new gamlogintmpdemon(context ).executeSubmit( ) ;
					}
				}
				else if ( ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 ) || ( StringUtil.StrCmp(AV12WSMode, "get") == 0 ) )
				{
					// Acts as a flag: it becomes 1 when cursor 3 returns a row. Only the first row
					// is read before the loop breaks.
					AV35GXLvl41 = 0;
					/* Using cursor P003Q5 */
					pr_default.execute(3, new Object[] {AV32LoginTmpTokenState});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1113LoginTmpTokenState = P003Q5_A1113LoginTmpTokenState[0] ;
						A1120LoginTmpDateTime = P003Q5_A1120LoginTmpDateTime[0] ;
						A1121LoginTmpData = P003Q5_A1121LoginTmpData[0] ;
						AV35GXLvl41 = 1;
						AV21LoginTmpDateTime = A1120LoginTmpDateTime;
						AV20LoginTmpData = A1121LoginTmpData;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(3);
					if ( AV35GXLvl41 == 0 )
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 530;
						AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
						AV13Errors.Add(AV17Error, 0);
					}
					if ( AV13Errors.Count == 0 )
					{
						AV33RecibedState = AV24LoginTmpPar.gxTpr_Gamtokenstate;
						// Overwrites the caller's parameters with the stored JSON. The received
						// state is saved first so it can be compared with the stored one.
						AV24LoginTmpPar.FromJSonString(AV20LoginTmpData, null);
						if ( StringUtil.StrCmp(AV33RecibedState, AV24LoginTmpPar.gxTpr_Gamtokenstate) == 0 )
						{
							// The repository is reloaded only when the cached repository differs
							// from the stored one and has no timeout set. The reload replaces both
							// the repository and the error collection.
							if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, AV24LoginTmpPar.gxTpr_Repositoryguid) != 0 ) && ( AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 ) )
							{
								new gamloadrepositorycache(context ).execute(  AV24LoginTmpPar.gxTpr_Repositoryguid,  true, out  AV16CacheRepository, out  AV13Errors) ;
							}
							if ( AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 )
							{
								// A timeout of 0 falls back to 15 minutes.
								AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
							}
							// The timeout is in minutes, so it is multiplied by 60 to get seconds
							// for TAdd. For example, a row stored at 10:00 with a 15-minute
							// timeout gives error 531 for any read after 10:15.
							if ( AV22Now > DateTimeUtil.TAdd( AV21LoginTmpDateTime, 60*AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp) )
							{
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 531;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
								AV13Errors.Add(AV17Error, 0);
							}
						}
						else
						{
							AV17Error = new SdtErrorSDT(context);
							AV17Error.gxTpr_Code = 532;
							AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
							AV13Errors.Add(AV17Error, 0);
						}
						// "gem" deletes the row whenever the row was found, even when the token or
						// expiry check added an error, so a state can be consumed only once.
						if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 )
						{
							/* Using cursor P003Q6 */
							pr_default.execute(4, new Object[] {AV32LoginTmpTokenState});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
				{
					/* Using cursor P003Q7 */
					pr_default.execute(5, new Object[] {AV32LoginTmpTokenState});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the data store before closing cursors, so an insert or delete from any
			// branch is kept.
			context.CommitDataStores("gamstateclientapi",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22Now = (DateTime)(DateTime.MinValue);
			AV32LoginTmpTokenState = "";
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			P003Q3_A1113LoginTmpTokenState = new String[] {""} ;
			AV17Error = new SdtErrorSDT(context);
			AV28GAMCacheKey = "";
			AV29GAMCacheValue = "";
			GXt_char1 = "";
			AV31GAMCacheAdditionalName = "";
			AV27Cache = new GeneXus.Utils.CacheAPI();
			AV19LastRunDemon = (DateTime)(DateTime.MinValue);
			P003Q5_A1113LoginTmpTokenState = new String[] {""} ;
			P003Q5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
			P003Q5_A1121LoginTmpData = new String[] {""} ;
			AV21LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			AV20LoginTmpData = "";
			AV33RecibedState = "";
			// Each inner array is the result buffer for the cursor with the same index in
			// gamstateclientapi__default. Only cursor 1 (lookup before delete) and cursor 3 (full
			// read) return data.
			pr_default = new DataStoreProvider(context, new gamstateclientapi__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P003Q3_A1113LoginTmpTokenState
					}
					, new Object[] {
					}
					, new Object[] {
					P003Q5_A1113LoginTmpTokenState, P003Q5_A1120LoginTmpDateTime, P003Q5_A1121LoginTmpData
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV35GXLvl41 ;
		private GAM.SdtCacheRepository aP1_CacheRepository ;
		private GAM.SdtLoginTmpParSDT aP2_LoginTmpPar ;
		private GeneXus.Utils.GXBaseCollection<GAM.SdtErrorSDT> aP3_Errors ;
	}

	public class gamstateclientapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are static, built on first use and then shared by every instance. The
		/// index of each definition is the cursor number passed to pr_default.execute.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003Q2;
				 prmP003Q2 = new Object[] {
				 new ParDef("?LoginTmpTokenState",GXType.NChar,60,0) ,
				 new ParDef("?LoginTmpDateTime",GXType.DateTime,10,5) ,
				 new ParDef("?LoginTmpData",GXType.NVarChar,5000,0)
				 };
				 Object[] prmP003Q3;
				 prmP003Q3 = new Object[] {
				 new ParDef("?AV32LoginTmpTokenState",GXType.NChar,60,0)
				 };
				 Object[] prmP003Q4;
				 prmP003Q4 = new Object[] {
				 new ParDef("?LoginTmpTokenState",GXType.NChar,60,0)
				 };
				 Object[] prmP003Q5;
				 prmP003Q5 = new Object[] {
				 new ParDef("?AV32LoginTmpTokenState",GXType.NChar,60,0)
				 };
				 Object[] prmP003Q6;
				 prmP003Q6 = new Object[] {
				 new ParDef("?AV32LoginTmpTokenState",GXType.NChar,60,0)
				 };
				 Object[] prmP003Q7;
				 prmP003Q7 = new Object[] {
				 new ParDef("?AV32LoginTmpTokenState",GXType.NChar,60,0)
				 };
				 // Cursor 0 inserts, 1 selects with a lock, and 2, 4 and 5 delete by token state.
				 // Only cursors 1 and 3 return columns for getResults.
				 def = new CursorDef[] {
					 new CursorDef("P003Q2", "INSERT INTO \"LOGINTMP\"(\"LOGINTMPTOKENSTATE\", \"LOGINTMPDATETIME\", \"LOGINTMPDATA\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP003Q2)
					,new CursorDef("P003Q3", "SELECT \"LOGINTMPTOKENSTATE\" FROM \"LOGINTMP\" WHERE \"LOGINTMPTOKENSTATE\" = ? ORDER BY \"LOGINTMPTOKENSTATE\"  FOR UPDATE OF \"LOGINTMPDATETIME\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003Q4", "DELETE FROM \"LOGINTMP\"  WHERE \"LOGINTMPTOKENSTATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
					,new CursorDef("P003Q5", "SELECT \"LOGINTMPTOKENSTATE\", \"LOGINTMPDATETIME\", \"LOGINTMPDATA\" FROM \"LOGINTMP\" WHERE \"LOGINTMPTOKENSTATE\" = ? ORDER BY \"LOGINTMPTOKENSTATE\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q6", "DELETE FROM \"LOGINTMP\"  WHERE \"LOGINTMPTOKENSTATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
					,new CursorDef("P003Q7", "DELETE FROM \"LOGINTMP\"  WHERE \"LOGINTMPTOKENSTATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q7)
				 };
			}
		}

		/// <summary>
		/// Copies fetched columns into the buffers registered in initialize, in SELECT order. For
		/// example, cursor 3 fills the token state, the date-time and the JSON data.
		/// </summary>
		public void getResults( int cursor ,
					IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					return;
					case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
