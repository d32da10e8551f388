/*
 * Takes an application name and a process instance id by reference and hands both back unchanged,
 * because its body runs nothing but cleanup. It can run standalone, creating its own context, or
 * inside a caller's context. It also reads three GXflow settings from configuration lazily into
 * static caches that all instances share.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfcallabort : GXProcedure
   {
      public pwfcallabort( )
      {
         // Standalone use creates a fresh context and loads its data stores, so IsMain is true and
         // cleanup later closes this context's connections.
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfcallabort( IGxContext context )
      {
         // Embedded use shares the caller's context; IsMain false keeps cleanup from closing
         // connections the caller still owns.
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_app ,
                           ref long aP1_WFInsPrcId )
      {
         // Both arguments are copied into fields before the run and copied back afterwards, so the
         // caller's ref variables receive the final field values.
         this.AV8app = aP0_app;
         this.AV10WFInsPrcId = aP1_WFInsPrcId;
         initialize();
         ExecutePrivate();
         aP0_app=this.AV8app;
         aP1_WFInsPrcId=this.AV10WFInsPrcId;
      }

      public long executeUdp( ref string aP0_app )
      {
         // The id argument here is the private aP1_WFInsPrcId field, and the value returned is
         // AV10WFInsPrcId as execute leaves it.
         execute(ref aP0_app, ref aP1_WFInsPrcId);
         return AV10WFInsPrcId ;
      }

      public void executeSubmit( ref string aP0_app ,
                                 ref long aP1_WFInsPrcId )
      {
         this.AV8app = aP0_app;
         this.AV10WFInsPrcId = aP1_WFInsPrcId;
         // SubmitImpl is called in place of the initialize and ExecutePrivate pair that execute
         // uses.
         SubmitImpl();
         aP0_app=this.AV8app;
         aP1_WFInsPrcId=this.AV10WFInsPrcId;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Cursors close first, connections only when this instance created the context, and ExitApp
      /// runs last.
      /// </summary>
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
      }

      private long AV10WFInsPrcId ;
      private string AV8app ;
      private string aP0_app ;
      private long aP1_WFInsPrcId ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            // The setting is read once; after that the static cache answers, and a missing key
            // becomes "Default".
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
            // A schema of "wf" gives the prefix "wf."; an empty schema gives no prefix, so table
            // names stay unqualified.
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            return String.Empty;
         }
      }
   }

}
