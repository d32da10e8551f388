/*
 * Looks up a replacement value in a list of original/new value pairs. ExecutePrivate walks the
 * collection from position 1 through Count and compares each entry's Originalvalue with the
 * requested value. It copies the first match's Newvalue into the output, and if nothing matches
 * the output stays empty. execute returns that value through an out parameter, and executeUdp
 * returns it directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class dp_guidmapgetnewvalue : GXProcedure
   {
      public dp_guidmapgetnewvalue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Setting IsMain here makes cleanup close the context's connections, because this
         // instance owns the context it just created.
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public dp_guidmapgetnewvalue( IGxContext context )
      {
         this.context = context;
         // A context passed in by the caller is left open, because with IsMain false cleanup skips
         // CloseConnections.
         IsMain = false ;
      }

      public void execute( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
                           string aP1_OriginalValue ,
                           out string aP2_NewValue )
      {
         this.AV8DP_GuidMap = aP0_DP_GuidMap;
         this.AV11OriginalValue = aP1_OriginalValue;
         this.AV10NewValue = "" ;
         initialize();
         ExecutePrivate();
         aP2_NewValue=this.AV10NewValue;
      }

      public string executeUdp( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
                                string aP1_OriginalValue )
      {
         execute(aP0_DP_GuidMap, aP1_OriginalValue, out aP2_NewValue);
         return AV10NewValue ;
      }

      public void executeSubmit( GXBaseCollection<SdtDP_GuidMap_Map> aP0_DP_GuidMap ,
                                 string aP1_OriginalValue ,
                                 out string aP2_NewValue )
      {
         this.AV8DP_GuidMap = aP0_DP_GuidMap;
         this.AV11OriginalValue = aP1_OriginalValue;
         this.AV10NewValue = "" ;
         SubmitImpl();
         aP2_NewValue=this.AV10NewValue;
      }

      protected override void ExecutePrivate( )
      {
         // Collection positions are 1-based, so the loop runs from 1 to Count inclusive. An empty
         // collection skips the loop, and the output keeps the empty value set in initialize.
         AV12GXV1 = 1;
         // The collection must not be null, because Count is read on every pass.
         while ( AV12GXV1 <= AV8DP_GuidMap.Count )
         {
            AV9DP_GuidMap_Map = ((SdtDP_GuidMap_Map)AV8DP_GuidMap.Item(AV12GXV1));
            if ( StringUtil.StrCmp(AV9DP_GuidMap_Map.gxTpr_Originalvalue, AV11OriginalValue) == 0 )
            {
               AV10NewValue = AV9DP_GuidMap_Map.gxTpr_Newvalue;
               // Stopping at the first hit means the earliest entry wins when original values
               // repeat. For example, pairs (A→X) and (A→Y) asked for A yield X.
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
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10NewValue = "";
         AV9DP_GuidMap_Map = new SdtDP_GuidMap_Map(context);
      }

      private int AV12GXV1 ;
      private string AV11OriginalValue ;
      private string AV10NewValue ;
      private GXBaseCollection<SdtDP_GuidMap_Map> AV8DP_GuidMap ;
      private string aP2_NewValue ;
      private SdtDP_GuidMap_Map AV9DP_GuidMap_Map ;
   }

}
