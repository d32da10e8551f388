/*
 * Saves a list of system connection configurations one at a time, calling savesysconnectionconfig
 * for each item in collection order. The loop stops at the first item whose save fails. Later
 * items are not attempted, and earlier saves are not undone here. isOK and the error list hold
 * whatever the last call returned. An empty list yields isOK false with no errors.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Linq;
   using GeneXus.Utils;

   public class savesysconnectionconfigs : GXProcedure
   {
      public savesysconnectionconfigs( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public savesysconnectionconfigs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV11SysConnectionConfigSDTColl = aP0_SysConnectionConfigSDTColl;
         this.AV9isOK = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV8Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_SysConnectionConfigSDTColl, out aP1_isOK, out aP2_Errors);
         return AV8Errors ;
      }

      public void executeSubmit( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV11SysConnectionConfigSDTColl = aP0_SysConnectionConfigSDTColl;
         this.AV9isOK = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // isOK starts false, so an empty collection reports failure. Example: with zero items the
         // loop body never runs, and isOK stays false with an empty error list.
         AV9isOK = false;
         AV13GXV1 = 1;
         // Items are indexed from 1 to Count inclusive.
         while ( AV13GXV1 <= AV11SysConnectionConfigSDTColl.Count )
         {
            AV10SysConnectionConfigSDT = ((SdtSysConnectionConfigSDT)AV11SysConnectionConfigSDTColl.Item(AV13GXV1));
            // Each call overwrites both AV9isOK and AV8Errors, so errors are replaced rather than
            // merged. Example: with three items where the second fails, the result holds the
            // second item's errors and isOK false, and the third item is never saved.
            new savesysconnectionconfig(context ).execute(  AV10SysConnectionConfigSDT, out  AV9isOK, out  AV8Errors) ;
            if ( ! AV9isOK )
            {
               // The first failure ends the run, keeping that item's errors as the output.
               if (true) break;
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance built with the no-argument constructor closes connections. A context
         // supplied by a caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
      }

      private int AV13GXV1 ;
      private bool AV9isOK ;
      private GXBaseCollection<SdtSysConnectionConfigSDT> AV11SysConnectionConfigSDTColl ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtSysConnectionConfigSDT AV10SysConnectionConfigSDT ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
