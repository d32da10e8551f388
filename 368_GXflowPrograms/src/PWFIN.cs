/*
 * Decides whether a user code counts as nominated and caches the answer. WFADMINISTRATOR always
 * passes; for anyone else a cached Y/N answer is used when present. Without a cached answer, the
 * procedure either runs CHECK AND SET or falls back to a 15-day grace period counted from the last
 * successful check. CHECK AND SET finds the product, tests membership through ISMEMBER and records
 * the check dates in two more caches. The new answer is then cached with an expiration taken from
 * numeric setting 1180; pwfclearprotectioncache drops all these entries.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfin : GXProcedure
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
			}
		}

		public pwfin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pwfin( )
		{
			context = new GxContext( );
			context.SetDefaultTheme("GXflowDS", true);
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public void execute( string aP0_parmWFUsrCod ,
							 bool aP1_forceCheck ,
							 out bool aP2_isNominated )
		{
			this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV33forceCheck = aP1_forceCheck;
			// Starts false, so the user is not nominated unless some branch below sets the flag.
			this.AV34isNominated = false ;
			initialize();
			ExecutePrivate();
			aP2_isNominated=this.AV34isNominated;
		}

		public bool executeUdp( string aP0_parmWFUsrCod ,
								bool aP1_forceCheck )
		{
			execute(aP0_parmWFUsrCod, aP1_forceCheck, out aP2_isNominated);
			return AV34isNominated ;
		}

		public void executeSubmit( string aP0_parmWFUsrCod ,
								   bool aP1_forceCheck ,
								   out bool aP2_isNominated )
		{
			this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV33forceCheck = aP1_forceCheck;
			this.AV34isNominated = false ;
			SubmitImpl();
			aP2_isNominated=this.AV34isNominated;
		}

		protected override void ExecutePrivate( )
		{
			// Trimming gives " bob " and "bob" one cache key, and lets the WFADMINISTRATOR
			// comparison match padded input.
			AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod);
			if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
			{
				AV34isNominated = true;
			}
			else
			{
				AV39cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_IS_NOMINATED");
				if ( AV39cacheIsNominated.Contains( AV26WFUsrCod) )
				{
					// Only an exact "Y" counts as nominated; any other cached text reads as false.
					AV34isNominated = StringUtil.StrCmp(AV39cacheIsNominated.Get(AV26WFUsrCod), "Y") == 0;
				}
				else
				{
					AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK");
					if ( AV52cacheLastNominatedCheckOK.Contains( AV26WFUsrCod) )
					{
						// Parsed with the current language's date format, the same format S131
						// uses when it writes the date.
						AV49lastCheckOK = context.localUtil.CToD( AV52cacheLastNominatedCheckOK.Get(AV26WFUsrCod), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						AV34isNominated = false;
						AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK");
						// A new check runs only when there is no last-check entry. Otherwise the
						// grace rule below decides on its own.
						if ( ! ( AV51cacheLastNominatedCheck.Contains( AV26WFUsrCod) ) )
						{
							/* Execute user subroutine: 'CHECK AND SET' */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						if ( ! AV34isNominated )
						{
							// Grace window: with the last success on day 0, the user stays
							// nominated through day 14 and drops out from day 15.
							if ( DateTimeUtil.ResetTime( Gx_date) < DateTimeUtil.ResetTime( DateTimeUtil.DAdd(AV49lastCheckOK,15)) )
							{
								AV34isNominated = true;
							}
							else
							{
								AV34isNominated = false;
							}
						}
					}
					else
					{
						/* Execute user subroutine: 'CHECK AND SET' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// False answers are cached as well, so later calls skip the checks until the
					// entry expires or is cleared.
					AV39cacheIsNominated.Set(AV26WFUsrCod, AV34isNominated ? "Y" : "N", (int)(new pwfgetsettingnumeric( context).executeUdp( 1180)));
				}
			}
			if ( ! AV34isNominated )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( AV55Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV26WFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER");
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CHECK AND SET' Routine */
			returnInSub = false;
			// A nonzero stored product is tested directly. Otherwise 121 is tried, then 122 if
			// still not nominated, and the product that nominated the user is recorded.
			GXt_int1 = AV36product;
			new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
			AV36product = (int)(GXt_int1);
			if ( 0 != AV36product )
			{
				/* Execute user subroutine: 'ISMEMBER' */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				AV36product = 121;
				/* Execute user subroutine: 'ISMEMBER' */
				S121 ();
				if (returnInSub) return;
				if ( ! AV34isNominated )
				{
					AV36product = 122;
					/* Execute user subroutine: 'ISMEMBER' */
					S121 ();
					if (returnInSub) return;
				}
				if ( AV34isNominated )
				{
					// This call also clears every protection cache. It runs before S131 writes the
					// user's check dates, so those new entries are kept.
					new pwfsetlicenseauthorizedproduct(context ).execute(  AV36product) ;
				}
			}
			/* Execute user subroutine: 'SETCACHEWFUSRCOD' */
			S131 ();
			if (returnInSub) return;
		}

		protected void S131( )
		{
			/* 'SETCACHEWFUSRCOD' Routine */
			returnInSub = false;
			AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK");
			// The last-check entry gets a shorter expiration (1440) than the last-success entry
			// (21600). The grace date can therefore outlive the marker that suppresses rechecks.
			AV51cacheLastNominatedCheck.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, (int)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "/"), 1440);
			if ( AV34isNominated )
			{
				AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK");
				AV52cacheLastNominatedCheckOK.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, (int)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "/"), 21600);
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
			AV26WFUsrCod = "";
			AV39cacheIsNominated = new GeneXus.Utils.CacheAPI();
			AV52cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
			AV49lastCheckOK = DateTime.MinValue;
			AV51cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
			Gx_date = DateTime.MinValue;
			AV55Pgmname = "";
			AV35WFProtection = new SdtWFProtection(context);
			/* GeneXus formulas. */
			AV55Pgmname = "PWFIN";
			// Gx_date is set to today once per run, so every comparison and stored date in one run
			// uses the same day.
			Gx_date = DateTimeUtil.Today( context);
		}

		private int AV36product ;
		private int GXt_int1 ;
		private string AV55Pgmname ;
		private DateTime AV49lastCheckOK ;
		private DateTime Gx_date ;
		private bool AV33forceCheck ;
		private bool AV34isNominated ;
		private bool returnInSub ;
		private string AV38parmWFUsrCod ;
		private string AV26WFUsrCod ;
		private GeneXus.Utils.CacheAPI AV39cacheIsNominated ;
		private GeneXus.Utils.CacheAPI AV52cacheLastNominatedCheckOK ;
		private GeneXus.Utils.CacheAPI AV51cacheLastNominatedCheck ;
		private SdtWFProtection AV35WFProtection ;
		private bool aP2_isNominated ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
