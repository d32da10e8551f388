/*
 * Reports whether the current run is inside an HTTP context. ExecutePrivate sets
 * AV8IsWebApplication from GxContext.IsHttpContext and then calls cleanup, and each execute
 * variant copies that flag to its out parameter. The parameterless constructor builds and owns its
 * own context, while the other constructor shares the caller's, which decides what cleanup closes.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Mail;

namespace GeneXus.Security.API
{
   public class gamiswebapplication : GXProcedure
   {
      public gamiswebapplication( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamiswebapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_IsWebApplication )
      {
         this.AV8IsWebApplication = false ;
         initialize();
         ExecutePrivate();
         aP0_IsWebApplication=this.AV8IsWebApplication;
      }

      public bool executeUdp( )
      {
         execute( out aP0_IsWebApplication);
         return AV8IsWebApplication ;
      }

      public void executeSubmit( out bool aP0_IsWebApplication )
      {
         this.AV8IsWebApplication = false ;
         SubmitImpl();
         aP0_IsWebApplication=this.AV8IsWebApplication;
      }

      protected override void ExecutePrivate( )
      {
         AV8IsWebApplication = false;
         if ( GeneXus.Application.GxContext.IsHttpContext )
         {
            AV8IsWebApplication = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes its connections, so a context
         // shared by a caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private bool AV8IsWebApplication ;
      private bool aP0_IsWebApplication ;
   }

}
