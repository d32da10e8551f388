/*
 * Keeps short-lived login state records in the gam.LoginTmp table. Each record is keyed by the
 * first 60 characters of a SHA-256 hash of the client's token state. execute copies the mode,
 * repository and parameter object into fields, resets working state in initialize, runs
 * ExecutePrivate, and copies the repository, parameter object and error list back out.
 * ExecutePrivate picks a branch by mode: "set" stores the parameter object as JSON, "get" and
 * "gem" load it back and check it, "gup" rewrites the stored JSON with Endlogout set to 1, and
 * "rem" deletes the record. All SQL lives in the nested helper class, whose cursor index is the
 * first argument given to pr_default.execute, and cleanup commits and closes at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
namespace GeneXus.Security.API {
    /// <summary>
    /// Holds one call's inputs, outputs, working values and cursor buffers in instance fields, so
    /// each call overwrites the values left by the previous one.
    /// </summary>
    public class gamstateclientapi : GXProcedure {
        /// <summary>
        /// Standalone construction: builds its own context, loads the data stores and sets IsMain,
        /// so cleanup also closes the connections this object opened.
        /// </summary>
        public gamstateclientapi() {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            this.context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context, so IsMain stays false and cleanup commits but leaves the
        /// connections open for the caller.
        /// </summary>
        public gamstateclientapi(IGxContext context) {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Inputs are copied into fields before initialize, which resets only working fields and
        /// the error list; then ExecutePrivate runs and the ref arguments receive whatever objects
        /// it left in the fields.
        /// </summary>
        public void execute(string aP0_WSMode, ref SdtCacheRepository aP1_CacheRepository, ref SdtAPIStateClientParSDT aP2_APIStateClientPar, out GXBaseCollection<SdtErrorSDT> aP3_Errors) {
            this.AV12WSMode = aP0_WSMode;
            this.AV16CacheRepository = aP1_CacheRepository;
            this.AV34APIStateClientPar = aP2_APIStateClientPar;
            this.AV13Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            // Copied back because ExecutePrivate can replace the repository object through
            // gamloadrepositorycache and overwrites the parameter object from stored JSON.
            aP1_CacheRepository=this.AV16CacheRepository;
            aP2_APIStateClientPar=this.AV34APIStateClientPar;
            aP3_Errors=this.AV13Errors;
        }

        /// <summary>
        /// Returns the error list instead of using an out argument; the out target is the
        /// aP3_Errors field, and the value returned is the same AV13Errors collection.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp(string aP0_WSMode, ref SdtCacheRepository aP1_CacheRepository, ref SdtAPIStateClientParSDT aP2_APIStateClientPar) {
            execute(aP0_WSMode, ref aP1_CacheRepository, ref aP2_APIStateClientPar, out aP3_Errors);
            return AV13Errors ;
        }

        /// <summary>
        /// Same argument handling as execute, but the run is handed to SubmitImpl instead of
        /// calling initialize and ExecutePrivate here.
        /// </summary>
        public void executeSubmit(string aP0_WSMode, ref SdtCacheRepository aP1_CacheRepository, ref SdtAPIStateClientParSDT aP2_APIStateClientPar, out GXBaseCollection<SdtErrorSDT> aP3_Errors) {
            this.AV12WSMode = aP0_WSMode;
            this.AV16CacheRepository = aP1_CacheRepository;
            this.AV34APIStateClientPar = aP2_APIStateClientPar;
            this.AV13Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_CacheRepository=this.AV16CacheRepository;
            aP2_APIStateClientPar=this.AV34APIStateClientPar;
            aP3_Errors=this.AV13Errors;
        }

        /// <summary>
        /// An empty or all-blank token state skips every mode, so the call returns an empty error
        /// list and an unchanged parameter object. A mode that matches none of the literal strings
        /// below does nothing except the tracing.
        /// </summary>
        protected override void ExecutePrivate() {
            // Tracing needs both the repository's Enabletracing above zero and debug logging
            // enabled; the same test guards every log write below.
            if ( AV16CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
            {
               AV35GAMDictionary = new SdtGAMDictionary(context);
               AV35GAMDictionary.set("Parm1", this.AV12WSMode);
               AV35GAMDictionary.set("Parm2", AV16CacheRepository.gxTpr_Guid);
               AV35GAMDictionary.set("Parm3", AV34APIStateClientPar.gxTpr_Gamtokenstate);
               new SdtLog(context).write("Start_Method", "$genexus.security.api." + AV36Pgmname, 5, AV35GAMDictionary.tojsonstring());
            }
            // Now is read once, so the stored timestamp, the hourly housekeeping check and the
            // expiry check all compare against the same instant.
            AV22Now = DateTimeUtil.Now( context);
            if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV34APIStateClientPar.gxTpr_Gamtokenstate), "") == 0 ) )
            {
               // The table key is derived, not the raw token: the state is hashed, then characters
               // 1 to 60 are kept, which fits the NChar(60) key parameter. Every mode derives the
               // key the same way, so a set and a later get with the same token state address the
               // same row.
               AV32LoginTmpTokenState = new SdtGamUtilsEO(context).sha256(AV34APIStateClientPar.gxTpr_Gamtokenstate);
               AV32LoginTmpTokenState = StringUtil.Substring( AV32LoginTmpTokenState, 1, 60);
               if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
               {
                  // Namespace and authentication type name are stored lowercased and trimmed, e.g.
                  // " MyNS " becomes "myns", so the JSON written below carries normalized values.
                  AV34APIStateClientPar.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV34APIStateClientPar.gxTpr_Namespace));
                  AV34APIStateClientPar.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV34APIStateClientPar.gxTpr_Authenticationtypename));
                  if ( AV13Errors.Count == 0 )
                  {
                     // Insert values: the hashed key, the creation time later used for the expiry
                     // check, and the whole parameter object serialized as JSON into a
                     // 4000-character varchar.
                     A1113LoginTmpTokenState = AV32LoginTmpTokenState;
                     A1120LoginTmpDateTime = AV22Now;
                     A1121LoginTmpData = AV34APIStateClientPar.ToJSonString(false, true);
                     /* Using cursor P003Q2 */
                     pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
                     pr_default.close(0);
                     pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                     // Status 1 from the insert is handled as a duplicate key. The existing row
                     // with the same key is read under UPDLOCK and deleted, a log line is written
                     // and error 532 is added. Neither the new state nor the old row is left in
                     // the table.
                     if ( (pr_default.getStatus(0) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        /* Using cursor P003Q3 */
                        pr_default.execute(1, new Object[] {AV32LoginTmpTokenState});
                        // The loop handles at most one row, because the break ends it after the
                        // first match.
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A1113LoginTmpTokenState = P003Q3_A1113LoginTmpTokenState[0];
                           /* Using cursor P003Q4 */
                           pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
                           pr_default.close(2);
                           pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                           // The log entry carries the hashed key, not the raw token state.
                           new gamgenerategenerallog(context ).execute(  AV36Pgmname, "Trying-to-Create-the-State-and-It-is-Duplicated:" + StringUtil.Trim( AV32LoginTmpTokenState)) ;
                           AV17Error = new SdtErrorSDT(context);
                           // Each error entry holds a numeric code and the description looked up
                           // for that code in the GAM error messages domain.
                           AV17Error.gxTpr_Code = 532;
                           AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
                           AV13Errors.Add(AV17Error, 0);
                           /* Exiting from a For First loop. */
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
                  // Hourly housekeeping: the time of the last run is kept in the repository cache
                  // under the key LastRunDemon in the com.genexus.gam.general area. It is read
                  // back as text and converted to a datetime.
                  AV28GAMCacheKey = "LastRunDemon";
                  GXt_char1 = AV29GAMCacheValue;
                  new gamgetcache(context ).execute( AV16CacheRepository, "com.genexus.gam.general", AV31GAMCacheAdditionalName, ref  AV28GAMCacheKey, out  AV27Cache, out  GXt_char1) ;
                  AV29GAMCacheValue = GXt_char1;
                  AV19LastRunDemon = context.localUtil.CToT( AV29GAMCacheValue, 6);
                  // Example: with the last run stored as 10:00:00, a call at 11:00:01 is more than
                  // 3600 seconds later. The cache is updated to now before gamlogintmpdemon is
                  // submitted, so a later set that reads the new value within the hour skips it.
                  if ( AV22Now > DateTimeUtil.TAdd( AV19LastRunDemon, 3600) )
                  {
                     // The text format written here is read back by the CToT call above; the
                     // 12/24-hour flag follows the language's time_fmt property.
                     AV29GAMCacheValue = context.localUtil.TToC( AV22Now, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " ");
                     new gamsetcache(context ).execute( AV16CacheRepository, ref  AV27Cache, AV28GAMCacheKey, AV29GAMCacheValue) ;
                     if ( AV16CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
                     {
                        AV35GAMDictionary = new SdtGAMDictionary(context);
                        AV35GAMDictionary.set("GAMCacheValue", AV29GAMCacheValue);
                        new SdtLog(context).write("After-GAMSetCache", "$genexus.security.api." + AV36Pgmname, 5, AV35GAMDictionary.tojsonstring());
                     }
                     // Reached only on the set path, and only once the hour has passed; the
                     // procedure is invoked through executeSubmit rather than execute.
                     new gamlogintmpdemon(context ).executeSubmit( ) ;
                  }
               }
               else if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 || StringUtil.StrCmp(AV12WSMode, "get") == 0 )
               {
                  // gem and get share this read; AV38GXLvl57 becomes 1 only when a row is fetched.
                  AV38GXLvl57 = 0;
                  /* Using cursor P003Q5 */
                  pr_default.execute(3, new Object[] {AV32LoginTmpTokenState});
                  // Reads the row without locking (NOLOCK), and only the first match is used.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1113LoginTmpTokenState = P003Q5_A1113LoginTmpTokenState[0];
                     A1120LoginTmpDateTime = P003Q5_A1120LoginTmpDateTime[0];
                     A1121LoginTmpData = P003Q5_A1121LoginTmpData[0];
                     AV38GXLvl57 = 1;
                     AV21LoginTmpDateTime = A1120LoginTmpDateTime;
                     AV20LoginTmpData = A1121LoginTmpData;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  // A missing row gives error 530 and skips every later check, including the
                  // delete in gem mode.
                  if ( AV38GXLvl57 == 0 )
                  {
                     // Logged with the hashed key, not the raw token state.
                     new gamgenerategenerallog(context ).execute( AV36Pgmname, "Trying-to-Search-for-the-State-and-It-was-not-found:" + AV32LoginTmpTokenState) ;
                     AV17Error = new SdtErrorSDT(context);
                     AV17Error.gxTpr_Code = 530;
                     AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
                     AV13Errors.Add(AV17Error, 0);
                  }
                  if ( AV13Errors.Count == 0 )
                  {
                     // The incoming token state is saved before the stored JSON overwrites the
                     // parameter object. It is then compared with the token state inside that
                     // JSON, and a mismatch yields error 534 instead of the repository and expiry
                     // checks.
                     AV33RecibedState = AV34APIStateClientPar.gxTpr_Gamtokenstate;
                     AV34APIStateClientPar.FromJSonString(AV20LoginTmpData, null);
                     if ( StringUtil.StrCmp(AV33RecibedState, AV34APIStateClientPar.gxTpr_Gamtokenstate) == 0 )
                     {
                        // The repository is reloaded only when the stored GUID differs and the
                        // current repository has no timeout. The out arguments replace both the
                        // repository object and the error list, so errors from the reload become
                        // this call's errors.
                        if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, AV34APIStateClientPar.gxTpr_Repositoryguid) != 0 ) && (0==AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp) )
                        {
                           new gamloadrepositorycache(context ).execute(  AV34APIStateClientPar.gxTpr_Repositoryguid, true, out  AV16CacheRepository, out  AV13Errors) ;
                        }
                        // A stored Endlogout of 1, which the gup mode writes, turns a get into
                        // gem, so the row is deleted below.
                        if ( AV34APIStateClientPar.gxTpr_Endlogout == 1 )
                        {
                           AV12WSMode = "gem";
                        }
                        // A zero timeout defaults to 15. The value is multiplied by 60 before
                        // TAdd, which adds seconds, so it counts minutes.
                        if ( 0==AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp )
                        {
                           AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
                        }
                        // Example: a row stored at 10:00:00 with timeout 15 expires at 10:15:00,
                        // so a call at 10:15:01 adds error 531. The parameter object still comes
                        // back filled from the stored data.
                        if ( AV22Now > DateTimeUtil.TAdd( AV21LoginTmpDateTime, 60*(AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp)) )
                        {
                           AV17Error = new SdtErrorSDT(context);
                           AV17Error.gxTpr_Code = 531;
                           AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
                           AV13Errors.Add(AV17Error, 0);
                        }
                     }
                     else
                     {
                        new gamgenerategenerallog(context ).execute( AV36Pgmname, "Trying-to-Create-the-State-and-It-is-Altered:" + AV32LoginTmpTokenState) ;
                        AV17Error = new SdtErrorSDT(context);
                        AV17Error.gxTpr_Code = 534;
                        AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
                        AV13Errors.Add(AV17Error, 0);
                     }
                     // The delete runs whenever the not-found check passed, even if 531 or 534 was
                     // added above, so a gem call removes the state once it has been found.
                     if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 )
                     {
                        if ( AV16CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
                        {
                           AV35GAMDictionary = new SdtGAMDictionary(context);
                           AV35GAMDictionary.set("APIStateClientPar.GAMTokenState", AV34APIStateClientPar.gxTpr_Gamtokenstate);
                           new SdtLog(context).write("Delete-State-WSMode-GetRemove", "$genexus.security.api." + AV36Pgmname, 5, AV35GAMDictionary.tojsonstring());
                        }
                        /* Using cursor P003Q6 */
                        pr_default.execute(4, new Object[] {AV32LoginTmpTokenState});
                        pr_default.close(4);
                        pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV12WSMode, "gup") == 0 )
               {
                  // gup reads the row the same way as get; AV40GXLvl118 is its found flag.
                  AV40GXLvl118 = 0;
                  /* Using cursor P003Q7 */
                  pr_default.execute(5, new Object[] {AV32LoginTmpTokenState});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A1113LoginTmpTokenState = P003Q7_A1113LoginTmpTokenState[0];
                     A1120LoginTmpDateTime = P003Q7_A1120LoginTmpDateTime[0];
                     A1121LoginTmpData = P003Q7_A1121LoginTmpData[0];
                     AV40GXLvl118 = 1;
                     AV21LoginTmpDateTime = A1120LoginTmpDateTime;
                     AV20LoginTmpData = A1121LoginTmpData;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(5);
                  // A missing row gives error 530, and no update is made.
                  if ( AV40GXLvl118 == 0 )
                  {
                     new gamgenerategenerallog(context ).execute( AV36Pgmname, "Trying-to-Search-for-the-State-and-It-was-not-found:" + AV32LoginTmpTokenState) ;
                     AV17Error = new SdtErrorSDT(context);
                     AV17Error.gxTpr_Code = 530;
                     AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
                     AV13Errors.Add(AV17Error, 0);
                  }
                  if ( AV13Errors.Count == 0 )
                  {
                     // The stored JSON is loaded, Endlogout is set to 1 and the JSON is written
                     // back under the same key. The timestamp column is not updated, so the expiry
                     // window still counts from creation.
                     AV34APIStateClientPar.FromJSonString(AV20LoginTmpData, null);
                     AV34APIStateClientPar.gxTpr_Endlogout = 1;
                     A1121LoginTmpData = AV34APIStateClientPar.ToJSonString(false, true);
                     /* Using cursor P003Q8 */
                     pr_default.execute(6, new Object[] {A1121LoginTmpData, AV32LoginTmpTokenState});
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                  }
               }
               else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
               {
                  // rem deletes by key without reading first, and this code adds no error when no
                  // row matches.
                  if ( AV16CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
                  {
                     AV35GAMDictionary = new SdtGAMDictionary(context);
                     AV35GAMDictionary.set("APIStateClientPar", AV34APIStateClientPar.gxTpr_Gamtokenstate);
                     new SdtLog(context).write("Delete-State-WSMode-Remove", "$genexus.security.api." + AV36Pgmname, 5, AV35GAMDictionary.tojsonstring());
                  }
                  /* Using cursor P003Q9 */
                  pr_default.execute(7, new Object[] {AV32LoginTmpTokenState});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
               }
            }
            // The end trace includes the whole parameter object and the error list, which in get
            // modes hold the deserialized stored state.
            if ( AV16CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
            {
               AV35GAMDictionary = new SdtGAMDictionary(context);
               AV35GAMDictionary.set("APIStateClientPar", AV34APIStateClientPar);
               AV35GAMDictionary.set("Errors", AV13Errors);
               new SdtLog(context).write("End_Method", "$genexus.security.api." + AV36Pgmname, 5, AV35GAMDictionary.tojsonstring());
            }
            // cleanup is called here at the end of ExecutePrivate, so execute callers do not call
            // it themselves.
            cleanup();
         }

         public override void cleanup( )
         {
            // Commits the insert, update and delete work of this run before the cursors are
            // closed.
            context.CommitDataStores("gamstateclientapi", pr_default);
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         /// <summary>
         /// Resets working fields and the error list. AV12WSMode, AV16CacheRepository and
         /// AV34APIStateClientPar are left untouched, which is why execute may assign them first.
         /// </summary>
         public override void initialize( )
         {
            AV13Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
            AV35GAMDictionary = new SdtGAMDictionary(context);
            AV36Pgmname = "";
            AV22Now = (DateTime)(DateTime.MinValue);
            AV32LoginTmpTokenState = "";
            A1113LoginTmpTokenState = "";
            A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
            A1121LoginTmpData = "";
            Gx_emsg = "";
            P003Q3_A1113LoginTmpTokenState = new string[] {""} ;
            AV17Error = new SdtErrorSDT(context);
            AV28GAMCacheKey = "";
            AV29GAMCacheValue = "";
            GXt_char1 = "";
            AV31GAMCacheAdditionalName = "";
            AV27Cache = new GeneXus.Utils.CacheAPI();
            AV19LastRunDemon = (DateTime)(DateTime.MinValue);
            P003Q5_A1113LoginTmpTokenState = new string[] {""} ;
            P003Q5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
            P003Q5_A1121LoginTmpData = new string[] {""} ;
            AV21LoginTmpDateTime = (DateTime)(DateTime.MinValue);
            AV20LoginTmpData = "";
            AV33RecibedState = "";
            P003Q7_A1113LoginTmpTokenState = new string[] {""} ;
            P003Q7_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
            P003Q7_A1121LoginTmpData = new string[] {""} ;
            // Buffer arrays are listed by cursor index 0 to 7. Only the select cursors 1, 3 and 5
            // get arrays, and getResults fills slot 0 of each, which the loops above read.
            pr_default = new DataStoreProvider(context, new gamstateclientapi__default(),
               new Object[][] {
                   new Object[] {
                  },
                  new Object[] {
                  P003Q3_A1113LoginTmpTokenState
                  }
                  , new Object[] {
                  },
                  new Object[] {
                  P003Q5_A1113LoginTmpTokenState, P003Q5_A1120LoginTmpDateTime, P003Q5_A1121LoginTmpData
                  }
                  , new Object[] {
                  },
                  new Object[] {
                  P003Q7_A1113LoginTmpTokenState, P003Q7_A1120LoginTmpDateTime, P003Q7_A1121LoginTmpData
                  }
                  , new Object[] {
                  },
                  new Object[] {
                  },
                  new Object[] {
                  }
               }
            );
            // Program name used in trace titles and in general log entries.
            AV36Pgmname = "GAMStateClientAPI";
            /* GeneXus formulas. */
            AV36Pgmname = "GAMStateClientAPI";
         }

         /// <summary>
         /// Found flags for the get/gem read and the gup read; each stays 0 until a row is fetched.
         /// </summary>
         private short AV38GXLvl57 ;
         private short AV40GXLvl118 ;
         private int GX_INS192 ;
         private string AV12WSMode ;
         private string AV36Pgmname ;
         /// <summary>
         /// Hashed 60-character key shared by every cursor call in a run.
         /// </summary>
         private string AV32LoginTmpTokenState ;
         private string A1113LoginTmpTokenState ;
         private string Gx_emsg ;
         private string AV28GAMCacheKey ;
         private string GXt_char1 ;
         /// <summary>
         /// Single timestamp taken at the start of ExecutePrivate.
         /// </summary>
         private DateTime AV22Now ;
         private DateTime A1120LoginTmpDateTime ;
         private DateTime AV19LastRunDemon ;
         /// <summary>
         /// Creation time of the row read in get, gem or gup mode, used for the expiry check.
         /// </summary>
         private DateTime AV21LoginTmpDateTime ;
         private string A1121LoginTmpData ;
         private string AV29GAMCacheValue ;
         private string AV31GAMCacheAdditionalName ;
         /// <summary>
         /// Stored JSON copied out of the cursor buffer before the loop breaks.
         /// </summary>
         private string AV20LoginTmpData ;
         /// <summary>
         /// Token state as the caller supplied it, kept for comparison after the stored JSON
         /// replaces it.
         /// </summary>
         private string AV33RecibedState ;
         private GeneXus.Utils.CacheAPI AV27Cache ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtCacheRepository AV16CacheRepository ;
         private SdtCacheRepository aP1_CacheRepository ;
         private SdtAPIStateClientParSDT AV34APIStateClientPar ;
         private SdtAPIStateClientParSDT aP2_APIStateClientPar ;
         /// <summary>
         /// Runs the cursors defined in gamstateclientapi__default, selected by index.
         /// </summary>
         private IDataStoreProvider pr_default ;
         private string[] P003Q3_A1113LoginTmpTokenState ;
         private GXBaseCollection<SdtErrorSDT> AV13Errors ;
         private SdtErrorSDT AV17Error ;
         private string[] P003Q5_A1113LoginTmpTokenState ;
         private DateTime[] P003Q5_A1120LoginTmpDateTime ;
         private string[] P003Q5_A1121LoginTmpData ;
         private string[] P003Q7_A1113LoginTmpTokenState ;
         private DateTime[] P003Q7_A1120LoginTmpDateTime ;
         private string[] P003Q7_A1121LoginTmpData ;
         private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
         private SdtGAMDictionary AV35GAMDictionary ;
         }

         /// <summary>
         /// Cursor definitions for the LoginTmp table. getCursors returns them in a fixed order, so
         /// an index passed to pr_default.execute always means the same statement.
         /// </summary>
         public class gamstateclientapi__default : DataStoreHelperBase, IDataStoreHelper
         {
            public ICursor[] getCursors( )
            {
               // Builds the shared definitions before the cursor objects are created from them.
               cursorDefinitions();
               return new Cursor[] {
               new UpdateCursor(def[0])
             ,new ForEachCursor(def[1])
             ,new UpdateCursor(def[2])
             ,new ForEachCursor(def[3])
             ,new UpdateCursor(def[4])
             ,new ForEachCursor(def[5])
             ,new UpdateCursor(def[6])
             ,new UpdateCursor(def[7])
           };
         }

         /// <summary>
         /// Static, so the definitions are shared by all instances and built only while def is
         /// still null.
         /// </summary>
         private static CursorDef[] def;
         private void cursorDefinitions( )
         {
            if ( def == null )
            {
               Object[] prmP003Q2;
                // Parameter order must match the placeholders in the matching SQL text; the key is
                // NChar(60) and the JSON is VarChar(4000).
                prmP003Q2 = new Object[] {
                new ParDef("@LoginTmpTokenState",GXType.NChar,60,0) ,
                new ParDef("@LoginTmpDateTime",GXType.DateTime,10,5) ,
                new ParDef("@LoginTmpData",GXType.VarChar,4000,0)
                };
                Object[] prmP003Q3;
                prmP003Q3 = new Object[] {
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q4;
                prmP003Q4 = new Object[] {
                new ParDef("@LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q5;
                prmP003Q5 = new Object[] {
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q6;
                prmP003Q6 = new Object[] {
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q7;
                prmP003Q7 = new Object[] {
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q8;
                prmP003Q8 = new Object[] {
                new ParDef("@LoginTmpData",GXType.VarChar,4000,0) ,
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                Object[] prmP003Q9;
                prmP003Q9 = new Object[] {
                new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
                };
                // The read that precedes the duplicate delete takes UPDLOCK. The get and gup reads
                // use NOLOCK and may see uncommitted rows. Result caching is off for the selects.
                def = new CursorDef[] {
                    new CursorDef("P003Q2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q2)
                   ,new CursorDef("P003Q3", "SELECT [LoginTmpTokenState] FROM gam.[LoginTmp] WITH (UPDLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3,1, GxCacheFrequency.OFF ,true,true )
                   ,new CursorDef("P003Q4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
                   ,new CursorDef("P003Q5", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,true )
                   ,new CursorDef("P003Q6", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
                   ,new CursorDef("P003Q7", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q7,1, GxCacheFrequency.OFF ,false,true )
                   ,new CursorDef("P003Q8", "UPDATE gam.[LoginTmp] SET [LoginTmpData]=@LoginTmpData  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q8)
                   ,new CursorDef("P003Q9", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q9)
                  };
            }
         }

         /// <summary>
         /// Copies one fetched row into the buffers registered in initialize, using 1-based column
         /// numbers. The token state is read as 60 characters; for indexes other than 1, 3 and 5
         /// nothing is copied.
         /// </summary>
         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 60);
                     return;
                  case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 60);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
                  case 5 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 60);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
            }
         }

         /// <summary>
         /// Names the data store these cursors run against.
         /// </summary>
         public override string getDataStoreName( )
         {
            return "GAM";
         }

      }

}
