/*
 * Copies each row of DWFYear, a numeric year id and its description, into GXA0017 in ascending id
 * order, with one INSERT per row. dwfyearconversion drives the loop, and
 * dwfyearconversion__default supplies the SELECT as cursor 0, the INSERT as cursor 1, and the
 * mapping between database columns and the procedure's buffers. Rows pass from the SELECT to the
 * procedure through one-element arrays registered in initialize. Those arrays must match, in order
 * and element type, what getResults writes. cleanup commits once at the end.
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
public class dwfyearconversion : GXProcedure
{
   /// <summary>
   /// Cached in a static field after the first read; the name is "Default" when GXflowDataStore is
   /// not configured.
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
   /// An empty schema, the fallback, means the SQL names tables without a qualifier.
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
   /// Appends a dot only when a schema is set, so a schema "wf" produces wf.DWFYear and wf.GXA0017.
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
   /// Own context and freshly loaded data stores; IsMain true lets cleanup close the connections.
   /// </summary>
   public dwfyearconversion( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true ;
   }

   /// <summary>
   /// Shares the caller's context; cleanup then leaves the connections open for the caller.
   /// </summary>
   public dwfyearconversion( IGxContext context )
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
   /// A new instance takes this context's submit configuration and is run on a thread-pool thread;
   /// this method does not wait for it.
   /// </summary>
   public void executeSubmit( )
   {
      dwfyearconversion objdwfyearconversion;
      objdwfyearconversion = new dwfyearconversion();
      objdwfyearconversion.context.SetSubmitInitialConfig(context);
      objdwfyearconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfyearconversion);
   }

   /// <summary>
   /// Logs any exception from the background run under "Design" before rethrowing it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dwfyearconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor DWFYEARCON2 */
      pr_default.execute(0);
      // Processes the row buffered by execute or readNext; stops once cursor 0 reports status 101.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A160DWYearDsc = P00022_A160DWYearDsc[0] ;
         A126DWYearId = P00022_A126DWYearId[0] ;
         // The year id is a short, and it must stay one: setParameters unboxes parms[0] with a
         // (short) cast, so a boxed value of any other type would throw InvalidCastException.
         AV2DWFYearId = A126DWYearId ;
         AV3DWFYearDsc = A160DWYearDsc ;
         /* Using cursor DWFYEARCON3 */
         pr_default.execute(1, new Object[] {AV2DWFYearId, AV3DWFYearDsc});
         // The INSERT cursor is closed per row, and GXA0017 is flagged as updated so that
         // smart-cache entries for it are not reused.
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GXA0017") ;
         // Gx_err and Gx_emsg are reset on every row, so after the loop they describe only the
         // final insert.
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
      // Commits all inserts of the run together under this procedure name.
      context.CommitDataStores( "DWFYearConversion");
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
      P00022_A160DWYearDsc = new String[] {""} ;
      // The id buffer is a short array because getResults stores rslt.getShort(2) into buf[1].
      P00022_A126DWYearId = new short[1] ;
      A160DWYearDsc = "" ;
      AV3DWFYearDsc = "" ;
      Gx_emsg = "" ;
      // The order of the first buffer list, description then id, matches the SELECT column order
      // that getResults relies on.
      pr_default = new DataStoreProvider(context, new dwfyearconversion__default(),
         new Object[][] {
             new Object[] {
            P00022_A160DWYearDsc, P00022_A126DWYearId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private string scmdbuf ;
   private string A160DWYearDsc ;
   private string AV3DWFYearDsc ;
   private string Gx_emsg ;
   private short A126DWYearId ;
   private short AV2DWFYearId ;
   private int GIGXA0017 ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P00022_A160DWYearDsc ;
   private short[] P00022_A126DWYearId ;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

/// <summary>
/// Cursor definitions and the column/parameter mapping for dwfyearconversion.
/// </summary>
public class dwfyearconversion__default : DataStoreHelperBase, IDataStoreHelper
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
   /// Index 0 is the row-iterating SELECT and index 1 the INSERT, matching the numbers used in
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

   private void cursorDefinitions( )
   {
      // Built once and stored statically, so the schema prefix is fixed by the first call.
      if ( def == null )
      {
         Object[] prmP00022;
         prmP00022 = new Object[] {
         };
         Object[] prmP00023;
         // SmallInt of length 4 for the id and Char of length 4 for the description; getResults
         // reads the description with the same limit of 4.
         prmP00023 = new Object[] {
         new Object[] {"AV2DWFYearId",IfxType.SmallInt,4,0} ,
         new Object[] {"AV3DWFYearDsc",IfxType.Char,4,0}
         };
         def = new CursorDef[] {
             new CursorDef("DWFYEARCON2", "SELECT DWYearDsc, DWYearId FROM " + GXflowDBSchemaPrefix + "DWFYear ORDER BY DWYearId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00022,100,0,true,false) ,
             new CursorDef("DWFYEARCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0017 (DWFYearId, DWFYearDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmP00023)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Column 1 is the description and column 2 the id, in the SELECT's column order.
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 4);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Binds the id and then the description to the two placeholders, in the DWFYearId,
      // DWFYearDsc order of the INSERT.
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
      }
   }

   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
}

}
