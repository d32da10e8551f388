/*
 * Copies each DWFYearMonth row, a year id, a month id and a description, into GXA0018, ordered by
 * year and then month, with one INSERT per row. dwfyearmonthconversion runs the loop, and
 * dwfyearmonthconversion__default holds the SELECT (cursor 0), the INSERT (cursor 1) and the
 * mapping of columns and parameters. The SELECT returns the description, month and year in that
 * order, while the INSERT takes the year, month and description. The procedure reorders the values
 * between the two. initialize must run before executePrivate, and cleanup commits once at the end.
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
public class dwfyearmonthconversion : GXProcedure
{
   /// <summary>
   /// Read from GXflowDataStore on first use and then cached statically; "Default" when unset.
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
   /// The schema is empty unless GXflowDBSchema is configured; an empty schema leaves table names
   /// unqualified.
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
   /// For schema "wf" this returns "wf.", turning the table names into wf.DWFYearMonth and
   /// wf.GXA0018.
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
   /// Creates and owns its context, so IsMain true makes cleanup close the connections.
   /// </summary>
   public dwfyearmonthconversion( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true ;
   }

   /// <summary>
   /// Borrows the caller's context, and IsMain false keeps cleanup from closing the caller's
   /// connections.
   /// </summary>
   public dwfyearmonthconversion( IGxContext context )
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
   /// Hands a new, initialized instance to the thread pool with this context's submit settings and
   /// returns without waiting.
   /// </summary>
   public void executeSubmit( )
   {
      dwfyearmonthconversion objdwfyearmonthconversion;
      objdwfyearmonthconversion = new dwfyearmonthconversion();
      objdwfyearmonthconversion.context.SetSubmitInitialConfig(context);
      objdwfyearmonthconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfyearmonthconversion);
   }

   /// <summary>
   /// A failure in the background run is logged under "Design" and rethrown on the pool thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dwfyearmonthconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor DWFYEARMON2 */
      pr_default.execute(0);
      // Each iteration consumes the row currently held in the P00022 arrays; the loop ends when
      // cursor 0 reports status 101.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A161DWYearMonthDsc = P00022_A161DWYearMonthDsc[0] ;
         A127DWMonthId = P00022_A127DWMonthId[0] ;
         A126DWYearId = P00022_A126DWYearId[0] ;
         // Both ids are shorts and land in separate buffers, so swapping the two assignments would
         // raise no error and would silently exchange year and month in GXA0018.
         AV2DWFYearId = A126DWYearId ;
         AV3DWFMonthId = A127DWMonthId ;
         AV4DWFYearMonthDsc = A161DWYearMonthDsc ;
         /* Using cursor DWFYEARMON3 */
         pr_default.execute(1, new Object[] {AV2DWFYearId, AV3DWFMonthId, AV4DWFYearMonthDsc});
         // The INSERT cursor is closed after each row, and GXA0018 is marked updated in the smart
         // cache.
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GXA0018") ;
         // Status 1 sets Gx_err and the GXM_noupdate message; the next row overwrites them, so
         // only the last insert's outcome remains.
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
      cleanup();
   }

   public override void cleanup( )
   {
      // All inserts are committed together after the loop.
      context.CommitDataStores( "DWFYearMonthConversion");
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
      P00022_A161DWYearMonthDsc = new String[] {""} ;
      // Month and year buffers are short arrays because getResults writes rslt.getShort into
      // buf[1] and buf[2].
      P00022_A127DWMonthId = new short[1] ;
      P00022_A126DWYearId = new short[1] ;
      A161DWYearMonthDsc = "" ;
      AV4DWFYearMonthDsc = "" ;
      Gx_emsg = "" ;
      // The first buffer list follows the SELECT order of description, month, year; getResults
      // indexes buf by that same order.
      pr_default = new DataStoreProvider(context, new dwfyearmonthconversion__default(),
         new Object[][] {
             new Object[] {
            P00022_A161DWYearMonthDsc, P00022_A127DWMonthId, P00022_A126DWYearId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private string scmdbuf ;
   private string A161DWYearMonthDsc ;
   private string AV4DWFYearMonthDsc ;
   private string Gx_emsg ;
   private short A127DWMonthId ;
   private short A126DWYearId ;
   private short AV2DWFYearId ;
   private short AV3DWFMonthId ;
   private int GIGXA0018 ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P00022_A161DWYearMonthDsc ;
   private short[] P00022_A127DWMonthId ;
   private short[] P00022_A126DWYearId ;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

/// <summary>
/// Supplies the SQL text, the parameter types and the row mapping for dwfyearmonthconversion.
/// </summary>
public class dwfyearmonthconversion__default : DataStoreHelperBase, IDataStoreHelper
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
   /// Cursor 0 iterates the SELECT and cursor 1 runs the INSERT, matching the indices used in
   /// executePrivate.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[2];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new UpdateCursor(def[1]);
      return cursors ;
   }

   /// <summary>
   /// The static definitions are built only while def is null, so the schema prefix seen on the
   /// first call stays in the SQL afterwards.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00022;
         prmP00022 = new Object[] {
         };
         Object[] prmP00023;
         // Parameters in placeholder order: year as SmallInt 4, month as SmallInt 2, and
         // description as Char 20, the same length getResults uses when reading it.
         prmP00023 = new Object[] {
         new Object[] {"AV2DWFYearId",IfxType.SmallInt,4,0} ,
         new Object[] {"AV3DWFMonthId",IfxType.SmallInt,2,0} ,
         new Object[] {"AV4DWFYearMonthDsc",IfxType.Char,20,0}
         };
         def = new CursorDef[] {
             new CursorDef("DWFYEARMON2", "SELECT DWYearMonthDsc, DWMonthId, DWYearId FROM " + GXflowDBSchemaPrefix + "DWFYearMonth ORDER BY DWYearId, DWMonthId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00022,100,0,true,false) ,
             new CursorDef("DWFYEARMON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0018 (DWFYearId, DWFMonthId, DWFYearMonthDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00023)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Only cursor 0 yields rows: column 1 is the description (up to 20 characters), column 2 the
      // month and column 3 the year.
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Unboxes the two shorts and the string in the year, month, description order of the INSERT;
      // a boxed value of a different type would make these casts throw.
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               return;
      }
   }

   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

}
