/*
 * Builds a range filter expression for an attribute from the first two entries of a parameter
 * collection. If the collection holds at least two items, the result has the form "<att> >=
 * &<first name> and <att> <= &<second name>"; otherwise the result is empty. The call flow matches
 * the other procedures: execute and executeUdp run inline, executeSubmit queues a separate
 * instance on the thread pool, and executePrivate ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getintervalfilterstructure : GXProcedure
   {
      public getintervalfilterstructure( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup does not
      /// close the caller's connections.
      /// </summary>
      public getintervalfilterstructure( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_AttName ,
                           IGxCollection aP1_Parameters ,
                           out string aP2_FilterStructure )
      {
         this.AV8AttName = aP0_AttName;
         this.AV13Parameters = aP1_Parameters;
         this.AV9FilterStructure = "" ;
         initialize();
         executePrivate();
         aP2_FilterStructure=this.AV9FilterStructure;
      }

      public string executeUdp( string aP0_AttName ,
                                IGxCollection aP1_Parameters )
      {
         this.AV8AttName = aP0_AttName;
         this.AV13Parameters = aP1_Parameters;
         this.AV9FilterStructure = "" ;
         initialize();
         executePrivate();
         aP2_FilterStructure=this.AV9FilterStructure;
         return AV9FilterStructure ;
      }

      public void executeSubmit( string aP0_AttName ,
                                 IGxCollection aP1_Parameters ,
                                 out string aP2_FilterStructure )
      {
         getintervalfilterstructure objgetintervalfilterstructure;
         objgetintervalfilterstructure = new getintervalfilterstructure();
         objgetintervalfilterstructure.AV8AttName = aP0_AttName;
         objgetintervalfilterstructure.AV13Parameters = aP1_Parameters;
         objgetintervalfilterstructure.AV9FilterStructure = "" ;
         objgetintervalfilterstructure.context.SetSubmitInitialConfig(context);
         objgetintervalfilterstructure.initialize();
         // The separate instance runs on a pool thread, and this call returns without waiting for
         // it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetintervalfilterstructure);
         aP2_FilterStructure=this.AV9FilterStructure;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log, then rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getintervalfilterstructure)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Items are read at positions 1 and 2, and any items after the second are ignored. Each
         // item is cast to SdtGXqueryParameter, so the collection must hold that type. For
         // example, AttName "Price" with parameters named "From" and "To" gives "Price >= &From
         // and Price <= &To".
         if ( AV13Parameters.Count >= 2 )
         {
            AV9FilterStructure = AV8AttName + " >= &" + ((SdtGXqueryParameter)AV13Parameters.Item(1)).gxTpr_Name + " and " + AV8AttName + " <= &" + ((SdtGXqueryParameter)AV13Parameters.Item(2)).gxTpr_Name;
         }
         else
         {
            // Zero or one parameter cannot describe an interval, so the filter is returned empty.
            AV9FilterStructure = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes that context's connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

      private string AV9FilterStructure ;
      private string AV8AttName ;
      private string aP2_FilterStructure ;
      /// <summary>
      /// The attribute declares SdtGXqueryParameter as the collection's element type, which matches
      /// the casts in executePrivate.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV13Parameters ;
   }

}
