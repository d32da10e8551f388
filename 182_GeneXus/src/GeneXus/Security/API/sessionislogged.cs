/*
 * Decides whether a session belongs to a signed-in, non-anonymous user of a repository, returning
 * true only when every check in one combined condition passes. The repository is only read, and
 * the session, though passed by reference, comes back as it went in.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class sessionislogged : GXProcedure
    {
        /// <summary>
        /// Standalone entry with its own context; IsMain true makes cleanup close its connections.
        /// </summary>
        public sessionislogged()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Nested entry sharing the caller's context, whose connections stay open.
        /// </summary>
        public sessionislogged(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtCacheRepository aP0_CacheRepository ,
                             ref SdtSessionSDT aP1_Session ,
                             out bool aP2_isLogged )
        {
            // isLogged is preset to false before the body runs, so any failed check leaves it
            // false.
            this.AV10CacheRepository = aP0_CacheRepository;
            this.AV9Session = aP1_Session;
            this.AV8isLogged = false ;
            initialize();
            ExecutePrivate();
            aP1_Session=this.AV9Session;
            aP2_isLogged=this.AV8isLogged;
         }

         public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtSessionSDT aP1_Session )
         {
            execute(aP0_CacheRepository, ref aP1_Session, out aP2_isLogged);
            return AV8isLogged ;
         }

         public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                    ref SdtSessionSDT aP1_Session ,
                                    out bool aP2_isLogged )
         {
            this.AV10CacheRepository = aP0_CacheRepository;
            this.AV9Session = aP1_Session;
            this.AV8isLogged = false ;
            SubmitImpl();
            aP1_Session=this.AV9Session;
            aP2_isLogged=this.AV8isLogged;
         }

         protected override void ExecutePrivate( )
         {
            // All must hold: the repository GUID and its anonymous-user GUID are non-blank, the
            // session user's GUID is non-blank and differs from the anonymous one, the token is
            // non-blank, and neither the session is anonymous nor the user auto-registered. A
            // session whose user GUID equals the repository's anonymous GUID is rejected even with
            // a token.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Anonymoususerguid)) && StringUtil.StrCmp(AV10CacheRepository.gxTpr_Anonymoususerguid, AV9Session.gxTpr_User.gxTpr_Guid) != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Session.gxTpr_Token)) && ! ( AV9Session.gxTpr_Isanonymous ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Session.gxTpr_User.gxTpr_Guid)) && ! ( AV9Session.gxTpr_User.gxTpr_Isautoregistereduser ) )
            {
               AV8isLogged = true;
            }
            cleanup();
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

         /// <summary>
         /// Nothing to reset; both outputs are set in execute before the body runs.
         /// </summary>
         public override void initialize( )
         {
         }

         private bool AV8isLogged ;
         private SdtCacheRepository AV10CacheRepository ;
         private SdtSessionSDT AV9Session ;
         private SdtSessionSDT aP1_Session ;
         private bool aP2_isLogged ;
   }

}
