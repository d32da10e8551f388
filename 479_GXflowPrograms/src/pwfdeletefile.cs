/*
 * Deletes a file named by the caller. execute stores the path string, initialize creates a GxFile
 * from the path that context.GetPhysicalPath() returns, and ExecutePrivate points that file at the
 * given path. The file is deleted only if it exists, and cleanup runs afterwards. A path that
 * doesn't exist is skipped with no error.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfdeletefile : GXProcedure {
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix
      {
         get {
            if (((String)(GXflowDBSchema)).Length > 0) { return GXflowDBSchema + "." ;} else {return string.Empty;}
         }
      }

      /// <summary>
      /// Standalone use: the instance owns a new context with loaded data stores, so cleanup closes
      /// its connections.
      /// </summary>
      public pwfdeletefile( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public pwfdeletefile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_CAConBlob )
      {
         this.AV8CAConBlob = aP0_CAConBlob;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_CAConBlob )
      {
         this.AV8CAConBlob = aP0_CAConBlob;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Source is set only after initialize has built the GxFile, so both the existence check
         // and the delete act on the passed path.
         AV9file.Source = AV8CAConBlob;
         if ( AV9file.Exists() )
         {
            AV9file.Delete();
         }
         this.cleanup();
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
         // The GxFile must exist before ExecutePrivate sets its Source, which is why execute calls
         // initialize before ExecutePrivate.
         AV9file = new GxFile(context.GetPhysicalPath());
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private string AV8CAConBlob ;
      private GxFile AV9file ;
   }

}
