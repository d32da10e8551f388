/*
 * Looks up the GUID of the default GAM repository and reports whether the lookup could run.
 * ExecutePrivate first obtains a repository connection; if that call reports any errors it stops,
 * leaving the GUID empty and isOK false. Otherwise it reads the general settings and copies their
 * DefaultRepository value when it is not blank. When the cached repository has tracing enabled,
 * start and end markers and the results are written as status messages.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
    public class gamgetdefaultrepository : GXProcedure
    {
        /// <summary>
        /// Stand-alone entry: builds its own context and loads data stores, and sets IsMain so that
        /// cleanup closes the connections this instance opened.
        /// </summary>
        public gamgetdefaultrepository()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Embedded entry: shares the caller's context and leaves IsMain false, so cleanup does not
        /// close the caller's connections.
        /// </summary>
        public gamgetdefaultrepository( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// Outputs are reset before initialize and ExecutePrivate run, so an early return still
        /// yields an empty GUID and false.
        /// </summary>
        public void execute( out string aP0_RepositoryGUID ,
                             out bool aP1_isOK )
        {
            this.AV19RepositoryGUID = "" ;
            this.AV14isOK = false ;
            initialize();
            ExecutePrivate();
            aP0_RepositoryGUID=this.AV19RepositoryGUID;
            aP1_isOK=this.AV14isOK;
        }

        /// <summary>
        /// Same as execute, but isOK becomes the return value instead of an out parameter.
        /// </summary>
        public bool executeUdp( out string aP0_RepositoryGUID )
        {
            execute(out aP0_RepositoryGUID, out aP1_isOK);
            return AV14isOK ;
        }

        /// <summary>
        /// Runs the procedure through SubmitImpl rather than calling ExecutePrivate directly;
        /// outputs are copied back the same way as in execute.
        /// </summary>
        public void executeSubmit( out string aP0_RepositoryGUID ,
                                   out bool aP1_isOK )
        {
            this.AV19RepositoryGUID = "" ;
            this.AV14isOK = false ;
            SubmitImpl();
            aP0_RepositoryGUID=this.AV19RepositoryGUID;
            aP1_isOK=this.AV14isOK;
        }

        protected override void ExecutePrivate( )
        {
            AV14isOK = false;
            new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
            // The errors collection is not passed back to callers of this class, so a failed
            // connection shows up only as isOK false with an empty GUID.
            if ( AV13Errors.Count > 0 )
            {
               cleanup();
               return;
            }
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-==+++GAMGetDefaultRepository ====== START ---");
            }
            // isOK means the lookup ran, not that a default exists: a DefaultRepository of "   "
            // trims to empty, the GUID stays "" and isOK is still true.
            AV14isOK = true;
            new GeneXus.Security.API.gamgetgamgeneralsetting(context ).execute( out  AV21GAMGeneralSettingSDT) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV21GAMGeneralSettingSDT.gxTpr_Defaultrepository), "") != 0 )
            {
               AV19RepositoryGUID = AV21GAMGeneralSettingSDT.gxTpr_Defaultrepository;
            }
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&RepositoryGUID:"+AV19RepositoryGUID);
               context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV14isOK));
               context.StatusMessage( "GAMTrace-==++-GAMGetDefaultRepository ====== END !!!");
            }
            cleanup();
         }

        /// <summary>
        /// Shared exit path for both the early return and the normal end of ExecutePrivate.
        /// </summary>
        public override void cleanup( )
        {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Creates fresh, empty holders before each run so that no values carry over from an
        /// earlier call.
        /// </summary>
        public override void initialize( )
        {
            AV19RepositoryGUID = "";
            AV9CacheRepository = new SdtCacheRepository(context);
            AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV21GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
        }

        private string AV19RepositoryGUID ;
        private bool AV14isOK ;
        private SdtCacheRepository AV9CacheRepository ;
        private SdtCacheConnectionCli AV8CacheConnectionCli ;
        private GXBaseCollection<SdtErrorSDT> AV13Errors ;
        private SdtGAMGeneralSettingSDT AV21GAMGeneralSettingSDT ;
        private string aP0_RepositoryGUID ;
        private bool aP1_isOK ;
    }
}
