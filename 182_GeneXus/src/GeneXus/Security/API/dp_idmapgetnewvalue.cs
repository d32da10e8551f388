/*
 * Looks up the replacement for one original numeric id in a list of original/new id pairs and
 * returns that replacement, or 0 when no pair matches. Each entry point stores its arguments in
 * fields first. The direct path then calls initialize and ExecutePrivate, which scans the pairs in
 * order, stops at the first match and calls cleanup. The result is then copied back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class dp_idmapgetnewvalue : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes this context's connections.
      /// </summary>
      public dp_idmapgetnewvalue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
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
         // 0 is the answer the caller gets when no pair has this original value, including when
         // the list is empty.
         this.AV10NewValue = 0 ;
         initialize();
         ExecutePrivate();
         aP2_NewValue=this.AV10NewValue;
      }

      public long executeUdp( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
                              long aP1_OriginalValue )
      {
         // The out value lands in the aP2_NewValue field only to satisfy the signature; the method
         // returns AV10NewValue, which holds the same value.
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
         // The collection is indexed from 1, so the loop reads Item(1) through Item(Count).
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV8DP_IdMap.Count )
         {
            AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV12GXV1));
            // The first match wins: with pairs (5,50) and (5,70), looking up 5 gives 50 and the
            // second pair is never read.
            if ( AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue )
            {
               AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
               if (true) break;
            }
            AV12GXV1 = (int)(AV12GXV1+1);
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
