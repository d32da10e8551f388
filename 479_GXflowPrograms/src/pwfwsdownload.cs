/*
 * Forwards a download request to the apwfwsdownload program, which is loaded and invoked by name
 * at run time. The request carries a content id, a version and an action code. Nothing is returned
 * to the caller. execute copies the three arguments into fields, ExecutePrivate packs them into an
 * object array and hands them to ClassLoader.Execute, and cleanup releases cursors and, for a
 * standalone run, connections.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfwsdownload : GXProcedure
   {
      private short AV4action ;
      private int AV3CAConVers ;
      private long AV2CAConId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      Object[] args ;

      private static string GXflowDataStore
      {
         get
         {
            // Read from configuration once and cached; the resolved name picks the store loaded as
            // dsDefault.
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      private static string GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: it creates its own context, loads data stores and resolves the GAM and
      /// workflow stores before marking itself main.
      /// </summary>
      public pwfwsdownload( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so the invoked program runs against the caller's connections
      /// and cleanup leaves them open.
      /// </summary>
      public pwfwsdownload( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_CAConId ,
                           int aP1_CAConVers ,
                           short aP2_action )
      {
         this.AV2CAConId = aP0_CAConId;
         this.AV3CAConVers = aP1_CAConVers;
         // The action code is passed through unchanged; this class does not interpret it.
         this.AV4action = aP2_action;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_CAConId ,
                                 int aP1_CAConVers ,
                                 short aP2_action )
      {
         this.AV2CAConId = aP0_CAConId;
         this.AV3CAConVers = aP1_CAConVers;
         this.AV4action = aP2_action;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Each value is boxed with its declared type (long, int, short), matching the order of
         // the parameters passed to the invoked execute method.
         args = new Object[] {(long)AV2CAConId,(int)AV3CAConVers,(short)AV4action} ;
         // Loads apwfwsdownload from the GXflow.Programs namespace, constructs it with this
         // context and calls its execute method with the packed arguments.
         ClassLoader.Execute("apwfwsdownload","GXflow.Programs","apwfwsdownload", new Object[] {context }, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Closes cursors; connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
      }

   }

}
