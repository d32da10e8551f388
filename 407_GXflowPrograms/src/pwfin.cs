/*
 * Decides whether a user code counts as nominated, answering from caches where it can.
 * WFADMINISTRATOR is always nominated. For anyone else a cached "Y" or "N" in GXFLOW_IS_NOMINATED
 * is used; on a miss the check in S111 runs, and a date kept in GXFLOW_LAST_NOMINATED_CHECK_OK
 * allows a grace period of 15 days after the last successful check. S111 looks up the authorized
 * product, runs S121 for one or more product numbers and records the check dates through S131. The
 * outcome is then cached in GXFLOW_IS_NOMINATED with an expiration taken from setting 1180, and a
 * false result is logged.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   public partial class pwfin : GXProcedure
   {
      /// <summary>
      /// Lazily reads GXflowDataStore once into a static field, defaulting to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static read for GXflowDBSchema, giving an empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema plus a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry that creates its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfin( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open at cleanup.
      /// </summary>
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
         // initialize must come first, because it sets Gx_date to today and both the grace rule
         // and S131 use that date.
         initialize();
         executePrivate();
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
         pwfin objpwfin;
         objpwfin = new pwfin();
         objpwfin.AV38parmWFUsrCod = aP0_parmWFUsrCod;
         objpwfin.AV33forceCheck = aP1_forceCheck;
         objpwfin.AV34isNominated = false ;
         objpwfin.context.SetSubmitInitialConfig(context);
         objpwfin.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfin);
         // Read from this instance, not from the queued one, so it does not carry the background
         // result.
         aP2_isNominated=this.AV34isNominated;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The code is trimmed before every comparison and cache key, so a padded and an unpadded
         // code share one cache entry.
         AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod);
         // The administrator code bypasses the caches and checks and is never logged as false.
         if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
         {
            AV34isNominated = true;
         }
         else
         {
            AV39cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_IS_NOMINATED");
            if ( AV39cacheIsNominated.Contains(AV26WFUsrCod) )
            {
               // Only the exact cached text "Y" gives true; any other cached value counts as
               // false.
               AV34isNominated = (bool)(((StringUtil.StrCmp(AV39cacheIsNominated.Get(AV26WFUsrCod), "Y")==0) ? true : false));
            }
            else
            {
               AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK");
               if ( AV52cacheLastNominatedCheckOK.Contains(AV26WFUsrCod) )
               {
                  // The cached text is parsed with the same date_fmt format that S131 writes it
                  // with, so a change to one side must be matched on the other.
                  AV49lastCheckOK = context.localUtil.CToD( AV52cacheLastNominatedCheckOK.Get(AV26WFUsrCod), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                  // Reset so that only S111 or the grace rule below can make the result true.
                  AV34isNominated = false;
                  AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK");
                  // While a GXFLOW_LAST_NOMINATED_CHECK entry exists for the user, S111 is skipped
                  // and the answer comes from the grace rule alone.
                  if ( ! AV51cacheLastNominatedCheck.Contains(AV26WFUsrCod) )
                  {
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  if ( ! ( AV34isNominated ) )
                  {
                     // Grace period: the user stays nominated while today is strictly before the
                     // last OK date plus 15 days. With a last OK on day D, days D to D+14 give
                     // true and day D+15 gives false.
                     if ( DateTimeUtil.ResetTime( Gx_date) < DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV49lastCheckOK, 15)) )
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
                  // No successful check is on record, so S111 alone decides the result.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Every non-administrator cache miss reaches this line and stores the result. A
               // later call made before the expiration from setting 1180 then answers from the
               // cache without running S111.
               AV39cacheIsNominated.Set(AV26WFUsrCod, (AV34isNominated ? "Y" : "N"), (int)(new pwfgetsettingnumeric(context).executeUdp(  1180)));
            }
         }
         if ( ! ( AV34isNominated ) )
         {
            // Only false results are logged, under GXFLOW.LICENSE_MANAGER.
            new SdtLog(context).debug( AV57Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV26WFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER");
         }
         cleanup();
      }

      /// <summary>
      /// Asks for the stored authorized product; a nonzero value is used directly, while zero leads
      /// to probing product numbers.
      /// </summary>
      protected void S111( )
      {
         /* 'ADD ENTRY TO PROTECTION CACHE' Routine */
         returnInSub = false;
         GXt_int1 = AV36product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV36product = GXt_int1;
         if ( 0 != AV36product )
         {
            /* Execute user subroutine: 'ADD IN PROTECTION BUBBLE' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // Product 121 is tried first, and 122 only if AV34isNominated is still false after
            // S121 runs.
            AV36product = 121;
            /* Execute user subroutine: 'ADD IN PROTECTION BUBBLE' */
            S121 ();
            if (returnInSub) return;
            if ( ! AV34isNominated )
            {
               AV36product = 122;
               /* Execute user subroutine: 'ADD IN PROTECTION BUBBLE' */
               S121 ();
               if (returnInSub) return;
            }
            // Storing the product that succeeded lets later runs take the nonzero branch and skip
            // the probing.
            if ( AV34isNominated )
            {
               new pwfsetlicenseauthorizedproduct(context ).execute(  AV36product) ;
            }
         }
         /* Execute user subroutine: 'ADD LAST ISNOMINATED CHECK TIMESTAMP' */
         S131 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Records today's date as the time of the last check and, when the user is nominated, also
      /// as the last OK date; both use the language's date_fmt with "/" as separator.
      /// </summary>
      protected void S131( )
      {
         /* 'ADD LAST ISNOMINATED CHECK TIMESTAMP' Routine */
         returnInSub = false;
         AV51cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK");
         // Written on every check, and this entry is what makes executePrivate skip S111 while it
         // stays cached.
         AV51cacheLastNominatedCheck.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"), 1440);
         if ( AV34isNominated )
         {
            AV52cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK");
            // The OK entry gets an expiration of 21600, fifteen times the 1440 used for the check
            // entry, so it outlasts the check entry and keeps the grace rule available.
            AV52cacheLastNominatedCheckOK.Set(AV26WFUsrCod, context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"), 21600);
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets defaults, including Gx_date as today's date, which the grace rule and S131 read.
      /// </summary>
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
         AV57Pgmname = "PWFIN";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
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
      /// <summary>
      /// The three cache handles are fetched again by name with CacheAPI.GetCache before use,
      /// replacing the objects built in initialize.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV39cacheIsNominated ;
      private GeneXus.Utils.CacheAPI AV52cacheLastNominatedCheckOK ;
      private GeneXus.Utils.CacheAPI AV51cacheLastNominatedCheck ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
