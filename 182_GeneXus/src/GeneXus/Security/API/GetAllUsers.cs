/*
 * Lists users by handing a user filter to getallusersorderby with an ordering argument of 0 and
 * returning the users and errors it fills. Callers pick execute, executeUdp or executeSubmit. Each
 * copies the filter into a field, sets up empty result collections, runs the work, then copies the
 * fields back into the ref and out arguments. An instance built without a context owns its context
 * and closes its connections in cleanup, while one given a caller's context leaves them open.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class getallusers : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, so IsMain is true and cleanup will close its
      /// connections.
      /// </summary>
      public getallusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller may still use.
      /// </summary>
      public getallusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtUserFilterSDT aP0_UserFilter ,
                           out GXBaseCollection<SdtUserSDT> aP1_Users ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14UserFilter = aP0_UserFilter;
         this.AV11Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the two collections just created with new empty ones before
         // ExecutePrivate fills them.
         initialize();
         ExecutePrivate();
         aP0_UserFilter=this.AV14UserFilter;
         aP1_Users=this.AV11Users;
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtUserFilterSDT aP0_UserFilter ,
                                                       out GXBaseCollection<SdtUserSDT> aP1_Users )
      {
         // The errors out argument lands in the aP2_Errors field, and the same collection is
         // returned through AV16Errors.
         execute(ref aP0_UserFilter, out aP1_Users, out aP2_Errors);
         return AV16Errors ;
      }

      public void executeSubmit( ref SdtUserFilterSDT aP0_UserFilter ,
                                 out GXBaseCollection<SdtUserSDT> aP1_Users ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14UserFilter = aP0_UserFilter;
         this.AV11Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_UserFilter=this.AV14UserFilter;
         aP1_Users=this.AV11Users;
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Passes 0 as the ordering argument; the filter goes by ref, so any change the callee
         // makes to it reaches the caller through execute.
         new getallusersorderby(context ).execute( ref  AV14UserFilter, 0, out  AV11Users, out  AV16Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors close on every run, but connections close only when this instance created its
         // own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security");
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private SdtUserFilterSDT AV14UserFilter ;
      private SdtUserFilterSDT aP0_UserFilter ;
      private GXBaseCollection<SdtUserSDT> AV11Users ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtUserSDT> aP1_Users ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
