/*
 * Doubles every backslash in a folder path, unless the path already contains a doubled backslash,
 * in which case it returns the path unchanged. The path goes in and comes out through one ref
 * parameter. executeUdp runs the procedure on the aP0_CAAppPathFdr field and returns the result.
 * executeSubmit queues the work on a new instance and hands back this instance's path as it was.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pcafmtpath : GXProcedure
   {
      public pcafmtpath( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public pcafmtpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CAAppPathFdr )
      {
         // The same variable carries both the input and the result, and it is copied back to the
         // caller after executePrivate.
         this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
         initialize();
         executePrivate();
         aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
      }

      public string executeUdp( )
      {
         execute(ref aP0_CAAppPathFdr);
         return AV8CAAppPathFdr ;
      }

      public void executeSubmit( ref string aP0_CAAppPathFdr )
      {
         pcafmtpath objpcafmtpath;
         objpcafmtpath = new pcafmtpath();
         objpcafmtpath.AV8CAAppPathFdr = aP0_CAAppPathFdr;
         objpcafmtpath.context.SetSubmitInitialConfig(context);
         objpcafmtpath.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcafmtpath);
         // The ref argument gets this instance's path, not the worker's result, because the queued
         // work may not have run yet.
         aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Exceptions from the background run are logged to the event log and then rethrown.
         try
         {
            ((pcafmtpath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }


      protected static string GXflowDataStore
      {
         get {
             if ( _GXflowDataStore == null )
             {
                 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                     _GXflowDataStore = "Default";
             }
             return _GXflowDataStore ;
         }
      }
      protected static string GXflowDBSchema
      {
         get {
             if ( _GXflowDBSchema == null )
             {
                 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                     _GXflowDBSchema = "";
             }
             return _GXflowDBSchema ;
         }
      }
      protected static string GXFlowDeclareRI
      {
         get {
             if ( _GXFlowDeclareRI == null )
             {
                 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                     _GXFlowDeclareRI = "";
             }
             return _GXFlowDeclareRI ;
         }
      }

      protected static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      protected void executePrivate( )
      {
         // The literal is two backslash characters. StringSearch returns a 1-based position, so
         // any value above zero means a doubled backslash is already present and the path is
         // returned as is, for example C:\\dir stays C:\\dir.
         if ( StringUtil.StringSearch( AV8CAAppPathFdr, "\\\\", 1) > 0 )
         {
            // cleanup runs before the early return, just as it does at the normal end.
            cleanup();
            if (true) return;
         }
         // The language value is fixed at 1, so the else branch runs and the OS value becomes 1,
         // which selects the replacement below.
         AV10Language = 1 ;
         if ( AV10Language == 3 )
         {
            AV11OS = 1;
            AV11OS = 2;
         }
         else
         {
            AV11OS = 1;
         }
         if ( AV11OS == 1 )
         {
            // Replaces each single backslash with two, for example C:\data\app becomes
            // C:\\data\\app.
            AV8CAAppPathFdr = StringUtil.StringReplace( AV8CAAppPathFdr, "\\", "\\\\");
         }
         else if ( AV11OS == 2 )
         {
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
          context.Gx_err = 0;
      }

      private short AV10Language ;
      private short AV11OS ;
      private string AV8CAAppPathFdr ;
      private string aP0_CAAppPathFdr ;
   }

}
