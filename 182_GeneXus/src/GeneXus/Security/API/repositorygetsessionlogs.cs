/*
 * Returns the session log entries that match a filter by passing the filter to
 * repositorygetsessionlogsorderby with order value 0. The session-log and error collections that
 * procedure produces go straight back to the caller. Both collections are created before the call
 * and initialize creates them again, so each run starts empty; the callee's out parameters then
 * replace them. executeUdp makes the same call but gives the errors as its return value. cleanup
 * closes cursors, and closes connections only when this procedure built its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositorygetsessionlogs : GXProcedure {
      public repositorygetsessionlogs()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public repositorygetsessionlogs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                           out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10SessionLogFilter = aP0_SessionLogFilter;
         this.AV9SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_SessionLogs=this.AV9SessionLogs;
         aP2_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Errors come back as the return value and logs through the out parameter. The errors out
      /// argument goes into a private field before the return.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                                       out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs )
      {
         execute(aP0_SessionLogFilter, out aP1_SessionLogs, out aP2_Errors);
         return AV8Errors ;
      }

      public void executeSubmit( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                 out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10SessionLogFilter = aP0_SessionLogFilter;
         this.AV9SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_SessionLogs=this.AV9SessionLogs;
         aP2_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The filter is passed unchanged with order argument 0, and the callee's outputs
         // overwrite both collections.
         new repositorygetsessionlogsorderby(context ).execute(  AV10SessionLogFilter,  0, out  AV9SessionLogs, out  AV8Errors) ;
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
         /* GeneXus formulas. */
         AV9SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private SdtSessionLogFilterSDT AV10SessionLogFilter ;
      private GXBaseCollection<SdtSessionLogSDT> AV9SessionLogs ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
