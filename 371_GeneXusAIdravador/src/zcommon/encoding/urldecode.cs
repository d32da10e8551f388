/*
 * Wraps a single URL-decoding call as a callable procedure. A caller passes the encoded text to
 * execute or executeUdp, ExecutePrivate decodes it with GXUtil.UrlDecode into a field, and execute
 * copies that field back out. Built with the parameterless constructor, the procedure owns its
 * context and closes that context's connections in cleanup; built with a caller's context, it
 * leaves them open.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.encoding
{
   public class urldecode : GXProcedure
   {
      public urldecode( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public urldecode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_encoded ,
                           out string aP1_decoded )
      {
         this.AV9encoded = aP0_encoded;
         this.AV8decoded = "" ;
         initialize();
         ExecutePrivate();
         aP1_decoded=this.AV8decoded;
      }

      public string executeUdp( string aP0_encoded )
      {
         // The out argument lands in a spare field; the result is read from the field that
         // ExecutePrivate set.
         execute(aP0_encoded, out aP1_decoded);
         return AV8decoded ;
      }

      public void executeSubmit( string aP0_encoded ,
                                 out string aP1_decoded )
      {
         this.AV9encoded = aP0_encoded;
         this.AV8decoded = "" ;
         SubmitImpl();
         aP1_decoded=this.AV8decoded;
      }

      protected override void ExecutePrivate( )
      {
         AV8decoded = GXUtil.UrlDecode( AV9encoded);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* Local Variables */
         AV8decoded = "";
      }

      private string AV9encoded ;
      private string AV8decoded ;
      private string aP1_decoded ;
   }

}
