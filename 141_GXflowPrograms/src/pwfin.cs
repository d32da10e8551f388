/*
 * Decides whether a workflow user code counts as a nominated user under the license, and caches
 * the answer. The user "WFADMINISTRATOR" is always nominated. For any other user, a cached Y or N
 * in GXFLOW_IS_NOMINATED is used if one is present. Otherwise a check date in
 * GXFLOW_LAST_NOMINATED_CHECK and the date of the last successful check in
 * GXFLOW_LAST_NOMINATED_CHECK_OK decide whether the license routine S111 runs again. A user whose
 * last successful check was less than 15 days ago stays nominated. S131 refreshes the two date
 * caches, and the answer is then stored as Y or N for a lifetime read from numeric setting 1180.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public partial class pwfin : GXProcedure
	{
		/// <summary>
		/// This constructor creates its own context with IsMain true, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pwfin()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		private static string _GXflowDataStore=null; 
		private string GXflowDataStore
		{ 
               get 
               { 
                    if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } 
                    return _GXflowDataStore; 
               } 
		}

		private static string _GXflowDBSchema=null; 
		private string GXflowDBSchema
		{ 
               get 
               { 
                    if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } 
                    return _GXflowDBSchema; 
               } 
		}

		private static string _GXFlowDeclareRI=null; 
		private string GXFlowDeclareRI
		{ 
               get 
               { 
                    if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } 
                    return _GXFlowDeclareRI; 
               } 
		}

		private string GXflowDBSchemaPrefix
		{ 
		   get 
		   { 
		       if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";  else return string.Empty; 
		   } 
		}
		/// <summary>
		/// The user code is trimmed before any comparison, so padded codes share cache entries with
		/// unpadded ones.
		/// </summary>
		public void execute( string aP0_parmWFUsrCod ,
                        bool aP1_forceCheck ,
                        out bool aP2_isNominated )
		{
			this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV33forceCheck = aP1_forceCheck;
			this.AV34isNominated = false ;
			initialize();
			executePrivate();
			aP2_isNominated=this.AV34isNominated;
		}

		public bool executeUdp( string aP0_parmWFUsrCod ,
                              bool aP1_forceCheck )
		{
			execute(aP0_parmWFUsrCod,aP1_forceCheck, out aP2_isNominated);
			return AV34isNominated ;
		}

		public void executeSubmit( string aP0_parmWFUsrCod ,
                                 bool aP1_forceCheck ,
                                 out bool aP2_isNominated )
		{
			pwfin objpwfin;
			objpwfin = new pwfin();
			objpwfin.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			objpwfin.AV33forceCheck = aP1_forceCheck;
			objpwfin.AV34isNominated = false ;
			objpwfin.context.SetSubmitInitialConfig(context);
			objpwfin.initialize();
			Submit( executePrivateCatch,objpwfin);
			aP2_isNominated=this.AV34isNominated;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod);
			// The administrator account is nominated without any cache lookup or license call, and
			// its result is never written to a cache.
			if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
			{
				AV34isNominated = true;
			}
			else
			{
				AV39cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_IS_NOMINATED");
				if ( AV39cacheIsNominated.Contains(AV26WFUsrCod) )
				{
					// Only a cached "Y" means nominated; any other stored text gives false.
					AV34isNominated = (bool)(StringUtil.StrCmp(AV39cacheIsNominated.Get(AV26WFUsrCod), "Y")==0);
				}
				else
				{
					AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
					if ( AV52cacheLastNominatedCheckOK.Contains(AV26WFUsrCod) )
					{
						// The date was stored as text by S131 using the language's date format, so
						// it is parsed back here with that same format.
						AV49lastCheckOK = context.localUtil.CToD( AV52cacheLastNominatedCheckOK.Get(AV26WFUsrCod), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
						AV34isNominated = false;
						AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
						// A check entry for this user means the license was checked recently, so
						// S111 is skipped and only the 15-day grace rule applies.
						if ( ! AV51cacheLastNominatedCheck.Contains(AV26WFUsrCod) )
						{
							S111 ();
							// returnInSub set by a routine makes the method clean up and leave
							// before the answer is cached or logged.
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						if ( ! AV34isNominated )
						{
							// For example, if the last successful check was on the 1st, then on
							// the 10th the test is 10 < 16 and the user stays nominated, and on
							// the 16th it fails and the user is not nominated.
							if ( DateTimeUtil.ResetTime(Gx_date) < DateTimeUtil.ResetTime(DateTimeUtil.DAdd(AV49lastCheckOK,15)) )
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
						// With no record of a successful check, the license routine always runs
						// for this user.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// The cache lifetime comes from numeric setting 1180, cast to int.
					AV39cacheIsNominated.Set(AV26WFUsrCod, AV34isNominated ? "Y" : "N", (int)(new pwfgetsettingnumeric(context).executeUdp( 1180)));
				}
			}
			if ( ! AV34isNominated )
			{
				// A debug entry tagged with the program name is written only when the answer is
				// false.
				new SdtLog(context).debug( AV57Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV26WFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER");
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'NOMINATEDUSERLICENSE' Routine */
			returnInSub = false;
			AV36product = (int)(AV36product);
			// The authorized product recorded earlier is read first; a non-zero value means only
			// that product is checked.
			new pwfgetlicenseauthorizedproduct(context ).execute( out  AV36product) ;
			if ( AV36product != 0 )
			{
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				// With no recorded product, product 121 is tried first and 122 only if 121 did not
				// nominate the user.
				AV36product = (int)(121);
				S121 ();
				if (returnInSub) return;
				if ( ! AV34isNominated )
				{
					AV36product = (int)(122);
					S121 ();
					if (returnInSub) return;
				}
				if ( AV34isNominated )
				{
					// The product that nominated the user is recorded, so later calls check only
					// that product.
					new pwfsetlicenseauthorizedproduct(context ).execute(  AV36product) ;
				}
			}
			S131 ();
			if (returnInSub) return;
		}

		protected void S131( )
		{
			/* 'UPDATECACHEOFNOMINATEDUSERLICENSE' Routine */
			returnInSub = false;
			AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
			// The check date is stored as text in the language's date format with a lifetime of
			// 1440, whatever the outcome.
			AV51cacheLastNominatedCheck.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/"), 1440);
			if ( AV34isNominated )
			{
				AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
				AV52cacheLastNominatedCheckOK.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/"), 21600);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV26WFUsrCod = "";
			AV39cacheIsNominated = new GeneXus.Utils.CacheAPI();
			AV52cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
			AV49lastCheckOK = DateTime.MinValue;
			AV51cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
			Gx_date = DateTime.MinValue;
			AV57Pgmname = "";
			AV35WFProtection = new SdtWFProtection(context);
			/* GeneXus formulas. */
			AV57Pgmname = "PWFIN";
			// Gx_date is set to today once per run, so S131 and the grace check both use the same
			// date.
			Gx_date = DateTimeUtil.Today( context);
			AV57Pgmname = "PWFIN";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int AV36product ;
		private int GXt_int1 ;
		private string AV57Pgmname ;
		private DateTime AV49lastCheckOK ;
		private DateTime Gx_date ;
		private bool AV33forceCheck ;
		private bool AV34isNominated ;
		private bool returnInSub ;
		private string AV38parmWFUsrCod ;
		private string AV26WFUsrCod ;
		private SdtWFProtection AV35WFProtection ;
		private bool aP2_isNominated ;
		private GeneXus.Utils.CacheAPI AV39cacheIsNominated ;
		private GeneXus.Utils.CacheAPI AV52cacheLastNominatedCheckOK ;
		private GeneXus.Utils.CacheAPI AV51cacheLastNominatedCheck ;
	}

}
