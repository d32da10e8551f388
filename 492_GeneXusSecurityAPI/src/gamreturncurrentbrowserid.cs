/*
 * Reads the browser type reported by the GeneXus context and hands it back as a short, either
 * through an out parameter or as a return value. Instances built without a context create their
 * own and close its connections on cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamreturncurrentbrowserid : GXProcedure
   {
      public gamreturncurrentbrowserid( )
      {
         // A standalone instance owns this new context, which is why IsMain is true and cleanup
         // closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamreturncurrentbrowserid( IGxContext context )
      {
         // Shares the caller's context; IsMain false leaves its connections open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void execute( out short aP0_GAMBrowserId )
      {
         this.AV8GAMBrowserId = 0 ;
         initialize();
         ExecuteImpl();
         // ExecuteImpl reaches ExecutePrivate, which stores the browser type in AV8GAMBrowserId
         // before it is copied out here.
         aP0_GAMBrowserId=this.AV8GAMBrowserId;
      }

      public short executeUdp( )
      {
         // The field only satisfies the out parameter; the result is read from AV8GAMBrowserId.
         execute(out aP0_GAMBrowserId);
         return AV8GAMBrowserId ;
      }

      public void executeSubmit( out short aP0_GAMBrowserId )
      {
         this.AV8GAMBrowserId = 0 ;
         SubmitImpl();
         aP0_GAMBrowserId=this.AV8GAMBrowserId;
      }

      protected override void ExecutePrivate( )
      {
         // The browser type is narrowed to short by this cast.
         AV8GAMBrowserId = (short)(context.GetBrowserType( ));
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
      }

      private short AV8GAMBrowserId;
      private short aP0_GAMBrowserId ;
   }

}
