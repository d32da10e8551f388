/*
 * Exposes a procedure that selects a connection by name, handing the work to
 * setconnectioninternal. execute stores the name, resets isOK to false and creates an empty error
 * collection. ExecutePrivate then calls setconnectioninternal with true as its first argument and
 * the stored name, and cleanup runs after it. The results come back through the out parameters.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class setconnection : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and loads its own context, and IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public setconnection( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close the caller's connections.
      /// </summary>
      public setconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ConName ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV17isOK = false ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize creates a fresh error collection, replacing the one built on the line above.
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConName ,
                                                       out bool aP1_isOK )
      {
         // Returns the error collection and passes isOK back through its out parameter; the errors
         // out value is kept only in a field.
         execute(aP0_ConName, out aP1_isOK, out aP2_Errors);
         return AV16Errors ;
      }

      public void executeSubmit( string aP0_ConName ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV17isOK = false ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV17isOK;
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         // isOK and the errors are overwritten by whatever setconnectioninternal writes to them.
         new setconnectioninternal(context ).execute( true,  AV12ConName, out  AV17isOK, out  AV16Errors) ;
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
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      }

      private string AV12ConName ;
      private bool AV17isOK ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      /// <summary>
      /// Holds the out values that executeUdp does not hand back directly.
      /// </summary>
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
