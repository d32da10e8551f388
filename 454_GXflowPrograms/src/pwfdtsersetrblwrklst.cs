/*
 * Resolves a handle to a user with pwfcsh and, only when that reports an error code of zero,
 * writes the short flag as text to server preference 1200 and commits. The configuration-backed
 * properties read their settings once per process and keep them in static fields shared by every
 * instance. Callers use execute to run at once or executeSubmit to hand the same two inputs to
 * SubmitImpl.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GXflow.Programs {
   public class pwfdtsersetrblwrklst : GXProcedure
   {
      /// <summary>
      /// Stays null until the first read; a missing configuration key falls back to "Default", and
      /// the value is then reused by all instances.
      /// </summary>
      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema of "wf" yields "wf." so table names can be qualified; an empty schema yields no
      /// prefix.
      /// </summary>
      String GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup later
      /// closes this context's connections.
      /// </summary>
      public pwfdtsersetrblwrklst( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close connections
      /// the caller still owns.
      /// </summary>
      public pwfdtsersetrblwrklst( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void execute( string aP0_WFSH ,
                           short aP1_autoRebuild )
      {
         this.AV8WFSH = aP0_WFSH;
         this.AV9autoRebuild = aP1_autoRebuild;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFSH ,
                                 short aP1_autoRebuild )
      {
         this.AV8WFSH = aP0_WFSH;
         this.AV9autoRebuild = aP1_autoRebuild;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The user code comes back through an out parameter; only the error code decides whether
         // the run goes on.
         new pwfcsh(context ).execute(  AV8WFSH, out  AV11WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            // A positive error skips both the preference write and the commit.
            cleanup();
            if (true) return;
         }
         // The flag is written as its trimmed decimal text, so an input of 1 is stored as "1".
         new pwfinternalupdateserverpreference(context ).execute(  1200,  StringUtil.Trim( StringUtil.Str( (decimal)(AV9autoRebuild), 10, 0))) ;
         new pwfcommit(context ).execute(  0) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first, connections are closed only for a stand-alone run, and
         // ExitApp always ends the run.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11WFUsrCod = "";
      }

      private short AV9autoRebuild ;
      private short AV10WFError ;
      private String AV8WFSH ;
      private String AV11WFUsrCod ;
   }

}
