/*
 * Stores, reads or removes a temporary login record keyed by a state value, choosing the action by
 * WSMode "set", "get" or "rem". execute copies the inputs into fields, resets the working fields
 * in initialize and runs ExecutePrivate. ExecutePrivate derives the key "IDP-" plus the trimmed
 * state, runs the matching pr_default cursors and collects failures as ErrorSDT entries. The
 * parameter object, which may have been rewritten, and the errors go back through the ref and out
 * arguments. In "set" mode it also submits gamlogintmpdemon at most once per hour, tracked through
 * a cache entry.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
#pragma warning disable AV6122
	public class gamstategamremoteapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup also
		/// closes the connections it opened.
		/// </summary>
		public gamstategamremoteapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, closing the connections is left to the
		/// caller.
		/// </summary>
		public gamstategamremoteapi(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The caller gets the parameter object back through aP2 even when errors are added; in get
		/// mode, once the row is found, it holds the stored copy.
		/// </summary>
		public void execute(  SdtCacheRepository aP0_CacheRepository ,  string aP1_WSMode ,  ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,  out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV11WSMode = aP1_WSMode;
			this.AV29LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP2_LoginTmpRemotePar=this.AV29LoginTmpRemotePar;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Runs execute but returns the error collection instead of writing it to an out argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(  SdtCacheRepository aP0_CacheRepository ,  string aP1_WSMode ,  ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar )
		{
			execute(aP0_CacheRepository, aP1_WSMode, ref aP2_LoginTmpRemotePar, out aP3_Errors);
			return AV8Errors ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of ExecuteImpl and does not call initialize here; the
		/// argument copies mirror execute.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,  string aP1_WSMode ,  ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,  out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV11WSMode = aP1_WSMode;
			this.AV29LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_LoginTmpRemotePar=this.AV29LoginTmpRemotePar;
			aP3_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12Now = DateTimeUtil.Now( context);
			// The state is trimmed before the empty check, so a blank state skips every mode and
			// returns no errors.
			AV29LoginTmpRemotePar.gxTpr_State = StringUtil.Trim( AV29LoginTmpRemotePar.gxTpr_State);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29LoginTmpRemotePar.gxTpr_State)) )
			{
				// The key is "IDP-" plus at most 56 characters taken from the start of the state;
				// for example, state "abc" gives "IDP-abc".
				AV23LoginTmpTokenState = "IDP-" + StringUtil.Trim( StringUtil.Substring( AV29LoginTmpRemotePar.gxTpr_State, 1, 56));
				if ( StringUtil.StrCmp(AV11WSMode, "set") == 0 )
				{
					A1113LoginTmpTokenState = AV23LoginTmpTokenState;
					A1120LoginTmpDateTime = AV12Now;
					// The whole parameter object is stored as JSON so that get mode can restore
					// it.
					A1121LoginTmpData = AV29LoginTmpRemotePar.ToJSonString(false, true);
					/* Using cursor P00FA2 */
					pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
					pr_default.close(0);
					// Flags the LoginTmp table as updated to the smart cache.
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
					// Status 1 from cursor 0 is taken as failure. For the first row found under
					// the key, cursor 2 runs with that key and error 532 is added. If no row is
					// found, no error is added.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						/* Using cursor P00FA3 */
						pr_default.execute(1, new Object[] {AV23LoginTmpTokenState});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1113LoginTmpTokenState = P00FA3_A1113LoginTmpTokenState[0];
							/* Using cursor P00FA4 */
							pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 532L;
							AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
							AV8Errors.Add(AV16Error, 0);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						pr_default.close(1);
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Commits in both branches, so the work of cursor 2 is committed as well.
					context.CommitDataStores("gamstategamremoteapi", pr_default);
					// The LastRunDemon cache entry limits how often gamlogintmpdemon is submitted.
					AV25GAMCacheKey = "LastRunDemon";
					GXt_char1 = AV26GAMCacheValue;
					new gamgetcache(context ).execute(  AV19CacheRepository,  "com.genexus.gam.general",  AV28GAMCacheAdditionalName,  ref  AV25GAMCacheKey, out  AV24Cache,  out  GXt_char1) ;
					AV26GAMCacheValue = GXt_char1;
					AV22LastRunDemon = context.localUtil.CToT( AV26GAMCacheValue, 6);
					// TAdd adds 3600 seconds. With a last run at 10:00, a set at 10:59 does
					// nothing, while one at 11:01 rewrites the entry and submits the procedure.
					if ( AV12Now > DateTimeUtil.TAdd( AV22LastRunDemon, 3600) )
					{
						AV26GAMCacheValue = context.localUtil.TToC( AV12Now, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ");
						// The new time is cached before submitting, so later calls see it.
						new gamsetcache(context ).execute(  AV19CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
						new gamlogintmpdemon(context ).executeSubmit( ) ;
					}
				}
				else if ( StringUtil.StrCmp(AV11WSMode, "get") == 0 )
				{
					// Found flag; it stays 0 when cursor 3 yields no row for the key, which leads
					// to error 530.
					AV32GXLvl37 = 0;
					/* Using cursor P00FA5 */
					pr_default.execute(3, new Object[] {AV23LoginTmpTokenState});
					// Only the first row is used; the loop breaks after copying it.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1113LoginTmpTokenState = P00FA5_A1113LoginTmpTokenState[0];
						A1120LoginTmpDateTime = P00FA5_A1120LoginTmpDateTime[0];
						A1121LoginTmpData = P00FA5_A1121LoginTmpData[0];
						AV32GXLvl37 = 1;
						AV15LoginTmpDateTime = A1120LoginTmpDateTime;
						AV14LoginTmpData = A1121LoginTmpData;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						break;
					}
					pr_default.close(3);
					if ( AV32GXLvl37 == 0 )
					{
						AV16Error = new SdtErrorSDT(context);
						AV16Error.gxTpr_Code = 530L;
						AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
						AV8Errors.Add(AV16Error, 0);
					}
					// Errors is created fresh for this call, so at this point it can only hold
					// error 530.
					if ( AV8Errors.Count == 0 )
					{
						// The received state is saved because FromJSonString overwrites the
						// object, State included, with the stored copy.
						AV30RecibedState = AV29LoginTmpRemotePar.gxTpr_State;
						AV29LoginTmpRemotePar.FromJSonString(AV14LoginTmpData, null);
						// A stored state that differs from the received one gives error 532. One
						// example is two states that share their first 56 characters and so map to
						// the same key.
						if ( StringUtil.StrCmp(AV30RecibedState, AV29LoginTmpRemotePar.gxTpr_State) == 0 )
						{
							// A zero timeout is replaced by 15 on the repository object itself.
							if ( AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 )
							{
								AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
							}
							// The timeout is in minutes and is multiplied by 60 to get seconds.
							// For a row stored at 10:00 with timeout 15, a get after 10:15 adds
							// error 533.
							if ( AV12Now > DateTimeUtil.TAdd( AV15LoginTmpDateTime, 60*AV19CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp) )
							{
								AV16Error = new SdtErrorSDT(context);
								AV16Error.gxTpr_Code = 533L;
								AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
								AV8Errors.Add(AV16Error, 0);
							}
						}
						else
						{
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 532L;
							AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
							AV8Errors.Add(AV16Error, 0);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV11WSMode, "rem") == 0 )
				{
					/* Using cursor P00FA6 */
					pr_default.execute(4, new Object[] {AV23LoginTmpTokenState});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
					// Remove mode runs cursor 4 with the key and commits; no status is checked and
					// no error is added.
					context.CommitDataStores("gamstategamremoteapi", pr_default);
				}
			}
			// cleanup runs on every path, including a blank state.
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this instance created the
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets the working fields, so each execute starts from empty values.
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
			AV24Cache = new GeneXus.Utils.CacheAPI();
			AV22LastRunDemon = (DateTime)(DateTime.MinValue);
			P00FA5_A1113LoginTmpTokenState = new string[] {""} ;
			P00FA5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
			P00FA5_A1121LoginTmpData = new string[] {""} ;
			AV15LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			AV14LoginTmpData = "";
			AV30RecibedState = "";
			// The GAM provider gets no result buffers because its helper declares no cursors.
			pr_gam = new DataStoreProvider(context, new gamstategamremoteapi__gam(),
				new Object[][] {
				}
			);
			// Buffers are listed by cursor index 0 to 4. Only cursors 1 and 3 return columns, into
			// the P00FA3 and P00FA5 arrays read in ExecutePrivate, so this order must match the
			// cursor indices used there.
			pr_default = new DataStoreProvider(context, new gamstategamremoteapi__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00FA3_A1113LoginTmpTokenState
					},
					new Object[] {
					},
					new Object[] {
					P00FA5_A1113LoginTmpTokenState, P00FA5_A1120LoginTmpDateTime, P00FA5_A1121LoginTmpData
					},
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 once get mode finds a row.
		/// </summary>
		private short AV32GXLvl37 ;
		private int GX_INS192 ;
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
		private GeneXus.Utils.CacheAPI AV24Cache ;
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
	/// Helper for the GAM store with no cursors: getCursors returns an empty array and getResults
	/// reads nothing.
	/// </summary>
	public class gamstategamremoteapi__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return (ICursor[] )cursors;
		}

		private void  cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf)
		{
		}	

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member that forwards to the inherited setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			this.setParameters(cursor, rslt, parms);
		}
	}

}
