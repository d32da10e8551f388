/*
 * Deletes every permission that one application holds in the current GAM repository and reports
 * success as a boolean. execute stores the application id, rebuilds the working objects through
 * initialize, then runs ExecutePrivate. ExecutePrivate fetches the cached repository connection
 * and stops early if that lookup reports errors. Otherwise it runs the bulk permission delete for
 * the repository id and application id, or records error 39 when the id is zero.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus;
using GeneXus.XMLSerialize;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationdeleteallpermissions : GXProcedure
   {
      long AV8ApplicationId ;
      bool AV13isOk ;
      SdtCacheRepository AV10CacheRepository ;
      SdtCacheConnectionCli AV9CacheConnectionCli ;
      GXBaseCollection<SdtErrorSDT> AV12Errors ;
      SdtErrorSDT AV11Error ;
      bool aP1_isOk ;

      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup closes
      /// the connections this procedure opened.
      /// </summary>
      public applicationdeleteallpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shared use: runs inside the caller's context with IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationdeleteallpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_ApplicationId ,
                           out bool aP1_isOk )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV13isOk = false ;
         initialize();
         ExecutePrivate();
         aP1_isOk=this.AV13isOk;
      }

      public bool executeUdp( long aP0_ApplicationId )
      {
         // The out value is written into the aP1_isOk field, and the value returned is that same
         // AV13isOk flag.
         execute(aP0_ApplicationId, out aP1_isOk);
         return AV13isOk ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 out bool aP1_isOk )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV13isOk = false ;
         SubmitImpl();
         aP1_isOk=this.AV13isOk;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         // A failed connection lookup skips the delete entirely and leaves isOk false.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV13isOk = false;
         // Zero counts as no application: 0 yields error 39 and isOk false, while 5 deletes
         // application 5's permissions and sets isOk true once the call returns.
         if ( ! (0==AV8ApplicationId) )
         {
            new GeneXus.Security.API.gamdeleteallapppermissions(context ).execute(  AV10CacheRepository.gxTpr_Id,  AV8ApplicationId);
            AV13isOk = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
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

      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
      }

   }

}
