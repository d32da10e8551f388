/*
 * Decides which of two attributes trees should be created. When metadata already existed, neither
 * tree is requested. Otherwise it checks for AttributesTree.json in the given export directory.
 * The default tree is requested when that file is absent, and the custom tree when it is present.
 * execute returns both flags, executeUdp returns the custom flag and passes the default flag out,
 * and executeSubmit queues the work on a new instance.
 */
using System;
using System.Threading;
using GeneXus.Builtin;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class verifyattributestreescreation : GXProcedure
   {
      public verifyattributestreescreation( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public verifyattributestreescreation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      public void execute( bool aP0_MetadataExisted ,
                           string aP1_ExportDir ,
                           out bool aP2_CreateDefaultAttributesTree ,
                           out bool aP3_CreateCustomAttributesTree )
      {
         this.AV13MetadataExisted = aP0_MetadataExisted;
         this.AV9ExportDir = aP1_ExportDir;
         // Both flags start false before each run.
         this.AV8CreateDefaultAttributesTree = false ;
         this.AV12CreateCustomAttributesTree = false ;
         initialize();
         executePrivate();
         aP2_CreateDefaultAttributesTree=this.AV8CreateDefaultAttributesTree;
         aP3_CreateCustomAttributesTree=this.AV12CreateCustomAttributesTree;
      }

      /// <summary>
      /// Returns the custom-tree flag as its result and the default-tree flag through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( bool aP0_MetadataExisted ,
                              string aP1_ExportDir ,
                              out bool aP2_CreateDefaultAttributesTree )
      {
         execute(aP0_MetadataExisted, aP1_ExportDir, out aP2_CreateDefaultAttributesTree, out aP3_CreateCustomAttributesTree);
         return AV12CreateCustomAttributesTree ;
      }

      public void executeSubmit( bool aP0_MetadataExisted ,
                                 string aP1_ExportDir ,
                                 out bool aP2_CreateDefaultAttributesTree ,
                                 out bool aP3_CreateCustomAttributesTree )
      {
         verifyattributestreescreation objverifyattributestreescreation;
         objverifyattributestreescreation = new verifyattributestreescreation();
         objverifyattributestreescreation.AV13MetadataExisted = aP0_MetadataExisted;
         objverifyattributestreescreation.AV9ExportDir = aP1_ExportDir;
         objverifyattributestreescreation.AV8CreateDefaultAttributesTree = false ;
         objverifyattributestreescreation.AV12CreateCustomAttributesTree = false ;
         objverifyattributestreescreation.context.SetSubmitInitialConfig(context);
         objverifyattributestreescreation.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objverifyattributestreescreation);
         aP2_CreateDefaultAttributesTree=this.AV8CreateDefaultAttributesTree;
         aP3_CreateCustomAttributesTree=this.AV12CreateCustomAttributesTree;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verifyattributestreescreation)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Existing metadata overrides the file check: both flags are false and the directory is
         // never inspected.
         if ( AV13MetadataExisted )
         {
            AV8CreateDefaultAttributesTree = false;
            AV12CreateCustomAttributesTree = false;
         }
         else
         {
            // Joins the directory and name with a literal backslash. Example: an export directory
            // of "Export" gives "Export\AttributesTree.json"; a directory that already ends in a
            // backslash yields a doubled separator.
            AV11FileName = AV9ExportDir+"\\AttributesTree.json";
            AV10File.Source = AV11FileName;
            // Exactly one flag is true in this branch. Example: if the file exists, the default
            // flag is false and the custom flag true; if it is missing, the default flag is true
            // and the custom flag false.
            AV8CreateDefaultAttributesTree = !AV10File.Exists();
            AV12CreateCustomAttributesTree = !(AV8CreateDefaultAttributesTree);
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
         AV11FileName = "";
         // The file object is created once with the application's physical path, then pointed at
         // the target file through Source on each run.
         AV10File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private bool AV13MetadataExisted ;
      private bool AV12CreateCustomAttributesTree ;
      private bool AV8CreateDefaultAttributesTree ;
      private string AV9ExportDir ;
      private string AV11FileName ;
      private bool aP2_CreateDefaultAttributesTree ;
      private bool aP3_CreateCustomAttributesTree ;
      private GxFile AV10File ;
   }

}
