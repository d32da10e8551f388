/*
 * Decides whether an application permission is granted by default for a given repository,
 * application and permission name, and caches the answer. execute and executeUdp copy the
 * arguments into fields, call initialize to build the cache and cursor objects, and then run
 * executePrivate. executeSubmit does the same on a new instance that it queues to the thread pool.
 * executePrivate first looks up a key in a named cache. On a miss it queries the base
 * application's permission and then the application's own, with the latter overwriting the former,
 * and stores the found result as JSON.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.Security.API
{
    /// <summary>
    /// Inputs, the result and each fetched column are held in fields, so every call goes through
    /// initialize, which resets them, before executePrivate reads them.
    /// </summary>
    public class gamgetdefaultapppermissionvalue : GXProcedure
    {
        private int A1RepId;
        private long A131AppId;
        private string AV14ApplicationPermissionName;
        private string AV10CacheName;
        private string GXt_char1;
        private string AV9CacheKey;
        private string AV13String;
        private string scmdbuf;
        private string A599AppPrmName;
        private string A877AppPrmDefType;
        private string A596AppPrmGUID;
        private string A875AppPrmPgmName;
        private string A896AppPrmPgmPar;
        private string A880AppPrmTokenTypeGUID;
        private bool AV16isOK;
        private bool AV18SaveOK;
        private bool n875AppPrmPgmName;
        private bool n896AppPrmPgmPar;
        private bool n880AppPrmTokenTypeGUID;
        private SdtGAMCache AV12GAMCache;
        private IGxDataStore dsGAM;
        private IGxDataStore dsDefault;
        private bool aP3_isOK;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// Single-element buffers that initialize binds to cursor 0; after each execute the loop
        /// reads element 0 of each array.
        /// </summary>
        private string[] P00DF2_A599AppPrmName;
        private long[] P00DF2_A131AppId;
        private int[] P00DF2_A1RepId;
        private string[] P00DF2_A877AppPrmDefType;
        private string[] P00DF2_A596AppPrmGUID;
        private string[] P00DF2_A875AppPrmPgmName;
        private bool[] P00DF2_n875AppPrmPgmName;
        private string[] P00DF2_A896AppPrmPgmPar;
        private bool[] P00DF2_n896AppPrmPgmPar;
        private string[] P00DF2_A880AppPrmTokenTypeGUID;
        private bool[] P00DF2_n880AppPrmTokenTypeGUID;
        /// <summary>
        /// Same layout for cursor 1, which reads the application's own permission row.
        /// </summary>
        private string[] P00DF3_A599AppPrmName;
        private long[] P00DF3_A131AppId;
        private int[] P00DF3_A1RepId;
        private string[] P00DF3_A877AppPrmDefType;
        private string[] P00DF3_A596AppPrmGUID;
        private string[] P00DF3_A875AppPrmPgmName;
        private bool[] P00DF3_n875AppPrmPgmName;
        private string[] P00DF3_A896AppPrmPgmPar;
        private bool[] P00DF3_n896AppPrmPgmPar;
        private string[] P00DF3_A880AppPrmTokenTypeGUID;
        private bool[] P00DF3_n880AppPrmTokenTypeGUID;
        private SdtCacheAppPrm AV15CacheAppPrm;
        private SdtCacheRepository AV11CacheRepository;
        private SdtApplicationSDT AV17Application;

        /// <summary>
        /// Standalone entry point: creates and loads its own context and data stores, and IsMain
        /// true makes cleanup close the connections afterwards.
        /// </summary>
        public gamgetdefaultapppermissionvalue()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Nested entry point: reuses the caller's context, so cleanup leaves that context's
        /// connections open.
        /// </summary>
        public gamgetdefaultapppermissionvalue(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// The incoming aP3_isOK value is only printed in the trace; executePrivate sets the result
        /// to false before it computes the real value, which is then copied back.
        /// </summary>
        public void execute(SdtCacheRepository aP0_CacheRepository, SdtApplicationSDT aP1_Application, string aP2_ApplicationPermissionName, ref bool aP3_isOK)
        {
            this.AV11CacheRepository = aP0_CacheRepository;
            this.AV17Application = aP1_Application;
            this.AV14ApplicationPermissionName = aP2_ApplicationPermissionName;
            this.AV16isOK = aP3_isOK;
            initialize();
            executePrivate();
            aP3_isOK = this.AV16isOK;
        }

        /// <summary>
        /// Runs the same steps as execute but returns the result instead of writing it to a ref
        /// argument.
        /// </summary>
        public bool executeUdp(SdtCacheRepository aP0_CacheRepository, SdtApplicationSDT aP1_Application, string aP2_ApplicationPermissionName)
        {
            this.AV11CacheRepository = aP0_CacheRepository;
            this.AV17Application = aP1_Application;
            this.AV14ApplicationPermissionName = aP2_ApplicationPermissionName;
            this.AV16isOK = aP3_isOK;
            initialize();
            executePrivate();
            aP3_isOK = this.AV16isOK;
            return AV16isOK;
        }

        public void executeSubmit(SdtCacheRepository aP0_CacheRepository, SdtApplicationSDT aP1_Application, string aP2_ApplicationPermissionName, ref bool aP3_isOK)
        {
            // A fresh instance gives the queued run its own fields and context, and
            // SetSubmitInitialConfig carries settings over from this context.
            gamgetdefaultapppermissionvalue objgamgetdefaultapppermissionvalue = new gamgetdefaultapppermissionvalue();
            objgamgetdefaultapppermissionvalue.AV11CacheRepository = aP0_CacheRepository;
            objgamgetdefaultapppermissionvalue.AV17Application = aP1_Application;
            objgamgetdefaultapppermissionvalue.AV14ApplicationPermissionName = aP2_ApplicationPermissionName;
            objgamgetdefaultapppermissionvalue.AV16isOK = aP3_isOK;
            objgamgetdefaultapppermissionvalue.context.SetSubmitInitialConfig(context);
            objgamgetdefaultapppermissionvalue.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamgetdefaultapppermissionvalue);
            // Runs right after queuing, so it copies this instance's field, which the queued run
            // on the other instance does not write.
            aP3_isOK = this.AV16isOK;
        }

        /// <summary>
        /// Thread-pool callback: writes any exception to the event log and then rethrows it.
        /// </summary>
        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((gamgetdefaultapppermissionvalue)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
                throw e;
            }
        }

        private void executePrivate()
        {
            /* GeneXus formulas. */
            if (AV11CacheRepository.gxTpr_Enabletracing > 0)
            {
                context.StatusMessage("GAMTrace-==+GAMGetDefaultAppPermissionValue ====== START ---");
                context.StatusMessage("GAMTrace-Parm1:" + ((GeneXus.Utils.GxUserType)AV11CacheRepository).ToJSonString(false));
                context.StatusMessage("GAMTrace-Parm2:" + ((GeneXus.Utils.GxUserType)AV17Application).ToJSonString(false));
                context.StatusMessage("GAMTrace-Parm3:" + StringUtil.Trim(AV14ApplicationPermissionName));
                context.StatusMessage("GAMTrace-Parm4:" + StringUtil.Trim(StringUtil.BoolToStr(AV16isOK)));
            }
            // This is the default result, and it stays false when neither the cache nor either
            // query supplies a value.
            AV16isOK = false;
            GXt_char1 = AV10CacheName;
            // Gets the cache name for the "AppPermissions" group from another procedure.
            new gamgetcachename(context ).execute(  "AppPermissions", out  GXt_char1) ;
            AV10CacheName = GXt_char1;
            // The key joins the repository id, the application id and the trimmed permission name.
            // Str pads the ids to widths 9 and 12, which is why they are trimmed. For example,
            // repository 3, application 42 and permission "view" give "RepId:3-AppId:42-Prm:view".
            AV9CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17Application.gxTpr_Id), 12, 0)) + "-Prm:" + StringUtil.Trim( AV14ApplicationPermissionName);
            if (AV11CacheRepository.gxTpr_Enabletracing > 0)
            {
                context.StatusMessage("GAMTrace-&CacheKey:" + StringUtil.Trim( AV9CacheKey));
            }
            AV13String = AV12GAMCache.getcache(AV10CacheName, AV9CacheKey);
            if (AV11CacheRepository.gxTpr_Enabletracing > 0)
            {
                context.StatusMessage("GAMTrace-&String:" + AV13String);
            }
            // Because of RTrim, a blank cache value counts as a miss. On a hit, the stored object
            // is rebuilt from JSON and its isOK flag becomes the result, with no database access.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13String)) )
            {
                AV15CacheAppPrm.FromJSonString(AV13String, null);
                AV16isOK = AV15CacheAppPrm.gxTpr_Isok;
            }
            else
            {
                // The miss path starts from an empty cache object, and AV18SaveOK becomes true
                // only if one of the two queries returns a row.
                AV15CacheAppPrm = new SdtCacheAppPrm(context);
                AV18SaveOK = false;
                // An application base of 0 skips the base-application lookup entirely.
                if ( ! (0==AV17Application.gxTpr_Applicationbase) )
                {
                    /* Using cursor P00DF2 */
                    pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV17Application.gxTpr_Applicationbase, AV14ApplicationPermissionName});
                    // At most one row is used because the body ends with break. Type "R" sets the
                    // result to false, "A" sets it to true, and any other type leaves the previous
                    // value.
                    while ( (pr_default.getStatus(0) != 101) )
                    {
                        A599AppPrmName = P00DF2_A599AppPrmName[0];
                        A131AppId = P00DF2_A131AppId[0];
                        A1RepId = P00DF2_A1RepId[0];
                        A877AppPrmDefType = P00DF2_A877AppPrmDefType[0];
                        A596AppPrmGUID = P00DF2_A596AppPrmGUID[0];
                        A875AppPrmPgmName = P00DF2_A875AppPrmPgmName[0];
                        n875AppPrmPgmName = P00DF2_n875AppPrmPgmName[0];
                        A896AppPrmPgmPar = P00DF2_A896AppPrmPgmPar[0];
                        n896AppPrmPgmPar = P00DF2_n896AppPrmPgmPar[0];
                        A880AppPrmTokenTypeGUID = P00DF2_A880AppPrmTokenTypeGUID[0];
                        n880AppPrmTokenTypeGUID = P00DF2_n880AppPrmTokenTypeGUID[0];
                        AV18SaveOK = true;
                        if ( StringUtil.StrCmp(A877AppPrmDefType, "R") == 0 )
                        {
                            AV16isOK = false;
                        }
                        else if ( StringUtil.StrCmp(A877AppPrmDefType, "A") == 0 )
                        {
                            AV16isOK = true;
                        }
                        // Copies the row's values into the cache object together with the result
                        // as it stands at this point.
                        AV15CacheAppPrm.gxTpr_Appprmguid = A596AppPrmGUID;
                        AV15CacheAppPrm.gxTpr_Appprmpgmname = A875AppPrmPgmName;
                        AV15CacheAppPrm.gxTpr_Appprmpgmpar = A896AppPrmPgmPar;
                        AV15CacheAppPrm.gxTpr_Appprmdeftype = A877AppPrmDefType;
                        AV15CacheAppPrm.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
                        AV15CacheAppPrm.gxTpr_Isok = AV16isOK;
                        break;
                    }
                    pr_default.close(0);
                }
                /* Using cursor P00DF3 */
                pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id, AV17Application.gxTpr_Id, AV14ApplicationPermissionName});
                // The application's own row is read after the base row, so when both exist, its
                // values and type overwrite the base ones. If its type is neither "R" nor "A", the
                // result stays as the base row left it. Example: base "A" with own "R" ends false,
                // and base "A" with no own row ends true.
                while ( (pr_default.getStatus(1) != 101) )
                {
                    A599AppPrmName = P00DF3_A599AppPrmName[0];
                    A131AppId = P00DF3_A131AppId[0];
                    A1RepId = P00DF3_A1RepId[0];
                    A877AppPrmDefType = P00DF3_A877AppPrmDefType[0];
                    A596AppPrmGUID = P00DF3_A596AppPrmGUID[0];
                    A875AppPrmPgmName = P00DF3_A875AppPrmPgmName[0];
                    n875AppPrmPgmName = P00DF3_n875AppPrmPgmName[0];
                    A896AppPrmPgmPar = P00DF3_A896AppPrmPgmPar[0];
                    n896AppPrmPgmPar = P00DF3_n896AppPrmPgmPar[0];
                    A880AppPrmTokenTypeGUID = P00DF3_A880AppPrmTokenTypeGUID[0];
                    n880AppPrmTokenTypeGUID = P00DF3_n880AppPrmTokenTypeGUID[0];
                    AV18SaveOK = true;
                    if ( StringUtil.StrCmp(A877AppPrmDefType, "R") == 0 )
                    {
                        AV16isOK = false;
                    }
                    else if ( StringUtil.StrCmp(A877AppPrmDefType, "A") == 0 )
                    {
                        AV16isOK = true;
                    }
                    AV15CacheAppPrm.gxTpr_Appprmguid = A596AppPrmGUID;
                    AV15CacheAppPrm.gxTpr_Appprmpgmname = A875AppPrmPgmName;
                    AV15CacheAppPrm.gxTpr_Appprmpgmpar = A896AppPrmPgmPar;
                    AV15CacheAppPrm.gxTpr_Appprmdeftype = A877AppPrmDefType;
                    AV15CacheAppPrm.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
                    AV15CacheAppPrm.gxTpr_Isok = AV16isOK;
                    break;
                }
                pr_default.close(1);
                // Only permissions that were found get cached; when neither query returns a row,
                // nothing is stored and the next call queries again.
                if ( AV18SaveOK )
                {
                    // This serialized form is what later cache hits parse on the hit path above.
                    AV13String = AV15CacheAppPrm.ToJSonString(false);
                    AV12GAMCache.addcache(AV10CacheName, AV9CacheKey, AV13String);
                    AV12GAMCache.addcache(AV10CacheName, AV9CacheKey, AV13String);
                    if (AV11CacheRepository.gxTpr_Enabletracing > 0)
                    {
                        context.StatusMessage("GAMTrace-CacheSuccessfullySaved");
                    }
                }
            }
            if (AV11CacheRepository.gxTpr_Enabletracing > 0)
            {
                context.StatusMessage("GAMTrace-&String:" + AV13String);
                context.StatusMessage("GAMTrace-&isOK:" + StringUtil.BoolToStr(AV16isOK));
                context.StatusMessage("GAMTrace-==-GAMGetDefaultAppPermissionValue ====== END !!!");
            }
            // cleanup runs on every path, including cache hits.
            cleanup();
        }

        /// <summary>
        /// Closes connections only for a standalone instance, then exits through the base class.
        /// </summary>
        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Resets every working field and creates fresh cache, cache-object and cursor-provider
        /// instances. executePrivate depends on the provider and cache made here, so this must run
        /// first.
        /// </summary>
        public override void initialize()
        {
            AV10CacheName = "";
            GXt_char1 = "";
            AV9CacheKey = "";
            AV13String = "";
            AV12GAMCache = new SdtGAMCache(context);
            AV15CacheAppPrm = new SdtCacheAppPrm(context);
            scmdbuf = "";
            P00DF2_A599AppPrmName = new string[] {""} ;
            P00DF2_A131AppId = new long[1] ;
            P00DF2_A1RepId = new int[1] ;
            P00DF2_A877AppPrmDefType = new string[] {""} ;
            P00DF2_A596AppPrmGUID = new string[] {""} ;
            P00DF2_A875AppPrmPgmName = new string[] {""} ;
            P00DF2_n875AppPrmPgmName = new bool[] {false} ;
            P00DF2_A896AppPrmPgmPar = new string[] {""} ;
            P00DF2_n896AppPrmPgmPar = new bool[] {false} ;
            P00DF2_A880AppPrmTokenTypeGUID = new string[] {""} ;
            P00DF2_n880AppPrmTokenTypeGUID = new bool[] {false} ;
            A599AppPrmName = "";
            A877AppPrmDefType = "";
            A596AppPrmGUID = "";
            A875AppPrmPgmName = "";
            A896AppPrmPgmPar = "";
            A880AppPrmTokenTypeGUID = "";
            P00DF3_A599AppPrmName = new string[] {""} ;
            P00DF3_A131AppId = new long[1] ;
            P00DF3_A1RepId = new int[1] ;
            P00DF3_A877AppPrmDefType = new string[] {""} ;
            P00DF3_A596AppPrmGUID = new string[] {""} ;
            P00DF3_A875AppPrmPgmName = new string[] {""} ;
            P00DF3_n875AppPrmPgmName = new bool[] {false} ;
            P00DF3_A896AppPrmPgmPar = new string[] {""} ;
            P00DF3_n896AppPrmPgmPar = new bool[] {false} ;
            P00DF3_A880AppPrmTokenTypeGUID = new string[] {""} ;
            P00DF3_n880AppPrmTokenTypeGUID = new bool[] {false} ;
            // Buffer groups are passed in cursor order: the first group receives cursor 0's row
            // and the second receives cursor 1's. Within a group, each array's position decides
            // which fetched column it receives.
            pr_default = new DataStoreProvider(context, new gamgetdefaultapppermissionvalue__default(),
                new Object[][] {
                    new Object[] {
                    P00DF2_A599AppPrmName, P00DF2_A131AppId, P00DF2_A1RepId, P00DF2_A877AppPrmDefType, P00DF2_A596AppPrmGUID, P00DF2_A875AppPrmPgmName, P00DF2_n875AppPrmPgmName, P00DF2_A896AppPrmPgmPar, P00DF2_n896AppPrmPgmPar, P00DF2_A880AppPrmTokenTypeGUID,
                    P00DF2_n880AppPrmTokenTypeGUID
                    }
                    , new Object[] {
                    P00DF3_A599AppPrmName, P00DF3_A131AppId, P00DF3_A1RepId, P00DF3_A877AppPrmDefType, P00DF3_A596AppPrmGUID, P00DF3_A875AppPrmPgmName, P00DF3_n875AppPrmPgmName, P00DF3_A896AppPrmPgmPar, P00DF3_n896AppPrmPgmPar, P00DF3_A880AppPrmTokenTypeGUID,
                    P00DF3_n880AppPrmTokenTypeGUID
                    }
                }
            );
            /* Execute user event Initialize */
            context.Gx_err = 0;
        }
    }

}
