/*
 * Saves a server preference: clears the default flag of the WFPref row with the given id, then
 * stores the new value through another procedure and clears the settings cache. pwfsaveserpref
 * keeps the arguments in fields, initialize builds the providers, and executePrivate runs the
 * steps in a fixed order and commits. pwfsaveserpref__default holds the one UPDATE statement, and
 * pwfsaveserpref__gam has no statements. No error code is returned.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   /// <summary>
   /// Procedure whose execute and executeSubmit entry points fill the fields that initialize and
   /// executePrivate then use.
   /// </summary>
   public class pwfsaveserpref : GXProcedure
   {
      /// <summary>
      /// Preference id used both in the WHERE clause of the flag update and as the key passed to
      /// pwfinternalupdateserverpreference.
      /// </summary>
      private short AV15WFPrefId ;
      /// <summary>
      /// New value, passed only to pwfinternalupdateserverpreference.
      /// </summary>
      private string AV13WFPrefValue ;
      private string AV11WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Looks up the GXflowDataStore setting once and caches it in a static field, using "Default"
      /// if the setting cannot be read.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Cached schema name, empty when not configured, which makes the prefix below empty too.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns a schema such as "wf" into "wf.", so the statement targets "wf.WFPref"; an empty
      /// schema leaves the table unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Used when this procedure runs on its own: it creates and loads its own context and marks
      /// itself as main so cleanup closes that context's connections.
      /// </summary>
      public pwfsaveserpref( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program: it shares that program's context and leaves closing
      /// its connections to the caller.
      /// </summary>
      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the three arguments, then initializes and runs synchronously; nothing is returned
      /// to the caller.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Prepares a separate instance with its own context and queues its executePrivate through
      /// Submit.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFPrefValue )
      {
         pwfsaveserpref objpwfsaveserpref;
         objpwfsaveserpref = new pwfsaveserpref();
         objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
         objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
         objpwfsaveserpref.context.SetSubmitInitialConfig(context);
         objpwfsaveserpref.initialize();
         Submit( executePrivateCatch,objpwfsaveserpref);
      }

      /// <summary>
      /// Callback given to Submit; it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsaveserpref)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Runs without checking how many rows the flag update touched, so a missing preference id
      /// still reaches the value update and the commit.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         // The update cursor is closed right away, since it returns no rows.
         pr_default.close(0);
         // Marks WFPref as changed in the smart cache so later reads do not use stale data.
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         // The nested procedures receive this context, so they run in the same data stores before
         // the commit that follows.
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         // Clears the settings cache after the new value is stored, so the next read picks it up.
         new pwfclearsettingscache(context ).execute( ) ;
         // Commits only after all three steps have run, then cleanup releases resources.
         context.CommitDataStores("pwfsaveserpref", pr_default);
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates pr_default, which executePrivate needs. The one empty buffer in its list goes with
      /// the single update cursor.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(),
            new Object[][] {}
         );
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store; with no cursor definitions, the provider built from it has nothing
   /// to run.
   /// </summary>
   public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Builds an empty static definition array the first time it is needed.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper holding the one UPDATE run by executePrivate as cursor 0.
   /// </summary>
   public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and kept in a static field, so the schema prefix read at that moment stays in
      /// the SQL for the life of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00822;
            // Single Int16 parameter bound to the preference id placeholder, matching the
            // one-element array passed by executePrivate.
            prmP00822 = new Object[] {
            new ParDef("AV15WFPrefId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "WFPref SET WFPrefDef='N'  WHERE WFPrefId = :AV15WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00822)
            };
         }
      }

      /// <summary>
      /// The statement runs against the store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Empty because the UPDATE cursor returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Explicit interface implementation that forwards to the inherited setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

}
