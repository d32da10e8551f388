/*
 * Gathers the repository, session and roles used to build a dynamic menu. After resolving the
 * repository connection, it reads the session stored in the web session. If that session has no
 * token, it resolves the connection again and asks the session API for a session in CHECK mode,
 * falling back to an empty session on errors. Roles are returned only for a session with a token
 * that is not anonymous, or that is anonymous but belongs to an auto-registered user. In that case
 * an empty repository Guid is also filled in from the session token.
 */
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class getrepositoryandsessionfordynamicmenu : GXProcedure
   {
      public getrepositoryandsessionfordynamicmenu( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getrepositoryandsessionfordynamicmenu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All four outputs start as new empty objects, so Roles stays empty unless the session
      /// qualifies at the final check.
      /// </summary>
      public void execute( out SdtCacheRepository aP0_CacheRepository ,
                           out SdtSessionSDT aP1_Session ,
                           out GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = new SdtCacheRepository(context) ;
         this.AV16Session = new SdtSessionSDT(context) ;
         this.AV14Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the four objects created above with new ones before ExecutePrivate
         // runs.
         initialize();
         ExecutePrivate();
         aP0_CacheRepository=this.AV8CacheRepository;
         aP1_Session=this.AV16Session;
         aP2_Roles=this.AV14Roles;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtSessionSDT aP1_Session ,
                                                       out GXBaseCollection<SdtSessionRoleSDT> aP2_Roles )
      {
         execute(out aP0_CacheRepository, out aP1_Session, out aP2_Roles, out aP3_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( out SdtCacheRepository aP0_CacheRepository ,
                                 out SdtSessionSDT aP1_Session ,
                                 out GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = new SdtCacheRepository(context) ;
         this.AV16Session = new SdtSessionSDT(context) ;
         this.AV14Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_CacheRepository=this.AV8CacheRepository;
         aP1_Session=this.AV16Session;
         aP2_Roles=this.AV14Roles;
         aP3_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV15isOK = false;
         // If the connection cannot be resolved, the run returns at once with an empty session and
         // empty roles.
         new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV9CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_SdtSessionSDT1 = AV16Session;
         // The web-session value is read into a temporary and then copied into AV16Session.
         new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
         AV16Session = GXt_SdtSessionSDT1;
         // RTrim makes a token made only of spaces count as empty, which sends control to the API
         // session read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_Token)) )
         {
            // This second lookup starts from the repository returned by the first one and again
            // stops the run on errors.
            new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV9CacheConnectionCli, out  AV10Errors) ;
            if ( AV10Errors.Count > 0 )
            {
               cleanup();
               return  ;
            }
            AV13SessionPar.gxTpr_Mode = "CHECK";
            AV13SessionPar.gxTpr_Type = 1;
            // The API read asks for mode CHECK with type 1.
            new gamsessionapiread(context ).execute( AV8CacheRepository, AV13SessionPar, out  AV16Session, out  AV10Errors) ;
            if ( AV10Errors.Count > 0 )
            {
               // Resetting to an empty session makes the token test below fail, so no roles are
               // returned, while the read's errors stay in AV10Errors for the caller.
               AV16Session = new SdtSessionSDT(context);
            }
         }
         // Empty token leads to no roles; a token with a non-anonymous session leads to roles; a
         // token with an anonymous session leads to roles only when the user is auto-registered.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_Token)) || ( AV16Session.gxTpr_Isanonymous && ! AV16Session.gxTpr_User.gxTpr_Isautoregistereduser ) ) )
         {
            // The output refers to the session's own roles collection rather than a separate list.
            AV14Roles = AV16Session.gxTpr_Roles;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) )
            {
               // The repository is filled from the session token only when the connection step
               // left its Guid empty or blank.
               new gamgiventokengetrepositorycache(context ).execute( AV16Session.gxTpr_Token, ref  AV8CacheRepository) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then calls
      /// ExitApp.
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

      public override void initialize( )
      {
         AV8CacheRepository = new SdtCacheRepository(context);
         AV16Session = new SdtSessionSDT(context);
         AV14Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
         AV13SessionPar = new SdtAPISessionParSDT(context);
      }

      private bool AV15isOK ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV16Session ;
      private GXBaseCollection<SdtSessionRoleSDT> AV14Roles ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
      private SdtAPISessionParSDT AV13SessionPar ;
      private SdtCacheRepository aP0_CacheRepository ;
      private SdtSessionSDT aP1_Session ;
      private GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
