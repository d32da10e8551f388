/*
 * Runs the rebuild in apwfrebuildworklists. That class is loaded by name at run time, and its
 * execute method is called with this procedure's context and no other arguments. Both constructors
 * resolve the "GAM" data store and the configured GXflow data store from the context before any
 * work runs. cleanup closes cursors, and closes connections only when this instance created the
 * context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfrebuildworklists : GXProcedure
   {
      public pwfrebuildworklists( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // Reading GXflowDataStore here triggers the one-time configuration lookup while the
         // object is being constructed.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      public pwfrebuildworklists( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The nested constructor takes the same data stores from the caller's shared context.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         args = new Object[] {};
         // The target is resolved by class and namespace name, so a missing or renamed class fails
         // only at run time, not at compile time.
         GeneXus.Metadata.ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[] {context}, "execute", args);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Unlike its neighbours in this set, this cleanup does not call ExitApp.
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            if (_GXflowDataStore==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

   }

}
