/*
 * Keeps a temporary record of the remote login parameters, keyed by a string built from the
 * identity-provider state, so that a later request can recover them. The caller picks the action
 * with the mode string. "set" stores the parameters as JSON with the current time. "get" reads
 * them back into the same ref object and adds errors when no row exists, the stored state differs
 * or the record is too old. "rem" deletes the record. Results come back only through the ref
 * parameter and the error collection, and each run ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The procedure keeps its state in fields: execute copies the arguments in, ExecutePrivate
	/// works on those fields, and the ref and out values are copied back from them afterwards.
	/// </summary>
	public class gamstategamremoteapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes the connections.
		/// </summary>
		public gamstategamremoteapi( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context, so IsMain is false and
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public gamstategamremoteapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     string aP1_WSMode ,
		                     ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV11WSMode = aP1_WSMode;
			this.AV29LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			// A new error collection is made for each call, so errors from an earlier run on this
			// instance are not returned again.
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			// This is copied back after the run because the run trims the state and, in "get"
			// mode, reloads the whole object from the stored JSON.
			aP2_LoginTmpRemotePar=this.AV29LoginTmpRemotePar;
			aP3_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 string aP1_WSMode ,
		                                                 ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar )
		{
			// The out argument lands in the aP3_Errors field, and the same collection is returned.
			execute(aP0_CacheRepository, aP1_WSMode, ref aP2_LoginTmpRemotePar, out aP3_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           string aP1_WSMode ,
		                           ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV11WSMode = aP1_WSMode;
			this.AV29LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// This entry runs through SubmitImpl rather than ExecuteImpl.
			SubmitImpl();
			aP2_LoginTmpRemotePar=this.AV29LoginTmpRemotePar;
			aP3_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12Now = DateTimeUtil.Now( context);
			// The trim is written into the caller's object, so the trimmed state is what "set"
			// serializes and what "get" compares.
			AV29LoginTmpRemotePar.gxTpr_State = StringUtil.Trim( AV29LoginTmpRemotePar.gxTpr_State);
			// An empty or blank state skips every mode and returns no error.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29LoginTmpRemotePar.gxTpr_State)) )
			{
				// The key is "IDP-" plus the first 56 characters of the trimmed state, so it is at
				// most 60 characters; state "abc" gives "IDP-abc". States that share their first
				// 56 characters map to the same key, and the full-state comparison in "get" tells
				// them apart.
				AV23LoginTmpTokenState = "IDP-" + StringUtil.Trim( StringUtil.Substring( AV29LoginTmpRemotePar.gxTpr_State, 1, 56));
				if ( StringUtil.StrCmp(AV11WSMode, "set") == 0 )
				{
					A1113LoginTmpTokenState = AV23LoginTmpTokenState;
					A1120LoginTmpDateTime = AV12Now;
					// The whole parameter object, including the untruncated state, is stored as
					// JSON.
					A1121LoginTmpData = AV29LoginTmpRemotePar.ToJSonString(false, true);
					pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
					pr_default.close(0);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
					// A status of 1 from the write is treated as a failed insert. The branch then
					// looks up a row with the same key, deletes it if found and reports error 532.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						pr_default.execute(1, new Object[] {AV23LoginTmpTokenState});
						// Status 101 ends the loop when no row matches, and the break means at
						// most one row is handled.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1113LoginTmpTokenState = P00FA3_A1113LoginTmpTokenState[0];
							pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 532;
							AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
							AV8Errors.Add(AV16Error, 0);
							break;
						}
						pr_default.close(1);
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The commit runs on both branches, so a deletion after a failed write is also
					// committed.
					context.CommitDataStores("gamstategamremoteapi",pr_default);
					AV25GAMCacheKey = "LastRunDemon";
					GXt_char1 = AV26GAMCacheValue;
					new gamgetcache(context ).execute(  AV19CacheRepository,  "com.genexus.gam.general",  AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
					AV26GAMCacheValue = GXt_char1;
					AV22LastRunDemon = context.localUtil.CToT( AV26GAMCacheValue, 6);
					// When more than 3600 seconds have passed since the cached LastRunDemon time,
					// the cached time is first set to now and then gamlogintmpdemon is submitted
					// rather than executed inline.
					if ( AV12Now > DateTimeUtil.TAdd( AV22LastRunDemon, 3600) )
					{
						AV26GAMCacheValue = context.localUtil.TToC( AV12Now, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " ");
						new gamsetcache(context ).execute(  AV19CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
						new gamlogintmpdemon(context ).executeSubmit( ) ;
					}
				}
				else if ( StringUtil.StrCmp(AV11WSMode, "get") == 0 )
				{
					// This flag becomes 1 once cursor 3 yields a row and stays 0 when no record
					// exists for the key.
					AV32GXLvl37 = 0;
					pr_default.execute(3, new Object[] {AV23LoginTmpTokenState});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1113LoginTmpTokenState = P00FA5_A1113LoginTmpTokenState[0];
						A1120LoginTmpDateTime = P00FA5_A1120LoginTmpDateTime[0];
						A1121LoginTmpData = P00FA5_A1121LoginTmpData[0];
						AV32GXLvl37 = 1;
						AV15LoginTmpDateTime = A1120LoginTmpDateTime;
						AV14LoginTmpData = A1121LoginTmpData;
						break;
					}
					pr_default.close(3);
					if ( AV32GXLvl37 == 0 )
					{
						AV16Error = new SdtErrorSDT(context);
						AV16Error.gxTpr_Code = 530;
						AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
						AV8Errors.Add(AV16Error, 0);
					}
					// Processing continues only when the row was found, since the stored time and
					// data are loaded only in that case.
					if ( AV8Errors.Count == 0 )
					{
						AV30RecibedState = AV29LoginTmpRemotePar.gxTpr_State;
						// The caller's object is overwritten with the stored one; the received
						// state saved just before is all that is kept from the request.
						AV29LoginTmpRemotePar.FromJSonString(AV14LoginTmpData, null);
						if ( StringUtil.StrCmp(AV30RecibedState, AV29LoginTmpRemotePar.gxTpr_State) == 0 )
						{
							// A zero timeout is replaced by 15 in the passed repository object
							// itself, so the change stays visible to the caller.
							if ( AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 )
							{
								AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
							}
							// The timeout is in minutes and is multiplied by 60: with 15, a record
							// saved at 10:00:00 is accepted until 10:15:00 and gets error 533
							// after that.
							if ( AV12Now > DateTimeUtil.TAdd( AV15LoginTmpDateTime, 60*AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp) )
							{
								AV16Error = new SdtErrorSDT(context);
								AV16Error.gxTpr_Code = 533;
								AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
								AV8Errors.Add(AV16Error, 0);
							}
						}
						else
						{
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 532;
							AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
							AV8Errors.Add(AV16Error, 0);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV11WSMode, "rem") == 0 )
				{
					// This deletes the record for the key and commits; the mode adds no errors.
					pr_default.execute(4, new Object[] {AV23LoginTmpTokenState});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
					context.CommitDataStores("gamstategamremoteapi",pr_default);
				}
			}
			// Cleanup is reached for every mode, including an unknown mode or an empty state.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance opened them itself.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// This resets every working field and builds the cursor providers. The arrays given per
		/// cursor index are the buffers that rows are read into, so cursor 1 fills P00FA3_* and
		/// cursor 3 fills P00FA5_*, while cursors 0, 2 and 4 get empty entries.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12Now = (DateTime)(DateTime.MinValue);
			AV23LoginTmpTokenState = "";
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			P00FA3_A1113LoginTmpTokenState = new string[] {""} ;
			AV16Error = new SdtErrorSDT(context);
			AV25GAMCacheKey = "";
			AV26GAMCacheValue = "";
			GXt_char1 = "";
			AV28GAMCacheAdditionalName = "";
			AV24Cache = new CacheAPI();
			AV22LastRunDemon = (DateTime)(DateTime.MinValue);
			P00FA5_A1113LoginTmpTokenState = new string[] {""} ;
			P00FA5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
			P00FA5_A1121LoginTmpData = new string[] {""} ;
			AV15LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			AV14LoginTmpData = "";
			AV30RecibedState = "";
			// No cursors are used on this store, so the provider gets an empty list.
			pr_gam = new DataStoreProvider(context, new gamstategamremoteapi__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamstategamremoteapi__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
						P00FA3_A1113LoginTmpTokenState
					}
					, new Object[] {
					}
					, new Object[] {
						P00FA5_A1113LoginTmpTokenState, P00FA5_A1120LoginTmpDateTime, P00FA5_A1121LoginTmpData
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 when the "get" lookup finds a row.
		/// </summary>
		private short AV32GXLvl37 ;
		private string AV11WSMode ;
		private string AV23LoginTmpTokenState ;
		private string A1113LoginTmpTokenState ;
		private string Gx_emsg ;
		private string AV25GAMCacheKey ;
		private string GXt_char1 ;
		private DateTime AV12Now ;
		private DateTime A1120LoginTmpDateTime ;
		private DateTime AV22LastRunDemon ;
		private DateTime AV15LoginTmpDateTime ;
		private string A1121LoginTmpData ;
		private string AV26GAMCacheValue ;
		private string AV28GAMCacheAdditionalName ;
		private string AV14LoginTmpData ;
		private string AV30RecibedState ;
		private CacheAPI AV24Cache ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV19CacheRepository ;
		private SdtLoginTmpRemoteParSDT AV29LoginTmpRemotePar ;
		private SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00FA3_A1113LoginTmpTokenState ;
		private SdtErrorSDT AV16Error ;
		private string[] P00FA5_A1113LoginTmpTokenState ;
		private DateTime[] P00FA5_A1120LoginTmpDateTime ;
		private string[] P00FA5_A1121LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM data store that defines no cursors and reads no results.
	/// </summary>
	public class gamstategamremoteapi__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built once on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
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
}
