/*
 * Looks up a remapped id in an in-memory list of mappings. Each entry pairs an original
 * application id and an original value with a new value, and the procedure returns the new value
 * of the first entry whose two originals both equal the given ones. The entry points copy the
 * arguments into fields, ExecutePrivate scans the list and stores the result in AV10NewValue, and
 * the caller reads it back through the out parameter or executeUdp's return value. No cursor is
 * opened; cleanup closes connections only when the instance created its own context.
 */
namespace GeneXus.Security.API
{
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class dp_idmapgetnewvalue2levels : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads the data stores, so IsMain
      /// is true and cleanup closes the connections this context opened.
      /// </summary>
      public dp_idmapgetnewvalue2levels( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside the caller's context, and IsMain false leaves the caller's connections open at
      /// cleanup.
      /// </summary>
      public dp_idmapgetnewvalue2levels( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                           long aP1_OriginalAppId ,
                           long aP2_OriginalValue ,
                           out long aP3_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV13OriginalAppId = aP1_OriginalAppId;
         this.AV11OriginalValue = aP2_OriginalValue;
         // Reset to 0 so that a lookup with no matching entry returns 0, not a value left from an
         // earlier call.
         this.AV10NewValue = 0 ;
         initialize();
         ExecuteImpl();
         aP3_NewValue=this.AV10NewValue;
      }

      public long executeUdp( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                              long aP1_OriginalAppId ,
                              long aP2_OriginalValue )
      {
         // The out value lands in the aP3_NewValue field, and the result is read from
         // AV10NewValue.
         execute(aP0_DP_IdMap, aP1_OriginalAppId, aP2_OriginalValue, out aP3_NewValue);
         return AV10NewValue ;
      }

      public void executeSubmit( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                                 long aP1_OriginalAppId ,
                                 long aP2_OriginalValue ,
                                 out long aP3_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV13OriginalAppId = aP1_OriginalAppId;
         this.AV11OriginalValue = aP2_OriginalValue;
         this.AV10NewValue = 0 ;
         SubmitImpl();
         aP3_NewValue=this.AV10NewValue;
      }

      protected override void ExecutePrivate( )
      {
         // The collection is indexed from 1, so the loop runs from 1 to Count, and an empty list
         // leaves the result at 0. Example: entries (5, 10 → 99) and (5, 11 → 100) looked up with
         // (5, 11) return 100.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8DP_IdMap.Count )
         {
            AV9DP_IdMap_Map = ((SdtDP_IdMap2Levels_Map)AV8DP_IdMap.Item(AV14GXV1));
            // Both the application id and the value must match. The loop stops at the first hit,
            // so any later entry with the same pair is ignored.
            if ( ( AV9DP_IdMap_Map.gxTpr_Originalappid == AV13OriginalAppId ) && ( AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue ) )
            {
               AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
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
         AV9DP_IdMap_Map = new SdtDP_IdMap2Levels_Map(context);
      }

      private int AV14GXV1 ;
      private long AV13OriginalAppId ;
      private long AV11OriginalValue ;
      private long AV10NewValue ;
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV8DP_IdMap ;
      private SdtDP_IdMap2Levels_Map AV9DP_IdMap_Map ;
      private long aP3_NewValue ;
   }

}
