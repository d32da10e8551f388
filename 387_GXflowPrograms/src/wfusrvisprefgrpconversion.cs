/*
 * Copies every row of the WFUSRVISPREFGRP table into the GXA0173 table in one INSERT ... SELECT,
 * trimming trailing blanks from WFUSRCOD on the way. The procedure class reads the data store name
 * and schema from configuration, builds a data store provider in initialize, and then runs cursor
 * 0 in executePrivate. That cursor is defined by the helper class. Afterwards it flags the source
 * table as updated in the smart cache and sets Gx_err from the cursor status. Then it cleans up.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
public class wfusrvisprefgrpconversion : GXProcedure
{
   /// <summary>
   /// Read once per process from the GXflowDataStore setting, with "Default" used when the key is
   /// absent. The backing field is static, so every instance shares the first value read.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   private static string _GXflowDataStore = null;
   /// <summary>
   /// An empty string means no schema was configured, which leaves table names unqualified.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   private static string _GXflowDBSchema = null;
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   private static string _GXFlowDeclareRI = null;
   /// <summary>
   /// For example, a schema of WF gives "WF." and tables are named WF."GXA0173", while an empty
   /// schema gives an empty prefix.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"."  ;
         else
            return string.Empty  ;
      }
   }

   private string Gx_emsg ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Used when the procedure runs on its own: it creates and owns its context, so IsMain is true
   /// and cleanup closes the connections.
   /// </summary>
   public wfusrvisprefgrpconversion( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GeneXusXEv2");
   }

   /// <summary>
   /// Used when called from other code: it shares the caller's context, so IsMain is false and
   /// cleanup leaves the caller's connections open.
   /// </summary>
   public wfusrvisprefgrpconversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void execute( )
   {
      // initialize must come first because it creates pr_default, which executePrivate uses.
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs a fresh instance on a thread pool thread and returns at once, without waiting for the
   /// insert to finish.
   /// </summary>
   public void executeSubmit(  )
   {
      wfusrvisprefgrpconversion objwfusrvisprefgrpconversion;
      objwfusrvisprefgrpconversion = new wfusrvisprefgrpconversion();
      objwfusrvisprefgrpconversion.context.SetSubmitInitialConfig(context);
      objwfusrvisprefgrpconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfusrvisprefgrpconversion);
   }

   private void executePrivateCatch(object stateInfo)
   {
      try
      {
         ((wfusrvisprefgrpconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is logged under "Design" and then rethrown, so it still ends the worker.
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Using cursor WFUSRVISPR2 */
      pr_default.execute(0);
      // The statement is an INSERT ... SELECT and returns no rows, so the cursor is closed right
      // after it runs.
      pr_default.close(0);
      dsDefault.SmartCacheProvider.SetUpdated("WFUsrVisPrefGrp") ;
      // A status of 1 yields Gx_err 1 and the GXM_noupdate message, and any other status clears
      // both.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = (short)(1) ;
         Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate") ;
      }
      else
      {
         context.Gx_err = (short)(0) ;
         Gx_emsg = "" ;
      }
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

   public override void initialize( )
   {
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new wfusrvisprefgrpconversion__default(),
         new Object[][] {
             new Object[] {
             }
         }
      );
      context.Gx_err = 0;
   }

}

public class wfusrvisprefgrpconversion__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   private static string _GXflowDataStore = null;
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   private static string _GXflowDBSchema = null;
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   private static string _GXFlowDeclareRI = null;
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"."  ;
         else
            return string.Empty  ;
      }
   }

   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// The cursor table is built only once and kept in a static field. Its single entry sits at
   /// index 0, which is the index the procedure passes to execute and close.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmWFUSRVISPR2;
         prmWFUSRVISPR2 = new Object[] {
         };
         def = new CursorDef[] {
             new CursorDef("WFUSRVISPR2", "INSERT INTO "+GXflowDBSchemaPrefix+"\"GXA0173\"(\"WFUSRCOD\", \"WFPREFGRPID\") SELECT RTRIM(\"WFUSRCOD\") AS GXC1, \"WFPREFGRPID\"  FROM "+GXflowDBSchemaPrefix+"\"WFUSRVISPREFGRP\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRVISPR2)
         };
      }
   }

   /// <summary>
   /// Left empty because the only cursor returns no result set.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

}

}
