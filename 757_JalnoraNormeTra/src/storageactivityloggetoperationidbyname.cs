/*
 * Resolves an activity log operation name to its numeric id by delegating to getoperationbyname,
 * wrapped in the usual constructors, entry points and cleanup. execute stores the name, runs
 * executePrivate and returns the id that was written.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   public class storageactivityloggetoperationidbyname : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public storageactivityloggetoperationidbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public storageactivityloggetoperationidbyname( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public void execute( string aP0_operation ,
                           out short aP1_operationid )
      {
         this.AV8operation = aP0_operation;
         // Starting at zero gives the output a defined value before the lookup writes it.
         this.AV9operationid = 0 ;
         initialize();
         executePrivate();
         aP1_operationid=this.AV9operationid;
      }

      public short executeUdp( string aP0_operation )
      {
         // Returns the same short that execute wrote to AV9operationid.
         execute(aP0_operation, out aP1_operationid);
         return AV9operationid ;
      }

      public void executeSubmit( string aP0_operation ,
                                 out short aP1_operationid )
      {
         storageactivityloggetoperationidbyname objstorageactivityloggetoperationidbyname;
         objstorageactivityloggetoperationidbyname = new storageactivityloggetoperationidbyname();
         objstorageactivityloggetoperationidbyname.AV8operation = aP0_operation;
         objstorageactivityloggetoperationidbyname.AV9operationid = 0 ;
         objstorageactivityloggetoperationidbyname.context.SetSubmitInitialConfig(context);
         objstorageactivityloggetoperationidbyname.initialize();
         // Runs a fresh instance with this context's submit settings; the value given back comes
         // from this instance's field.
         Submit( executePrivateCatch,objstorageactivityloggetoperationidbyname);
         aP1_operationid=this.AV9operationid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            storageactivityloggetoperationidbyname stateinfoInstance;
            stateinfoInstance = (storageactivityloggetoperationidbyname)stateInfo;
            stateinfoInstance.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown unchanged.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Passing the shared context makes the lookup use the same connections, and the id goes
         // straight into AV9operationid.
         new getoperationbyname(context ).execute(  AV8operation, out  AV9operationid) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Nothing needs preparing, because the only state is the input name and the output id.
      /// </summary>
      public override void initialize( )
      {
      }

      private short AV9operationid ;
      private string AV8operation ;
      private short aP1_operationid ;
   }

}
