/*
 * Deletes every role of one application in the security repository and reports through a single
 * boolean whether that deletion was carried out. Each entry point copies the application id into a
 * field and runs ExecutePrivate. ExecutePrivate first obtains the cached repository connection,
 * then calls gamdeleteallapproles with the repository id, and finally runs cleanup. An application
 * id of zero is rejected with error code 39 instead.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationdeleteallroles : GXProcedure
   {
      public applicationdeleteallroles( )
      {
         // Standalone use builds its own context and sets IsMain, so cleanup also closes the
         // connections this object opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public applicationdeleteallroles( IGxContext context )
      {
         // Nested use shares the caller's context, and cleanup then leaves its connections open.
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

      /// <summary>
      /// Returns isOk directly; the field aP1_isOk only absorbs the out value.
      /// </summary>
      public bool executeUdp( long aP0_ApplicationId )
      {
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
         new  gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         // Any error while obtaining the connection ends the run with isOk still false, as set by
         // execute.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         AV13isOk = false;
         if ( 0L != AV8ApplicationId )
         {
            new  gamdeleteallapproles(context ).execute(  AV10CacheRepository.gxTpr_Id,  AV8ApplicationId) ;
            // isOk becomes true once the delete call returns; that call's outcome is not inspected
            // here.
            AV13isOk = true;
         }
         else
         {
            // The error is kept only in the local collection, so the caller sees nothing but isOk
            // false.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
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

      private long AV8ApplicationId ;
      private bool AV13isOk ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
      private bool aP1_isOk ;
   }

}
