using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// Deletes all metadata rows (CAConMd) of one content item, picked by its id, language and
   /// version together. Written for this build from its callers (pcacondlt, pcaunlockcon, which call
   /// it between pcaconkwdlt and pcaconblobdlt with the same key), after pcaconkwdlt; no part holds it.
   /// </summary>
   public class pcaconmddlt : GXProcedure
   {
      public pcaconmddlt( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      public pcaconmddlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         this.AV8CAConIdKey = aP0_CAConIdKey;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         AV9CAConId = AV8CAConIdKey.gxTpr_Caconid;
         AV10CAConLng = AV8CAConIdKey.gxTpr_Caconlng;
         AV11CAConVers = AV8CAConIdKey.gxTpr_Caconvers;
         pr_default.execute(0, new Object[] {AV9CAConId, AV10CAConLng, AV11CAConVers});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("CAConMd") ;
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
         AV10CAConLng = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pcaconmddlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private int AV11CAConVers ;
      private long AV9CAConId ;
      private string AV10CAConLng ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCAConIdKeySDT AV8CAConIdKey ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null;
   }
}
