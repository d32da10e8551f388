/*
 * Looks up the full name of a workflow application by its identifier and returns it with its
 * namespace removed. execute, executeUdp and executeSubmit copy the inputs into instance fields,
 * call initialize to build the cursor provider, then run executePrivate. executePrivate reads the
 * WFApp row through the P00EY2 cursor that the __default helper class defines. When no row
 * matches, the name comes from pwfgetprojectappfullname instead, and in both cases
 * pwfdropnamespace then post-processes it. Configuration values for the data store and schema are
 * read once and cached in static fields that all instances share.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Web.Services;
using NpgsqlTypes;
namespace GXflow.Programs {
   public class pwfgetappfullnameapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks itself main, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfgetappfullnameapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetappfullnameapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the output before initialize and executePrivate run, so every call starts from an
      /// empty result.
      /// </summary>
      public void execute( string aP0_app ,
                           string aP1_WFPrjName ,
                           out string aP2_fullAppName )
      {
         this.AV8app = aP0_app;
         this.AV18WFPrjName = aP1_WFPrjName;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Runs the same sequence as execute but returns the name instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_app ,
                                string aP1_WFPrjName )
      {
         this.AV8app = aP0_app;
         this.AV18WFPrjName = aP1_WFPrjName;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
         return AV9fullAppName ;
      }

      /// <summary>
      /// Builds a separate instance with its own new context, copies the caller's submit settings
      /// into it, and queues its executePrivate on a thread-pool thread; this method returns
      /// without waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_app ,
                                 string aP1_WFPrjName ,
                                 out string aP2_fullAppName )
      {
         pwfgetappfullnameapi objpwfgetappfullnameapi;
         objpwfgetappfullnameapi = new pwfgetappfullnameapi();
         objpwfgetappfullnameapi.AV8app = aP0_app;
         objpwfgetappfullnameapi.AV18WFPrjName = aP1_WFPrjName;
         objpwfgetappfullnameapi.AV9fullAppName = "" ;
         objpwfgetappfullnameapi.context.SetSubmitInitialConfig(context);
         objpwfgetappfullnameapi.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetappfullnameapi);
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Thread-pool callback: unwraps the queued instance, and on any exception writes it to the
      /// event log before rethrowing it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetappfullnameapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Trims the identifier before the query, so an input of ' A1 ' is compared as 'A1'.
         AV22WFAppUID = StringUtil.Trim( AV8app);
         // AV25GXLvl4 records whether the cursor yielded a row; it stays 0 when the identifier
         // matches nothing.
         AV25GXLvl4 = 0;
         /* Using cursor P00EY2 */
         pr_default.execute(0, new Object[] {AV22WFAppUID});
         // Status 101 marks that no row remains; the body ends with break, so at most the first
         // row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A317WFAppUID = P00EY2_A317WFAppUID[0];
            A318WFAppFullName = P00EY2_A318WFAppFullName[0];
            AV25GXLvl4 = 1;
            AV9fullAppName = StringUtil.Trim( A318WFAppFullName);
            break;
         }
         pr_default.close(0);
         // Fallback when WFApp has no row for the identifier: the name is requested from
         // pwfgetprojectappfullname, which receives the untrimmed app value.
         if ( AV25GXLvl4 == 0 )
         {
            GXt_char1 = AV9fullAppName;
            new pwfgetprojectappfullname(context ).execute(  A316WFPrcPrjName,  AV8app, out  GXt_char1) ;
            AV9fullAppName = GXt_char1;
         }
         // The flag is set just before the test, so the namespace-dropping step runs on every
         // call, whichever branch produced the name.
         AV20csharp = true;
         if ( ( AV20csharp ) )
         {
            GXt_char1 = AV9fullAppName;
            new pwfdropnamespace(context ).execute(  AV9fullAppName, out  GXt_char1) ;
            AV9fullAppName = GXt_char1;
         }
         // cleanup closes connections only for a main instance and then calls exitApplication.
         cleanup();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Must run before executePrivate: it allocates the one-element buffers that getResults fills
      /// and binds them to cursor 0 through the DataStoreProvider.
      /// </summary>
      public override void initialize( )
      {
         AV22WFAppUID = "";
         scmdbuf = "";
         P00EY2_A317WFAppUID = new string[] {""} ;
         P00EY2_A318WFAppFullName = new string[] {""} ;
         A317WFAppUID = "";
         A318WFAppFullName = "";
         A316WFPrcPrjName = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pwfgetappfullnameapi__default(),
            new Object[][] {
                new Object[] {
               P00EY2_A317WFAppUID, P00EY2_A318WFAppFullName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in a static field;
      /// when the key is absent it falls back to 'Default'.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Yields 'schema.' when a schema is configured and an empty string otherwise; with schema
      /// wf, a table name becomes wf.WFApp.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV25GXLvl4 ;
      private string AV8app ;
      private string AV18WFPrjName ;
      private string AV9fullAppName ;
      private string AV22WFAppUID ;
      private string scmdbuf ;
      private string A317WFAppUID ;
      private string A318WFAppFullName ;
      private string A316WFPrcPrjName ;
      private string GXt_char1 ;
      private bool AV20csharp ;
      private IDataStoreProvider pr_default ;
      private string[] P00EY2_A317WFAppUID ;
      private string[] P00EY2_A318WFAppFullName ;
      private string aP2_fullAppName ;
      private GeneXus.Data.IGxDataStore dsGAM, dsDefault;
   }

   /// <summary>
   /// Cursor helper for the procedure: defines the single P00EY2 query, binds its one parameter and
   /// copies each fetched row into the procedure's buffers.
   /// </summary>
   public class pwfgetappfullnameapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The cursor runs against the configured GXflow data store, resolved the same way as in the
      /// procedure class.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Builds the definitions only once and keeps them in a static array shared by all instances,
      /// so the SQL text embeds the schema prefix as it was on first use.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EY2;
            prmP00EY2 = new Object[] {
            new Object[] {"AV22WFAppUID",NpgsqlDbType.Char,40,0}
            };
            def = new CursorDef[] {
                new CursorDef("P00EY2", "SELECT WFAppUID, WFAppFullName FROM " + GXflowDBSchemaPrefix + "WFApp WHERE WFAppUID = ( :AV22WFAppUID) ORDER BY WFAppUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EY2,1, 2 ,false,true )
             };
         }
      }

      /// <summary>
      /// Column 1 (WFAppUID, up to 40 characters) and column 2 (WFAppFullName, up to 254) go into
      /// slot 0 of the buffers registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  break;
         }
      }

      /// <summary>
      /// Binds the trimmed app identifier as the query's single parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
