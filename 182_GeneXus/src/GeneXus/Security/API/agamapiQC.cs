/*
 * Runs agamapi's execute inside a serviced component that declines transactions, recording any
 * exception in the event log before passing it on.
 */
using GeneXus;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   [Transaction( TransactionOption.NotSupported )]
   public class agamapiQC : ServicedComponent, IagamapiQC
   {
      public void execute( )
      {
         try
         {
            new agamapi().execute();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U10 - Trunk", ex);
            // Bare throw keeps the original stack trace for callers.
            throw;
         }
      }
   }

}
