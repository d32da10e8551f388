/*
 * Returns the part of a file name after its last dot, or an empty string when there is none.
 * execute copies the name in, resets the result, runs initialize and executePrivate, and hands the
 * result back. executeUdp wraps execute as a function, and executeSubmit runs a fresh instance on
 * the thread pool. No database work is done, so cleanup only closes connections when this instance
 * owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
/// <summary>
/// Class pwfextractextensionfromfile : GeneXus.Procedure.GXProcedure
/// </summary>
namespace GXflow.Programs {
   public class pwfextractextensionfromfile : GXProcedure
   {
      /// <summary>
      /// Cached configuration values. Each is read once into a static field, falling back to
      /// "Default" or an empty string when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfextractextensionfromfile( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so the caller's
      /// connections stay open.
      /// </summary>
      public pwfextractextensionfromfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_fileName ,
                           out string aP1_ext )
      {
         this.AV9fileName = aP0_fileName;
         // The output is reset before running, so a name without an extension yields "".
         this.AV13ext = "" ;
         initialize();
         executePrivate();
         aP1_ext=this.AV13ext;
      }

      public string executeUdp( string aP0_fileName )
      {
         execute(aP0_fileName, out aP1_ext);
         return AV13ext ;
      }

      /// <summary>
      /// Runs the work on a separate instance whose context takes this one's submit settings. The
      /// call returns without waiting, and aP1_ext is read from this instance, not from the queued
      /// one.
      /// </summary>
      public void executeSubmit( string aP0_fileName ,
                                 out string aP1_ext )
      {
         pwfextractextensionfromfile objpwfextractextensionfromfile;
         objpwfextractextensionfromfile = new pwfextractextensionfromfile();
         objpwfextractextensionfromfile.AV9fileName = aP0_fileName;
         objpwfextractextensionfromfile.AV13ext = "" ;
         objpwfextractextensionfromfile.context.SetSubmitInitialConfig(context);
         objpwfextractextensionfromfile.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfextractextensionfromfile);
         aP1_ext=this.AV13ext;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfextractextensionfromfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Position of the last "." in the name, with the search running backward from the end
         // (the -1 start). The test below treats zero as no dot.
         AV12pos = (short)(StringUtil.StringSearchRev( AV9fileName, ".", -1));
         AV10len = (short)(StringUtil.Len( AV9fileName));
         // Accepts only a dot with at least one character after it. For "report.pdf" (length 10)
         // the dot is at 7, so reading starts at 8 and takes "pdf". "name." has its dot in the
         // last position and gives "". ".hidden" has its dot at 1 and gives "hidden".
         if ( ( AV12pos > 0 ) && ( AV12pos < AV10len ) )
         {
            AV12pos = (short)(AV12pos+1);
            AV13ext = StringUtil.Substring( AV9fileName, AV12pos, AV10len);
         }
         else
         {
            AV13ext = "" ;
         }
         // cleanup ends every run, including a submitted one.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance owns its connections.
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
         // Clears the error code before each run.
         context.Gx_err = (short)(0);
      }

      short AV12pos ;
      short AV10len ;
      private string AV9fileName ;
      private string AV13ext ;
      private string aP1_ext ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
