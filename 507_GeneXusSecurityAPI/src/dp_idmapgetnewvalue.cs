/*
 * Looks up the replacement value for one original ID in a list of original/new value pairs.
 * execute stores the inputs in fields and calls initialize, then ExecuteImpl runs ExecutePrivate,
 * which scans the list from position 1 and copies the new value of the first pair whose original
 * matches. If no pair matches, or the list is empty, the result stays 0. The result reaches the
 * caller only through the field that is copied into the out parameter after the run.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Linq;
   using GeneXus.Utils;

   public class dp_idmapgetnewvalue : GXProcedure
   {
      public dp_idmapgetnewvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public dp_idmapgetnewvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
                           long aP1_OriginalValue ,
                           out long aP2_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV11OriginalValue = aP1_OriginalValue;
         // Zero is what comes back when nothing matches, and resetting it here keeps a value from
         // an earlier run on the same instance from leaking out.
         this.AV10NewValue = 0 ;
         initialize();
         ExecuteImpl();
         aP2_NewValue=this.AV10NewValue;
      }

      public long executeUdp( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
                              long aP1_OriginalValue )
      {
         // The out target is a throwaway field. The caller receives the same value through the
         // return.
         execute(aP0_DP_IdMap, aP1_OriginalValue, out aP2_NewValue);
         return AV10NewValue ;
      }

      public void executeSubmit( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
                                 long aP1_OriginalValue ,
                                 out long aP2_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV11OriginalValue = aP1_OriginalValue;
         this.AV10NewValue = 0 ;
         SubmitImpl();
         aP2_NewValue=this.AV10NewValue;
      }

      protected override void ExecutePrivate( )
      {
         // The collection is indexed from 1, so the loop runs while the index is at most Count.
         // Example: with pairs 5→17 and 8→23 and OriginalValue 8, the first item fails the test,
         // the second matches, and NewValue becomes 23.
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV8DP_IdMap.Count )
         {
            AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV12GXV1));
            if ( AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue )
            {
               AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
               // The scan stops at the first match, so when originals are duplicated the earliest
               // pair wins.
               if (true) break;
            }
            AV12GXV1 = (int)(AV12GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance built with the no-argument constructor created its own context, so
         // only that instance closes the connections. A context passed in by a caller is left
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9DP_IdMap_Map = new SdtDP_IdMap_Map(context);
      }

      private int AV12GXV1 ;
      private long AV11OriginalValue ;
      private long AV10NewValue ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV8DP_IdMap ;
      private SdtDP_IdMap_Map AV9DP_IdMap_Map ;
      private long aP2_NewValue ;
   }

}
