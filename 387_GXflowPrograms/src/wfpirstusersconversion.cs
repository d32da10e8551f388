/*
 * Copies every row of WFPIRSTUSERS into GXA0132 with one INSERT ... SELECT and strips trailing
 * spaces from WFPIRSTUSRCOD on the way. The procedure class builds a data store provider around
 * the __default helper in initialize. executePrivate then runs the helper's only cursor and
 * records the outcome in context.Gx_err and Gx_emsg before cleanup. execute runs on the caller's
 * thread, while executeSubmit queues a fresh instance on the thread pool. Table names carry an
 * optional schema prefix read from configuration.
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
public class wfpirstusersconversion : GXProcedure
{
   private static string _GXflowDataStore ;
   /// <summary>
   /// Reads the GXflowDataStore setting once and caches it in the static field. When the setting is
   /// absent it falls back to "Default".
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
   /// Cached after the first read. An absent GXflowDBSchema setting gives the empty string, which
   /// means table names get no schema qualifier.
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
   /// Text placed before every table name in the SQL. With the schema set to flow, "GXA0132"
   /// becomes flow."GXA0132"; with an empty schema the name stays unqualified.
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
   /// Stand-alone constructor. It creates and loads its own context and sets IsMain, so cleanup
   /// closes the connections this instance opened.
   /// </summary>
   public wfpirstusersconversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GeneXusXEv2");
   }

   /// <summary>
   /// Constructor for a call from another program. It shares the caller's context and keeps IsMain
   /// false, so cleanup leaves the caller's connections open.
   /// </summary>
   public wfpirstusersconversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// initialize must come first because it creates pr_default, which executePrivate uses.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the conversion on a new instance whose context is seeded from this one's submit
   /// settings, and returns without waiting.
   /// </summary>
   public void executeSubmit( )
   {
      wfpirstusersconversion objwfpirstusersconversion;
      objwfpirstusersconversion = new wfpirstusersconversion();
      objwfpirstusersconversion.context.SetSubmitInitialConfig(context);
      objwfpirstusersconversion.initialize();
      // The new instance is the state argument, so the callback runs that instance's
      // executePrivate, not this one's.
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfpirstusersconversion);
   }

   /// <summary>
   /// Logs any exception under "Design" and rethrows it unchanged.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((wfpirstusersconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Using cursor WFPIRSTUSE2 */
      pr_default.execute(0);
      pr_default.close(0);
      // Flags WFPIRstUsers as updated in the data store's smart cache once the copy is done.
      dsDefault.SmartCacheProvider.SetUpdated("WFPIRstUsers") ;
      // Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears both.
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
      // Only a stand-alone instance closes connections, because a shared context belongs to its
      // caller.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      // ExitApp ends cleanup, so cleanup is the last step of a run.
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// The provider gets one empty buffer list because cursor 0 returns no columns. The error state
   /// also starts cleared.
   /// </summary>
   public override void initialize( )
   {
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new wfpirstusersconversion__default(),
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
   /// Data store named by GXflowDataStore, used here for the smart cache flag.
   /// </summary>
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

/// <summary>
/// Cursor helper that holds the SQL text. It has no result columns to map.
/// </summary>
public class wfpirstusersconversion__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by all instances and filled once, on the first call while it is still null.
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
   /// Names the same data store as the procedure's dsDefault, so both use one connection setting.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmWFPIRSTUSE2;
         prmWFPIRSTUSE2 = new Object[] {
         };
         // Index 0 takes no bind parameters. It copies WFPIRSTINSTPRCID as is and trims
         // WFPIRSTUSRCOD, so "u01   " is stored as "u01".
         def= new CursorDef[] {
             new CursorDef("WFPIRSTUSE2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0132\"(\"WFPIRSTINSTPRCID\", \"WFPIRSTUSRCOD\") SELECT \"WFPIRSTINSTPRCID\", RTRIM(\"WFPIRSTUSRCOD\") AS GXC1  FROM " + GXflowDBSchemaPrefix + "\"WFPIRSTUSERS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFPIRSTUSE2)
         };
      }
   }

   /// <summary>
   /// Empty because the only cursor inserts rows and reads nothing back.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }
}

}
