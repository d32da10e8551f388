/*
 * Decides whether a user code is nominated and returns the flag through the out parameter. The
 * trimmed code "WFADMINISTRATOR" is always accepted. Any other code is answered from the
 * GXFLOW_IS_NOMINATED cache when present; otherwise the answer comes from the routine S111 or from
 * a 15-day grace period after the last successful check date kept in
 * GXFLOW_LAST_NOMINATED_CHECK_OK. A newly computed answer is cached as "Y" or "N". S111 and S131
 * share their state with the main body through the fields AV34isNominated, AV36product and
 * returnInSub. Every false result is written to the debug log.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public partial class pwfin : GXProcedure
   {
      public pwfin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_parmWFUsrCod ,
                           bool aP1_forceCheck ,
                           out bool aP2_isNominated )
      {
         this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
         this.AV33forceCheck = aP1_forceCheck;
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
         AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod);
         // The comparison is made after trimming, so surrounding spaces in the argument do not
         // matter.
         if ( ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 ) )
         {
            AV34isNominated = true;
         }
         else
         {
            AV39cacheIsNominated = CacheAPI.GetCache("GXFLOW_IS_NOMINATED");
            if ( AV39cacheIsNominated.Contains(AV26WFUsrCod) )
            {
               // Any cached value other than "Y" counts as not nominated.
               AV34isNominated = StringUtil.StrCmp(AV39cacheIsNominated.Get(AV26WFUsrCod), "Y") == 0;
            }
            else
            {
               AV52cacheLastNominatedCheckOK = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
               if ( AV52cacheLastNominatedCheckOK.Contains(AV26WFUsrCod) )
               {
                  // The stored date is parsed with the language's date format, which is the same
                  // format S131 uses to write it.
                  AV49lastCheckOK = context.localUtil.CToD( AV52cacheLastNominatedCheckOK.Get(AV26WFUsrCod), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                  // Starts from false, so the grace-period test below decides unless S111 sets the
                  // flag to true.
                  AV34isNominated = false;
                  AV51cacheLastNominatedCheck = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
                  // S111 runs only when no check date is recorded for this user. S131 records that
                  // date with a lifetime of 1440, which limits how often the check repeats.
                  if ( ! AV51cacheLastNominatedCheck.Contains(AV26WFUsrCod) )
                  {
                     /* Execute user subroutine: 'CHECKLICENSE' */
                     S111 ();
                     // A set returnInSub ends the run early, but cleanup still runs first so
                     // cursors and connections are released.
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  if ( ! AV34isNominated )
                  {
                     // Grace window: the result is true while today is before the last successful
                     // check plus 15 days. Example: a last OK on the 1st gives true through the
                     // 15th and false from the 16th.
                     if ( DateTimeUtil.ResetTime ( Gx_date ) < DateTimeUtil.ResetTime ( DateTimeUtil.DAdd( AV49lastCheckOK, 15) ) )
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
                  /* Execute user subroutine: 'CHECKLICENSE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // The cache lifetime comes from numeric setting 1180, cast to int. Both computed
               // paths reach this line; the administrator and cache-hit paths skip it.
               AV39cacheIsNominated.Set(AV26WFUsrCod, ( AV34isNominated ? "Y" : "N"), (int)(new pwfgetsettingnumeric(context).executeUdp( 1180)));
            }
         }
         if ( ! AV34isNominated )
         {
            // The log entry carries the program name and the trimmed user code.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV55Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV26WFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER") ;
         }
         cleanup();
      }

      /// <summary>
      /// Tries the stored product number first. If none is stored, it tries 121 and then 122, and
      /// saves whichever one leaves AV34isNominated true. It always finishes with S131.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKLICENSE' Routine */
         returnInSub = false;
         GXt_int1 = AV36product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV36product = GXt_int1;
         // A nonzero stored product means only that one product is tried, and nothing is saved
         // again.
         if ( ! ( 0 == AV36product ) )
         {
            /* Execute user subroutine: 'REGISTERLICENSE' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            AV36product = 121;
            /* Execute user subroutine: 'REGISTERLICENSE' */
            S121 ();
            if (returnInSub) return;
            // 122 is tried only when the attempt with 121 left the flag false.
            if ( ! AV34isNominated )
            {
               AV36product = 122;
               /* Execute user subroutine: 'REGISTERLICENSE' */
               S121 ();
               if (returnInSub) return;
            }
            if ( AV34isNominated )
            {
               // Saving the successful product means later checks take the nonzero branch above
               // and skip the probing.
               new pwfsetlicenseauthorizedproduct(context ).execute(  AV36product) ;
            }
         }
         /* Execute user subroutine: 'MARKLASTCHECKOK' */
         S131 ();
         if (returnInSub) return;
      }

      protected void S131( )
      {
         /* 'MARKLASTCHECKOK' Routine */
         returnInSub = false;
         AV51cacheLastNominatedCheck = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
         // Today's date is written for every check with lifetime 1440. The success date below is
         // written only when nominated, with lifetime 21600, which is 15 times 1440.
         AV51cacheLastNominatedCheck.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"), 1440);
         if ( AV34isNominated )
         {
            AV52cacheLastNominatedCheckOK = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
            AV52cacheLastNominatedCheckOK.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"), 21600);
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV26WFUsrCod = "";
         AV39cacheIsNominated = new CacheAPI();
         AV52cacheLastNominatedCheckOK = new CacheAPI();
         AV49lastCheckOK = DateTime.MinValue;
         AV51cacheLastNominatedCheck = new CacheAPI();
         Gx_date = DateTime.MinValue;
         AV55Pgmname = "";
         AV35WFProtection = new SdtWFProtection(context);
         /* GeneXus formulas. */
         AV55Pgmname = "PWFIN";
         // Gx_date is fixed here, so one run uses a single "today" for the grace test and the
         // stored dates.
         Gx_date = DateTimeUtil.Today( context);
         AV55Pgmname = "PWFIN";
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
      private CacheAPI AV39cacheIsNominated ;
      private CacheAPI AV52cacheLastNominatedCheckOK ;
      private CacheAPI AV51cacheLastNominatedCheck ;
      private bool aP2_isNominated ;
      private SdtWFProtection AV35WFProtection ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            if (_GXflowDataStore==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

   }

}
