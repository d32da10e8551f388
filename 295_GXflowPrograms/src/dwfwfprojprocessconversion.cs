/*
 * Copies every process/project name pair from the DWFWFProjProcess table into the GXA0016 table,
 * with one INSERT per row read. In initialize, dwfwfprojprocessconversion builds a
 * DataStoreProvider over dwfwfprojprocessconversion__default, whose cursor 0 is the ordered SELECT
 * and cursor 1 the INSERT. executePrivate walks cursor 0 and passes each row to cursor 1. The two
 * classes exchange row values through the one-element arrays registered in initialize, which
 * getResults fills. initialize must run before executePrivate, and cleanup then commits and ends
 * the run.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
public class dwfwfprojprocessconversion : GXProcedure
{
   /// <summary>
   /// Data store name, read once from the GXflowDataStore configuration key and cached in a static
   /// field shared by all instances; "Default" is used when the key is absent.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Schema read once from GXflowDBSchema; when the key is absent it stays empty, and table names
   /// are then used without qualification.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Example: schema "wf" yields "wf.", so the SELECT reads wf.DWFWFProjProcess; an empty schema
   /// yields no prefix.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         return String.Empty ;
      }
   }

   /// <summary>
   /// Standalone entry: creates its own context and loads the data stores, and IsMain true makes
   /// cleanup close the connections this instance opened.
   /// </summary>
   public dwfwfprojprocessconversion( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true ;
   }

   /// <summary>
   /// Runs inside a caller's context; IsMain false leaves the shared connections open at cleanup.
   /// </summary>
   public dwfwfprojprocessconversion( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the conversion on a thread-pool thread with a fresh instance whose context takes this
   /// context's submit settings; the call returns at once and the work runs on that new object.
   /// </summary>
   public void executeSubmit( )
   {
      dwfwfprojprocessconversion objdwfwfprojprocessconversion;
      objdwfwfprojprocessconversion = new dwfwfprojprocessconversion();
      objdwfwfprojprocessconversion.context.SetSubmitInitialConfig(context);
      objdwfwfprojprocessconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfwfprojprocessconversion);
   }

   /// <summary>
   /// An exception from the background run is written to the event log under "Design" and then
   /// rethrown on the pool thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dwfwfprojprocessconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor DWFWFPROJP2 */
      pr_default.execute(0);
      // Each pass uses the row that execute or readNext has just placed into the P00022 arrays;
      // the loop ends when cursor 0 reports status 101.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A133DWWFPrcName = P00022_A133DWWFPrcName[0] ;
         A132DWWFPrjName = P00022_A132DWWFPrjName[0] ;
         // The values are boxed into the INSERT arguments with the project first and the process
         // second, matching the column list and setParameters.
         AV2DWFPrjName = A132DWWFPrjName ;
         AV3DWFPrcName = A133DWWFPrcName ;
         /* Using cursor DWFWFPROJP3 */
         pr_default.execute(1, new Object[] {AV2DWFPrjName, AV3DWFPrcName});
         // The INSERT cursor is closed after each row, and GXA0016 is marked updated in the smart
         // cache so that cached reads of that table are refreshed.
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GXA0016") ;
         // Status 1 from the INSERT sets Gx_err to 1 with the GXM_noupdate message; every row
         // overwrites both, so after the loop they reflect only the last insert.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // cleanup commits and ends the application, so nothing placed after this call would run.
      cleanup();
   }

   public override void cleanup( )
   {
      // One commit covers all the inserts of the run.
      context.CommitDataStores( "DWFWFProjProcessConversion");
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
      scmdbuf = "" ;
      P00022_A133DWWFPrcName = new String[] {""} ;
      P00022_A132DWWFPrjName = new String[] {""} ;
      A133DWWFPrcName = "" ;
      A132DWWFPrjName = "" ;
      AV2DWFPrjName = "" ;
      AV3DWFPrcName = "" ;
      Gx_emsg = "" ;
      // The two inner arrays belong to cursors 0 and 1; the first lists the output buffers in the
      // order getResults fills buf[0] and buf[1], which must follow the SELECT column order.
      pr_default = new DataStoreProvider(context, new dwfwfprojprocessconversion__default(),
         new Object[][] {
             new Object[] {
            P00022_A133DWWFPrcName, P00022_A132DWWFPrjName
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private string scmdbuf ;
   private string A133DWWFPrcName ;
   private string A132DWWFPrjName ;
   private string AV2DWFPrjName ;
   private string AV3DWFPrcName ;
   private string Gx_emsg ;
   private int GIGXA0016 ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P00022_A133DWWFPrcName ;
   private String[] P00022_A132DWWFPrjName ;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

/// <summary>
/// Supplies the SQL, the parameter layout and the row mapping that DataStoreProvider uses for this
/// procedure.
/// </summary>
public class dwfwfprojprocessconversion__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;

   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore ;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         return String.Empty ;
      }
   }

   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   /// <summary>
   /// Array positions are the cursor numbers executePrivate passes: 0 iterates the rows, 1 executes
   /// the INSERT.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[2];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new UpdateCursor(def[1]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      // The definitions are static and built on first use, so the schema prefix in effect at that
      // moment stays in the SQL for the life of the process.
      if ( def == null )
      {
         Object[] prmP00022;
         prmP00022 = new Object[] {
         };
         Object[] prmP00023;
         // Each entry gives the name, type, length and decimals of one ? placeholder, in
         // placeholder order; both are 100-character Char values.
         prmP00023 = new Object[] {
         new Object[] {"AV2DWFPrjName",IfxType.Char,100,0} ,
         new Object[] {"AV3DWFPrcName",IfxType.Char,100,0}
         };
         def = new CursorDef[] {
             new CursorDef("DWFWFPROJP2", "SELECT DWWFPrcName, DWWFPrjName FROM " + GXflowDBSchemaPrefix + "DWFWFProjProcess ORDER BY DWWFPrjName, DWWFPrcName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00022,100,0,true,false) ,
             new CursorDef("DWFWFPROJP3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0016 (DWFPrjName, DWFPrcName) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmP00023)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Only cursor 0 returns rows; column 1 (DWWFPrcName) and column 2 (DWWFPrjName) are read,
      // each up to 100 characters, into the shared arrays.
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 100);
               ((String[]) buf[1])[0] = rslt.getString(2, 100);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // The casts must match the boxed types passed to execute(1, ...); both values are strings
      // here.
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
      }
   }

   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

}
