/*
 * Looks up a localized message text by its identifier through the context's GetMessage and returns
 * it to the caller. A caller runs it synchronously with execute or executeUdp, or queues it with
 * executeSubmit. Every path stores the id, resets state in initialize, runs executePrivate and
 * ends in cleanup. The data-store and schema settings are read lazily from configuration into
 * static fields that every instance shares.
 */
using GXflow.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Web;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
namespace GXflow.Programs {
   public class pwfgetlabel : GXProcedure
   {
      public pwfgetlabel( )
      {
         // The parameterless constructor owns a new context, so IsMain is true and cleanup will
         // close that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetlabel( IGxContext context )
      {
         // Borrowing the caller's context sets IsMain false, so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_lbl_id ,
                           out string aP1_lbl_text )
      {
         this.AV13lbl_id = aP0_lbl_id;
         this.AV14lbl_text = "" ;
         // initialize runs after the id is stored and clears only the text and the error code, so
         // the id survives into executePrivate.
         initialize();
         executePrivate();
         aP1_lbl_text=this.AV14lbl_text;
      }

      public string executeUdp( string aP0_lbl_id )
      {
         // The out value lands in a spare field; the label is returned from AV14lbl_text, which
         // executePrivate set.
         execute(aP0_lbl_id, out aP1_lbl_text);
         return AV14lbl_text ;
      }

      public void executeSubmit( string aP0_lbl_id ,
                                 out string aP1_lbl_text )
      {
         pwfgetlabel objpwfgetlabel;
         objpwfgetlabel = new pwfgetlabel();
         objpwfgetlabel.AV13lbl_id = aP0_lbl_id;
         objpwfgetlabel.AV14lbl_text = "" ;
         // The new instance has its own context. SetSubmitInitialConfig copies the caller's
         // settings into it before the work is queued on the thread pool with the current culture
         // carried over.
         objpwfgetlabel.context.SetSubmitInitialConfig(context);
         objpwfgetlabel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetlabel);
         aP1_lbl_text=this.AV14lbl_text;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetlabel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14lbl_text = context.GetMessage( AV13lbl_id, "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      private string GXflowDataStore
      {
         get {
            // null means the setting has not been read yet. An absent key falls back to "Default",
            // and later calls reuse the stored value instead of asking Config again.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return  GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      public override void initialize( )
      {
         AV14lbl_text = "";
         context.Gx_err = 0;
      }

      private string AV13lbl_id ;
      private string AV14lbl_text ;
      private string aP1_lbl_text ;
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
