/*
 * Returns one page of workflow action records from the WFActions table as SdtWFSDTAction objects,
 * together with the table's total row count. executePrivate first reads the page size and the
 * count ceiling through pwfgetfetchsettings. It then runs cursor 0 to count the rows and stops
 * with error 800 when the count exceeds that ceiling. Otherwise it runs cursor 1, whose SQL
 * pwflistactions__default.conditional_P00MX3 builds on each call from the order code and pages by
 * row number. Each row lands in the single-slot arrays registered in initialize and is copied into
 * a new action object, so callers go through execute, executeUdp or executeSubmit, which all run
 * initialize before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that keeps its inputs, outputs and cursor buffers in fields; initialize rebuilds
   /// the buffers and the data store provider each time one of the execute entry points runs.
   /// </summary>
   public class pwflistactions : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pwflistactions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested construction: reuses the caller's context, and IsMain = false leaves its
      /// connections open at cleanup so the caller can keep using them.
      /// </summary>
      public pwflistactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, resets the outputs, builds the buffers and runs the query;
      /// when error 800 is raised, AV9actions stays empty while AV11count still holds the total.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV28WFSH = aP0_WFSH;
         this.AV13filter = aP1_filter;
         this.AV21order = aP2_order;
         this.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "kbaux") ;
         this.AV11count = 0 ;
         this.AV27WFError = 0 ;
         initialize();
         executePrivate();
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV27WFError;
      }

      /// <summary>
      /// Same as execute, but returns the error code instead of passing it back through an out
      /// argument.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                               out long aP4_count )
      {
         execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_actions, out aP4_count, out aP5_WFError);
         return AV27WFError ;
      }

      /// <summary>
      /// Runs a new standalone instance on the thread pool with the current culture carried over;
      /// the call returns right away rather than waiting for that query to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         pwflistactions objpwflistactions;
         objpwflistactions = new pwflistactions();
         objpwflistactions.AV28WFSH = aP0_WFSH;
         objpwflistactions.AV13filter = aP1_filter;
         objpwflistactions.AV21order = aP2_order;
         objpwflistactions.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "kbaux") ;
         objpwflistactions.AV11count = 0 ;
         objpwflistactions.AV27WFError = 0 ;
         objpwflistactions.context.SetSubmitInitialConfig(context);
         objpwflistactions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwflistactions);
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV27WFError;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistactions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // fetch supplies the page size when the filter gives none, and maxFetch caps the total
         // row count; both come from numeric settings.
         new pwfgetfetchsettings(context ).execute( out  AV31fetch, out  AV32maxFetch) ;
         AV22query = "%" + AV13filter.gxTpr_Query + "%" ;
         AV25start = AV13filter.gxTpr_Start ;
         // A filter limit of zero or less falls back to the fetch setting, so limit 0 with fetch
         // 25 gives pages of 25 rows.
         AV18limit = AV13filter.gxTpr_Limit > 0 ? AV13filter.gxTpr_Limit : AV31fetch ;
         AV11count = 0 ;
         /* Using cursor P00MX2 */
         pr_default.execute(0);
         // Cursor 0 returns its single COUNT(*) value through the one slot of P00MX2_AV11count.
         cV11count = P00MX2_AV11count[0] ;
         pr_default.close(0);
         AV11count = (long)(AV11count+cV11count) ;
         // Above the ceiling no page is read: error 800 is set and cleanup runs before the return.
         if ( ( AV11count > AV32maxFetch ) )
         {
            AV27WFError = 800 ;
            cleanup();
            if (true) return;
         }
         // Paging window in 1-based row numbers: start 20 with limit 10 gives rows 21 to 30.
         GXPagingFrom3 = (int)((AV25start+1)) ;
         GXPagingTo3 = (int)((AV25start+AV18limit)) ;
         // The order code becomes the dynamic constraint that getDynamicStatement passes to
         // conditional_P00MX3 for cursor 1, so it has to be set before cursor 1 executes.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV21order } ,
                                              new int[]{
                                              7
                                              }
         });
         /* Using cursor P00MX3 */
         pr_default.execute(1, new Object[] {GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
         // Each pass copies the current row from the buffers that getResults fills, and readNext
         // then refreshes them; the loop ends once cursor 1's status is 101.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A807WFActAplSel = P00MX3_A807WFActAplSel[0] ;
            A806WFActBch = P00MX3_A806WFActBch[0] ;
            A809WFActMulSel = P00MX3_A809WFActMulSel[0] ;
            A779WFActObj = P00MX3_A779WFActObj[0] ;
            A808WFActIconId = P00MX3_A808WFActIconId[0] ;
            n808WFActIconId = P00MX3_n808WFActIconId[0] ;
            A778WFActDsc = P00MX3_A778WFActDsc[0] ;
            A813WFActName = P00MX3_A813WFActName[0] ;
            A765WFActId = P00MX3_A765WFActId[0] ;
            // A fresh action object is made for each row, so the entries added to AV9actions never
            // share an instance.
            AV8action = new SdtWFSDTAction(context);
            AV8action.gxTpr_Id = StringUtil.Trim( A765WFActId);
            AV8action.gxTpr_Name = StringUtil.Trim( A813WFActName);
            AV8action.gxTpr_Description = StringUtil.Trim( A778WFActDsc);
            AV8action.gxTpr_Applyonselection = Convert.ToBoolean(A807WFActAplSel);
            AV8action.gxTpr_Isbatch = Convert.ToBoolean(A806WFActBch);
            AV8action.gxTpr_Multipleselection = Convert.ToBoolean(A809WFActMulSel);
            AV8action.gxTpr_Object = StringUtil.Trim( A779WFActObj);
            AV8action.gxTpr_Assembly = "";
            // For batch actions whose Object splits on commas into three or more items, Object
            // becomes item 1 and Assembly item 2, as GetString numbers them; an Object with a
            // single comma, such as "A,B", is kept whole and Assembly stays empty.
            if ( A806WFActBch == 1 )
            {
               if ( StringUtil.StringSearch( AV8action.gxTpr_Object, ",", 1) > 0 )
               {
                  AV24split = GxRegex.Split(AV8action.gxTpr_Object, ",");
                  if ( AV24split.Count > 2 )
                  {
                     AV8action.gxTpr_Object = AV24split.GetString(1);
                     AV8action.gxTpr_Assembly = AV24split.GetString(2);
                  }
               }
            }
            // IconId is copied even when n808WFActIconId marks that column as null.
            AV8action.gxTpr_Iconid = A808WFActIconId;
            AV8action.gxTpr_Order = 0;
            AV9actions.Add(AV8action, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when IsMain is true, then ends the procedure through
      /// exitApplication; executePrivate calls this on both of its exit paths.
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

      /// <summary>
      /// Creates the one-element result arrays and registers them with the provider in cursor
      /// order: slot group 0 holds the count and slot group 1 holds the nine action columns in
      /// select-list order, matching getResults.
      /// </summary>
      public override void initialize( )
      {
         AV22query = "";
         scmdbuf = "";
         P00MX2_AV11count = new long[1] ;
         P00MX3_A807WFActAplSel = new short[1] ;
         P00MX3_A806WFActBch = new short[1] ;
         P00MX3_A809WFActMulSel = new short[1] ;
         P00MX3_A779WFActObj = new string[] {""} ;
         P00MX3_A808WFActIconId = new long[1] ;
         P00MX3_n808WFActIconId = new bool[] {false} ;
         P00MX3_A778WFActDsc = new string[] {""} ;
         P00MX3_A813WFActName = new string[] {""} ;
         P00MX3_A765WFActId = new string[] {""} ;
         A779WFActObj = "";
         A778WFActDsc = "";
         A813WFActName = "";
         A765WFActId = "";
         AV8action = new SdtWFSDTAction(context);
         AV24split = new GxSimpleCollection<string>();
         pr_default = new DataStoreProvider(context, new pwflistactions__default(),
            new Object[][] {
                new Object[] {
               P00MX2_AV11count
               }
               , new Object[] {
               P00MX3_A807WFActAplSel, P00MX3_A806WFActBch, P00MX3_A809WFActMulSel, P00MX3_A779WFActObj, P00MX3_A808WFActIconId, P00MX3_n808WFActIconId, P00MX3_A778WFActDsc, P00MX3_A813WFActName, P00MX3_A765WFActId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Data store name read once from the GXflowDataStore setting into a static field, or
      /// "Default" when that setting is missing; both constructors use it to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema name from the GXflowDBSchema setting, cached in a static field, and empty when
      /// unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Value of the GXflowDeclareRI setting, cached in a static field, and empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Schema name followed by a dot, so "wf" gives "wf.", or an empty string when no schema is
      /// set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      /// <summary>
      /// Static caches shared by every instance of this class; null means the setting has not been
      /// read yet.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV27WFError ;
      private short A807WFActAplSel ;
      private short A806WFActBch ;
      private short A809WFActMulSel ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV31fetch ;
      private long AV32maxFetch ;
      private long AV25start ;
      private long AV18limit ;
      private long AV11count ;
      private long cV11count ;
      private long A808WFActIconId ;
      private string AV21order ;
      private string AV22query ;
      private string scmdbuf ;
      private string A779WFActObj ;
      private string A765WFActId ;
      private bool n808WFActIconId ;
      private string AV28WFSH ;
      private string A778WFActDsc ;
      private string A813WFActName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that the cursors write into; initialize binds each of them to the
      /// provider.
      /// </summary>
      private long[] P00MX2_AV11count ;
      private short[] P00MX3_A807WFActAplSel ;
      private short[] P00MX3_A806WFActBch ;
      private short[] P00MX3_A809WFActMulSel ;
      private string[] P00MX3_A779WFActObj ;
      private long[] P00MX3_A808WFActIconId ;
      private bool[] P00MX3_n808WFActIconId ;
      private string[] P00MX3_A778WFActDsc ;
      private string[] P00MX3_A813WFActName ;
      private string[] P00MX3_A765WFActId ;
      private GXBaseCollection<SdtWFSDTAction> aP3_actions ;
      private long aP4_count ;
      private short aP5_WFError ;
      private GxSimpleCollection<string> AV24split ;
      private GXBaseCollection<SdtWFSDTAction> AV9actions ;
      private SdtWFSDTAction AV8action ;
      private SdtWFSDTFilter AV13filter ;
   }

   /// <summary>
   /// Data store helper for pwflistactions: defines the count cursor and the paged select, builds
   /// the select's SQL on each call, and moves parameters and result columns between the statements
   /// and the buffers.
   /// </summary>
   public class pwflistactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         // Uses the same lazily read GXflowDataStore setting as the procedure, falling back to
         // "Default".
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds cursor 1's SQL by numbering every row with ROW_NUMBER over the chosen order and
      /// keeping only the paging window; returns the statement text together with a five-element
      /// short array whose values start at zero.
      /// </summary>
      protected Object[] conditional_P00MX3( IGxContext context ,
                                             string AV21order )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " WFActAplSel, WFActBch, WFActMulSel, WFActObj, WFActIconId, WFActDsc, WFActName, WFActId";
         sFromString = " FROM WFActions";
         sOrderString = "";
         // Order codes must match exactly; a blank code or any unknown code sorts by WFActId
         // ascending.
         if ( ( StringUtil.StrCmp(AV21order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21order)) )
         {
            sOrderString += " ORDER BY WFActId";
         }
         else if ( StringUtil.StrCmp(AV21order, "ID_DESC") == 0 )
         {
            sOrderString += " ORDER BY WFActId DESC";
         }
         else if ( StringUtil.StrCmp(AV21order, "NAME_ASC") == 0 )
         {
            sOrderString += " ORDER BY WFActName";
         }
         else if ( StringUtil.StrCmp(AV21order, "NAME_DESC") == 0 )
         {
            sOrderString += " ORDER BY WFActName DESC";
         }
         else if ( StringUtil.StrCmp(AV21order, "DESCRIPTION_ASC") == 0 )
         {
            sOrderString += " ORDER BY WFActDsc";
         }
         else if ( StringUtil.StrCmp(AV21order, "DESCRIPTION_DESC") == 0 )
         {
            sOrderString += " ORDER BY WFActDsc DESC";
         }
         else
         {
            sOrderString += " ORDER BY WFActId";
         }
         // Parameters bind as From, To, To, From, From; when From is at most To only the BETWEEN
         // range applies, but when To is below From, as with start 20 and a fetch setting of 0
         // (From 21, To 20), every row from 21 on is returned.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         scmdbuf += " FOR FETCH ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 1 takes its statement from conditional_P00MX3 using the order code; any other
      /// cursor falls back to the base behaviour.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_P00MX3(context, (string)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The order of this array fixes the cursor numbers that pwflistactions uses: 0 for the count
      /// and 1 for the paged select.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Cursor 1 declares five Int32 parameters in the same From, To, To, From, From order as the
    /// placeholders of the built SQL.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00MX2;
          prmP00MX2 = new Object[] {
          };
          Object[] prmP00MX3;
          prmP00MX3 = new Object[] {
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00MX2", "SELECT COUNT(*) FROM WFActions  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX2,1, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00MX3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX3,100, GxCacheFrequency.HARDLY_EVER,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize; column numbers follow the
    /// select lists, and slot 5 of cursor 1 records whether the icon column was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 255);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6);
                ((string[]) buf[7])[0] = rslt.getVarchar(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 100);
                return;
       }
    }

    /// <summary>
    /// parms holds five shorts followed by the five paging values; each value in parms[5] to
    /// parms[9] is bound to the next position only when its matching short is zero, which keeps the
    /// bound positions consecutive.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short local = 0 ;
       switch ( cursor )
       {
             case 1 :
                if ( (short)parms[0] == 0 )
                {
                   local += 1 ;
                   stmt.SetParameter((short)(local), (int)parms[5]);
                }
                if ( (short)parms[1] == 0 )
                {
                   local += 1 ;
                   stmt.SetParameter((short)(local), (int)parms[6]);
                }
                if ( (short)parms[2] == 0 )
                {
                   local += 1 ;
                   stmt.SetParameter((short)(local), (int)parms[7]);
                }
                if ( (short)parms[3] == 0 )
                {
                   local += 1 ;
                   stmt.SetParameter((short)(local), (int)parms[8]);
                }
                if ( (short)parms[4] == 0 )
                {
                   local += 1 ;
                   stmt.SetParameter((short)(local), (int)parms[9]);
                }
                return;
       }
    }

    /// <summary>
    /// Same lazily read settings as in pwflistactions, but kept in this helper class's own static
    /// fields.
    /// </summary>
    private string GXflowDataStore
    {
       get
       {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore;
       }

    }

    private string GXflowDBSchema
    {
       get
       {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema;
       }

    }

    private string GXFlowDeclareRI
    {
       get
       {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI;
       }

    }

    private string GXflowDBSchemaPrefix
    {
       get
       {
          if ( GXflowDBSchema != String.Empty )
          {
             return GXflowDBSchema + ".";
          }
          return String.Empty;
       }
    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
 }

}
