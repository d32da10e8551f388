/*
 * Looks up a KB catalog entry for a metadata id. It loads the metadata through getmetadata and
 * builds a full path from the KB catalog directory for AppPath plus the metadata's Kbdir. Only
 * when existskbindirectory accepts that path does it scan the Kbcollection of AV8KBCatalog for an
 * entry whose Location equals the path, ignoring letter case. Found tells whether a match was
 * seen, and the KB output holds whatever AV9KB holds when the scan ends. executeUdp returns Found
 * and gives the KB as its out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getkbformetadata : GXProcedure
   {
      public getkbformetadata( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbformetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_AppPath ,
                           string aP1_MetaId ,
                           out SdtKB aP2_KB ,
                           out bool aP3_Found )
      {
         // Both inputs are stored before initialize, which leaves these fields untouched and
         // resets only the working variables.
         this.AV14AppPath = aP0_AppPath;
         this.AV11MetaId = aP1_MetaId;
         this.AV9KB = new SdtKB(context);
         this.AV13Found = false ;
         initialize();
         executePrivate();
         aP2_KB=this.AV9KB;
         aP3_Found=this.AV13Found;
      }

      public bool executeUdp( string aP0_AppPath ,
                              string aP1_MetaId ,
                              out SdtKB aP2_KB )
      {
         this.AV14AppPath = aP0_AppPath;
         this.AV11MetaId = aP1_MetaId;
         this.AV9KB = new SdtKB(context);
         this.AV13Found = false ;
         initialize();
         executePrivate();
         aP2_KB=this.AV9KB;
         aP3_Found=this.AV13Found;
         return AV13Found ;
      }

      public void executeSubmit( string aP0_AppPath ,
                                 string aP1_MetaId ,
                                 out SdtKB aP2_KB ,
                                 out bool aP3_Found )
      {
         getkbformetadata objgetkbformetadata;
         objgetkbformetadata = new getkbformetadata();
         objgetkbformetadata.AV14AppPath = aP0_AppPath;
         objgetkbformetadata.AV11MetaId = aP1_MetaId;
         objgetkbformetadata.AV9KB = new SdtKB(context);
         objgetkbformetadata.AV13Found = false ;
         objgetkbformetadata.context.SetSubmitInitialConfig(context);
         objgetkbformetadata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetkbformetadata);
         aP2_KB=this.AV9KB;
         // These outputs come from this instance, so they hold the new SdtKB and false, not the
         // queued instance's results.
         aP3_Found=this.AV13Found;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbformetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGXqueryMetadata1 = AV12Metadata;
         // The temporary carries getmetadata's out result into AV12Metadata.
         new getmetadata(context ).execute(  AV11MetaId, out  GXt_SdtGXqueryMetadata1) ;
         AV12Metadata = GXt_SdtGXqueryMetadata1;
         GXt_char2 = AV15KBCatalogDir;
         new getkbcatalogdir(context ).execute(  AV14AppPath, out  GXt_char2) ;
         AV15KBCatalogDir = GXt_char2;
         // The directory and Kbdir are joined with a backslash, so "C:\KBs" and "Sales" give
         // "C:\KBs\Sales".
         AV16FullPath = AV15KBCatalogDir+"\\"+AV12Metadata.gxTpr_Kbdir;
         // If the path check fails, Found keeps the false value set by the entry method and the KB
         // stays a new empty SdtKB.
         if ( new existskbindirectory(context).executeUdp(  AV16FullPath) )
         {
            AV13Found = false;
            AV17KBs = AV8KBCatalog.gxTpr_Kbcollection;
            // The index starts at 1 because the collection's Item is 1-based.
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV17KBs.Count )
            {
               // AV9KB is overwritten on every pass, so it holds the last entry examined when the
               // loop exits without a match.
               AV9KB = (SdtKB)((SdtKB)AV17KBs.Item(AV20GXV1));
               // Both sides are upper-cased, so "c:\kbs\sales" matches "C:\KBs\Sales".
               if ( StringUtil.StrCmp(StringUtil.Upper( AV9KB.gxTpr_Location), StringUtil.Upper( AV16FullPath)) == 0 )
               {
                  AV13Found = true;
                  // Leaving at the first match keeps that entry in AV9KB.
                  if (true) break;
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
         AV15KBCatalogDir = "";
         GXt_char2 = "";
         AV16FullPath = "";
         AV17KBs = new GxExternalCollection( context, "SdtKB", "GeneXus.Programs");
         AV8KBCatalog = new SdtKBCatalog(context);
         context.Gx_err = 0;
      }

      private int AV20GXV1 ;
      private bool AV13Found ;
      private string AV14AppPath ;
      private string AV11MetaId ;
      private string AV15KBCatalogDir ;
      private string GXt_char2 ;
      private string AV16FullPath ;
      private SdtKB aP2_KB ;
      private bool aP3_Found ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtKB ))]
      private IGxCollection AV17KBs ;
      private SdtKB AV9KB ;
      private SdtKBCatalog AV8KBCatalog ;
      private SdtGXqueryMetadata AV12Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
   }

}
