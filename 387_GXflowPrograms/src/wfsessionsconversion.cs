/*
 * Copies every row of WFSESSIONS into GXA0152 with a single INSERT ... SELECT. WFSH and WFUSRCOD
 * are right-trimmed, while WFSHCONTIME and WFSHVAL pass through unchanged. initialize wires the
 * __default helper into a data store provider, and executePrivate runs its one cursor, flags the
 * cache and sets context.Gx_err and Gx_emsg from the cursor status before cleanup. execute works
 * synchronously; executeSubmit hands a fresh instance to the thread pool. Table names get a schema
 * prefix only when one is configured.
 */
using System;
using System.Data;							//XMLUTIL
using System.Diagnostics;						//XMLUTIL
using System.Xml;							//XMLUTIL
using System.Security.Cryptography;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Definitions;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GXflow.Programs {
public class wfsessionsconversion : GXProcedure
{
   private static string _GXflowDataStore ;
   /// <summary>
   /// Looked up once from GXflowDataStore and kept in the static field, with "Default" used when
   /// the key is missing.
   /// </summary>
   private static string GXflowDataStore
   {
      get { 
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema ;
   /// <summary>
   /// A missing GXflowDBSchema setting leaves the empty string, so the SQL uses bare table names.
   /// </summary>
   protected static String GXflowDBSchema
   {
      get { 
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }

   }

   private static String _GXFlowDeclareRI ;
   protected static String GXFlowDeclareRI
   {
      get { 
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// With schema flow, "WFSESSIONS" turns into flow."WFSESSIONS"; with no schema, nothing is
   /// added.
   /// </summary>
   protected static string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"." ;
         else
            return string.Empty ;
      }
   }


   /// <summary>
   /// Creates and loads its own context. IsMain is true, so cleanup closes that context's
   /// connections.
   /// </summary>
   public wfsessionsconversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GeneXusXEv2");
   }

   /// <summary>
   /// Reuses the calling program's context. IsMain stays false, so the caller's connections survive
   /// cleanup.
   /// </summary>
   public wfsessionsconversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// initialize has to run before executePrivate because it creates the cursor provider.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Builds a separate instance with its own context, copies this context's submit settings into
   /// it, initializes it and queues it. It does not wait for the result.
   /// </summary>
   public void executeSubmit( )
   {
      wfsessionsconversion objwfsessionsconversion;
      objwfsessionsconversion = new wfsessionsconversion();
      objwfsessionsconversion.context.SetSubmitInitialConfig(context);
      objwfsessionsconversion.initialize();
      // The queued instance travels as the callback state, and its executePrivate is the one that
      // runs.
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfsessionsconversion);
   }

   /// <summary>
   /// Writes any failure to the event log under "Design", then rethrows the same exception.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((wfsessionsconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Using cursor WFSESSIONS2 */
      pr_default.execute(0);
      pr_default.close(0);
      // Marks WFSessions as updated in the smart cache after the copy.
      dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
      // A status of 1 sets Gx_err to 1 and loads the GXM_noupdate text; otherwise both are reset.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Only an instance that owns its context closes the connections.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      // ExitApp is the final call of cleanup.
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// One empty buffer list is enough because the single cursor yields no columns. Gx_err also
   /// starts at 0.
   /// </summary>
   public override void initialize( )
   {
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new wfsessionsconversion__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      /* Assign property */
      context.Gx_err = 0;
   }

   private String Gx_emsg ;
   /// <summary>
   /// Data store resolved from GXflowDataStore and used to flag the smart cache.
   /// </summary>
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

/// <summary>
/// Holds the SQL for the procedure's single cursor. There are no result columns to map.
/// </summary>
public class wfsessionsconversion__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so one cursor table serves every instance. It is built on first use while still null.
   /// </summary>
   private static CursorDef[] def;

   private static String _GXflowDataStore ;
   private static String GXflowDataStore
   {
      get { 
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema ;
   protected static String GXflowDBSchema
   {
      get { 
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }

   }

   private static String _GXFlowDeclareRI ;
   protected static String GXFlowDeclareRI
   {
      get { 
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   protected static string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"." ;
         else
            return string.Empty ;
      }
   }


   /// <summary>
   /// Returns the same store name the procedure passes to GetDataStore.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmWFSESSIONS2;
         prmWFSESSIONS2 = new Object[] {
         };
         // Cursor 0 has no parameters. For example, a WFSH of "s9   " is stored as "s9", and the
         // time and value columns are copied verbatim.
         def= new CursorDef[] {
             new CursorDef("WFSESSIONS2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0152\"(\"WFSH\", \"WFUSRCOD\", \"WFSHCONTIME\", \"WFSHVAL\") SELECT RTRIM(\"WFSH\") AS GXC1, RTRIM(\"WFUSRCOD\") AS GXC2, \"WFSHCONTIME\", \"WFSHVAL\"  FROM " + GXflowDBSchemaPrefix + "\"WFSESSIONS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFSESSIONS2)
         };
      }
   }

   /// <summary>
   /// Left empty because cursor 0 is an insert and returns no rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }
}

}
