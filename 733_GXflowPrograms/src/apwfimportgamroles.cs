/*
				   File: apwfimportgamroles
			Description: apwfimportgamroles
			   Program type: Main program
				 Main DBMS: SQL Server
*/
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using System.Threading;
using System.Collections;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Command-line entry point that reads roles from an XML file and hands them to the GAM import.
   /// It passes its own context to the reader and the importer, so they use its data stores and
   /// leave closing connections to this instance. It then commits both stores.
   /// </summary>
   public class apwfimportgamroles : GXProcedure
   {
      /// <summary>
      /// The data store name is cached for the process in a static field. The first read fixes it,
      /// and "Default" is used when the configuration has no GXflowDataStore key.
      /// </summary>
      static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get
         {
            // The null check makes the configuration lookup run once per process; after that, the
            // cached value is returned whether it was found or defaulted.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Schema name from the configuration, or empty when the key is absent; it is cached
      /// statically in the same way as the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXflowDBSchema ;
      /// <summary>
      /// Read once from the GXflowDeclareRI key, or empty when that key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// Turns the schema into a table-name qualifier: "dbo" gives "dbo.", while an empty schema
      /// gives an empty string, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Process entry. It returns 0 when the import completes and 1 when any exception escapes,
      /// after writing that exception to the event log and the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList tempArray =new System.Collections.ArrayList();
            // Arguments starting with "\config:" select the configuration file and are removed, so
            // they never count as the XML path.
            foreach ( string arg in args )
            {
               if (arg.StartsWith("\\config:"))
               {
                  // Substring(8) drops the eight-character prefix, so "\config:app.config" yields
                  // "app.config". It is set before the procedure is constructed, and the
                  // constructor already reads configuration values.
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  tempArray.Add(arg);
               }                 
            }
            args = (string[])tempArray.ToArray(typeof(string));
            string aP0_xmlFile;
            aP0_xmlFile = new string(' ', 0);
            // The first remaining argument is the XML file path; when there is none, an empty path
            // is passed on.
            if (0 < args.Length)
            {
               aP0_xmlFile = args[0];
            }
            else
            {
               aP0_xmlFile  = "";
            }
            // Runs synchronously on a standalone instance, so cleanup closes the connections that
            // this run opened.
            new apwfimportgamroles().execute( aP0_xmlFile);
            return (int)(0) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            Console.WriteLine( e.ToString() ) ;
            return (int)(1) ;
         }
      }

      /// <summary>
      /// Same argument handling as Main but without the configuration switch or the exception
      /// handling; it runs on this instance's context.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         string aP0_xmlFile ;
         aP0_xmlFile = new string(' ', 0);
         if (0 < args.Length)
         {
            aP0_xmlFile = args[0];
         }
         else
         {
            aP0_xmlFile  = "";
         }
         execute( aP0_xmlFile);
      }

      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores, and marks the
      /// instance as main so cleanup closes the connections.
      /// </summary>
      public apwfimportgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         // The workflow store is looked up under the configured name, which is "Default" unless
         // GXflowDataStore overrides it.
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another procedure. It reuses the caller's context and leaves
      /// its connections open on cleanup.
      /// </summary>
      public apwfimportgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: stores the path, builds the collections and providers in initialize, then
      /// reads, imports and commits.
      /// </summary>
      public void execute( string aP0_xmlFile )
      {
         this.AV49xmlFile = aP0_xmlFile;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a fresh instance with its own context, which copies the caller's
      /// submit settings. initialize runs on the calling thread and the work runs on the thread
      /// pool, so the call returns before the import ends.
      /// </summary>
      public void executeSubmit( string aP0_xmlFile )
      {
         apwfimportgamroles objapwfimportgamroles;
         objapwfimportgamroles = new apwfimportgamroles();
         objapwfimportgamroles.AV49xmlFile = aP0_xmlFile;
         objapwfimportgamroles.context.SetSubmitInitialConfig(context);
         objapwfimportgamroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapwfimportgamroles);
      }

      /// <summary>
      /// Thread-pool callback. An exception is written to the event log and the console and then
      /// swallowed, so the submitting caller never sees it.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((apwfimportgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            Console.WriteLine( e.ToString() ) ;
         }
      }

      void executePrivate( )
      {
         // The assignment before the call does not affect the result, because the reader's out
         // parameter always receives a collection it creates itself.
         GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = AV38roles;
         new pwfreadxmlroles(context ).execute(  AV49xmlFile, out  GXt_objcol_SdtWFSDTRoles_WFSDTRole1) ;
         AV38roles = GXt_objcol_SdtWFSDTRoles_WFSDTRole1;
         // The importer appends the workflow database's own roles to this same collection before
         // saving, so the collection grows during the call.
         new pwfinternalimportgamroles(context ).execute( AV38roles) ;
         // GAM is committed before the workflow store. Neither commit runs if reading or importing
         // throws.
         pr_gam.commit( "PWFImportGAMRoles");
         pr_default.commit( "PWFImportGAMRoles");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, so a caller that passed in its
      /// context keeps them.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
         // Both collections are tagged with the type name WFSDTRoles.WFSDTRole in the GXflow
         // namespace.
         AV38roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRoles.WFSDTRole", "GXflow");
         GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRoles.WFSDTRole", "GXflow");
         // The providers get no cursor buffers because the helpers below define no queries; they
         // exist so executePrivate can commit each store.
         pr_gam = new DataStoreProvider(context, new apwfimportgamroles__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new apwfimportgamroles__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV49xmlFile ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV38roles ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> GXt_objcol_SdtWFSDTRoles_WFSDTRole1 ;
   }

   /// <summary>
   /// Query helper for the GAM store. It defines no cursors, so the provider built on it is used
   /// only to commit.
   /// </summary>
   public class apwfimportgamroles__gam : DataStoreHelperBase, IDataStoreHelper
   {
      static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returns an empty array, matching the empty definitions built above.
         return new Cursor[0];
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the static definitions once per process; here the list is empty.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// There is no cursor, so there is nothing to copy into result buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Matches the "GAM" name the procedure passes to GetDataStore.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Query helper for the workflow store. It has no cursors, and the provider built on it is used
   /// only for the commit.
   /// </summary>
   public class apwfimportgamroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// The store name follows the GXflowDataStore configuration, or "Default" when unset,
      /// matching the store looked up in the procedure's constructor.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// There are no queries, so an empty cursor array is returned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private static CursorDef[] def;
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
