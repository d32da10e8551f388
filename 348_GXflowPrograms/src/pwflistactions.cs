/*
 * Returns one page of workflow action records from the WFActions table whose name, description or
 * id matches a search text, together with the total number of matches. ExecutePrivate runs three
 * steps in order: fetch the configured maximum fetch size, count the matches, and, unless that
 * count exceeds the maximum (error 800), read the requested page into SdtWFSDTAction items. Any
 * step can stop the rest by setting returnInSub, and cleanup runs on every path. The
 * pwflistactions__default helper builds the count and page statements at run time from the search
 * text and sort order, and copies each row into single-slot buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwflistactions : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates a context, loads its data stores, and then picks the GAM
      /// store and the configured GXflow store; IsMain makes cleanup close the connections.
      /// </summary>
      public pwflistactions( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context, so cleanup leaves its connections open; the two data
      /// stores are still looked up from that context.
      /// </summary>
      public pwflistactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The outputs are reset before each run. On error 800 the caller gets an empty list while
      /// aP4_count still carries the full match count, e.g. 520 matches against a maximum of 500.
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
         this.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable") ;
         this.AV11count = 0 ;
         this.AV27WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV27WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out argument goes to the aP5_WFError field, and the
      /// return value is read from AV27WFError.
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
      /// Same inputs and outputs as execute, but the work runs through the base SubmitImpl instead
      /// of initialize and ExecutePrivate; outputs are copied from the fields once SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV28WFSH = aP0_WFSH;
         this.AV13filter = aP1_filter;
         this.AV21order = aP2_order;
         this.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable") ;
         this.AV11count = 0 ;
         this.AV27WFError = 0 ;
         SubmitImpl();
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV27WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'FETCHSETTINGS' */
         S111 ();
         // When a subroutine sets returnInSub, cleanup runs at once, so cursors and owned
         // connections are released on the early exit as well.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CHECKRECORDCOUNT' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'LIST' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Holds the COUNT(*) read from cursor P00MX2 before it is added into AV11count.
      /// </summary>
      private long cV11count ;
      /// <summary>
      /// FETCHSETTINGS fills AV31fetch and AV32maxFetch through pwfgetfetchsettings in this
      /// context; AV32maxFetch later bounds the match count and supplies the default page size.
      /// </summary>
      private void S111( )
      {
         new GXflow.Programs.pwfgetfetchsettings(context ).execute( out  AV31fetch, out  AV32maxFetch) ;
      }

      /// <summary>
      /// CHECKRECORDCOUNT builds the LIKE pattern and the paging bounds, counts the matching rows,
      /// and refuses the listing when there are more than AV32maxFetch.
      /// </summary>
      private void S121( )
      {
         // Wrapping the text in % makes a contains-search, so abc becomes %abc%. The two % signs
         // are always present, so the trimmed pattern is never empty and the filter clause is
         // always added; an empty Query gives %%, which matches any non-null value.
         AV22query = "%" + AV13filter.gxTpr_Query + "%";
         AV25start = AV13filter.gxTpr_Start;
         // A positive filter Limit wins, and zero or a negative value falls back to maxFetch, e.g.
         // Limit 0 with maxFetch 500 gives a page size of 500.
         AV18limit = (long)(AV13filter.gxTpr_Limit>0 ? AV13filter.gxTpr_Limit : AV32maxFetch);
         AV11count = 0 ;
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV22query ,
                                              A813WFActName ,
                                              A778WFActDsc ,
                                              A765WFActId } ,
                                              new int[]{
                                              }
         });
         // RTrim, then pad with % up to the 200-character width declared for the parameter, e.g.
         // %abc% gains 195 more % signs; extra trailing % signs do not change what LIKE matches.
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         /* Using cursor P00MX2 */
         pr_default.execute(0, new Object[] {lV22query, lV22query, lV22query});
         cV11count = P00MX2_AV11count[0] ;
         pr_default.close(0);
         AV11count = (long)(AV11count+cV11count);
         // The test is strictly greater, so exactly maxFetch matches still lists. Error 800 with
         // returnInSub skips LIST and leaves AV9actions empty.
         if ( AV11count > AV32maxFetch )
         {
            AV27WFError = 800;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// LIST reads the page chosen by start and limit in the requested order and appends each row
      /// to AV9actions as an SdtWFSDTAction.
      /// </summary>
      private void S131( )
      {
         // Start is the number of rows skipped (OFFSET) and limit the number fetched; both are
         // narrowed to int for the paging parameters.
         GXPagingFrom3 = (int)(AV25start);
         GXPagingTo3 = (int)(AV18limit);
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV22query ,
                                              A813WFActName ,
                                              A778WFActDsc ,
                                              A765WFActId ,
                                              AV21order } ,
                                              new int[]{
                                              }
         });
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         /* Using cursor P00MX3 */
         pr_default.execute(1, new Object[] {lV22query, lV22query, lV22query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // Status 101 from the provider ends the loop; each readNext refills the one-element
         // P00MX3 arrays with the next row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A765WFActId = P00MX3_A765WFActId[0] ;
            A778WFActDsc = P00MX3_A778WFActDsc[0] ;
            A813WFActName = P00MX3_A813WFActName[0] ;
            A807WFActAplSel = P00MX3_A807WFActAplSel[0] ;
            A806WFActBch = P00MX3_A806WFActBch[0] ;
            A809WFActMulSel = P00MX3_A809WFActMulSel[0] ;
            A779WFActObj = P00MX3_A779WFActObj[0] ;
            A808WFActIconId = P00MX3_A808WFActIconId[0] ;
            n808WFActIconId = P00MX3_n808WFActIconId[0] ;
            AV8action = new SdtWFSDTAction(context);
            // Trim removes padding, such as that of the fixed 100-character id read in getResults.
            AV8action.gxTpr_Id = StringUtil.Trim( A765WFActId);
            AV8action.gxTpr_Name = StringUtil.Trim( A813WFActName);
            AV8action.gxTpr_Description = StringUtil.Trim( A778WFActDsc);
            // The flag columns are shorts; Convert.ToBoolean maps 0 to false and any other value
            // to true.
            AV8action.gxTpr_Applyonselection = (bool)(System.Convert.ToBoolean(A807WFActAplSel));
            AV8action.gxTpr_Isbatch = (bool)(System.Convert.ToBoolean(A806WFActBch));
            AV8action.gxTpr_Multipleselection = (bool)(System.Convert.ToBoolean(A809WFActMulSel));
            AV8action.gxTpr_Object = StringUtil.Trim( A779WFActObj);
            AV8action.gxTpr_Assembly = "";
            // For batch actions the Object value may be a comma-separated list. Only when
            // splitting gives more than two parts are entries 1 and 2 moved into Object and
            // Assembly, so a two-part value stays whole in Object and Assembly stays empty.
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
            AV8action.gxTpr_Iconid = A808WFActIconId;
            AV8action.gxTpr_Order = 0;
            AV9actions.Add(AV8action, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created the context (IsMain),
      /// and then ends through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element buffers the provider fills and registers them per cursor: index
      /// 0 gets the count buffer, and index 1 gets the nine column buffers in getResults order.
      /// </summary>
      public override void initialize( )
      {
         AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV22query = "";
         lV22query = "";
         A813WFActName = "";
         A778WFActDsc = "";
         A765WFActId = "";
         P00MX2_AV11count = new long[1] ;
         P00MX3_A765WFActId = new string[] {""} ;
         P00MX3_A778WFActDsc = new string[] {""} ;
         P00MX3_A813WFActName = new string[] {""} ;
         P00MX3_A807WFActAplSel = new short[1] ;
         P00MX3_A806WFActBch = new short[1] ;
         P00MX3_A809WFActMulSel = new short[1] ;
         P00MX3_A779WFActObj = new string[] {""} ;
         P00MX3_A808WFActIconId = new long[1] ;
         P00MX3_n808WFActIconId = new bool[] {false} ;
         A779WFActObj = "";
         AV8action = new SdtWFSDTAction(context);
         AV24split = new GxSimpleCollection<string>();
         pr_default = new DataStoreProvider(context, new pwflistactions__default(),
            new Object[][] {
                new Object[] {
               P00MX2_AV11count
               }
               , new Object[] {
               P00MX3_A765WFActId, P00MX3_A778WFActDsc, P00MX3_A813WFActName, P00MX3_A807WFActAplSel, P00MX3_A806WFActBch, P00MX3_A809WFActMulSel, P00MX3_A779WFActObj, P00MX3_A808WFActIconId, P00MX3_n808WFActIconId
               }
            }
         );
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Configuration lookups happen once and are stored in static fields shared by all instances;
      /// the data store defaults to Default, and the schema and RI settings default to empty.
      /// </summary>
      private string GXflowDataStore { get {
         if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      private string GXflowDBSchema { get {
         if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get {
         if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      /// <summary>
      /// Yields the schema plus a dot, e.g. dbo gives dbo., or nothing when no schema is set, ready
      /// to prefix table names.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {
         if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      private bool returnInSub ;
      private short AV27WFError ;
      private short A807WFActAplSel ;
      private short A806WFActBch ;
      private short A809WFActMulSel ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV11count ;
      private long AV31fetch ;
      private long AV32maxFetch ;
      private long AV25start ;
      private long AV18limit ;
      private long A808WFActIconId ;
      private string AV21order ;
      private string AV22query ;
      private string lV22query ;
      private string A765WFActId ;
      private string A779WFActObj ;
      private bool n808WFActIconId ;
      private string AV28WFSH ;
      private string A813WFActName ;
      private string A778WFActDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV13filter ;
      private GXBaseCollection<SdtWFSDTAction> AV9actions ;
      private IDataStoreProvider pr_default ;
      private long[] P00MX2_AV11count ;
      private string[] P00MX3_A765WFActId ;
      private string[] P00MX3_A778WFActDsc ;
      private string[] P00MX3_A813WFActName ;
      private short[] P00MX3_A807WFActAplSel ;
      private short[] P00MX3_A806WFActBch ;
      private short[] P00MX3_A809WFActMulSel ;
      private string[] P00MX3_A779WFActObj ;
      private long[] P00MX3_A808WFActIconId ;
      private bool[] P00MX3_n808WFActIconId ;
      private SdtWFSDTAction AV8action ;
      private GxSimpleCollection<string> AV24split ;
      private GXBaseCollection<SdtWFSDTAction> aP3_actions ;
      private long aP4_count ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Statement helper for the two cursors: supplies their definitions, builds the SQL at run time
   /// and maps result columns into the caller's buffers.
   /// </summary>
   public class pwflistactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array matches the cursor number used by pr_default: 0 is the count
      /// and 1 is the page.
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
    /// Static, so the definitions are built once and shared; the null check in cursorDefinitions
    /// does the one-time setup.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       // P00MX2 declares three parameters for the three LIKE placeholders; P00MX3 adds the offset
       // and two copies of the fetch size, matching the order of the values passed to execute.
       def = new CursorDef[] {
          new CursorDef("P00MX2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
          new ParDef("@lV22query",GXType.NChar,200,0) ,
          new ParDef("@lV22query",GXType.NChar,200,0) ,
          new ParDef("@lV22query",GXType.NChar,200,0)}, 1, GxCacheFrequency.HARDLY_EVER ,true, false )
         ,new CursorDef("P00MX3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
          new ParDef("@lV22query",GXType.NChar,200,0) ,
          new ParDef("@lV22query",GXType.NChar,200,0) ,
          new ParDef("@lV22query",GXType.NChar,200,0) ,
          new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0)}, 100, GxCacheFrequency.HARDLY_EVER ,false, false )
       };
     }
   }

   private static string _GXflowDataStore=null;
   private static string _GXflowDBSchema=null;
   private static string _GXFlowDeclareRI=null;
   private string GXflowDataStore { get {
      if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
   private string GXflowDBSchema { get {
      if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
   private string GXFlowDeclareRI { get {
      if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
   private string GXflowDBSchemaPrefix { get {
      if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }

   /// <summary>
   /// Tells the provider which data store the cursors run against, taken from the GXflowDataStore
   /// setting.
   /// </summary>
   public override String getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// Dispatches on cursor number to the builder that returns the statement text and the
   /// dynConstraints array; any other number goes to the base class.
   /// </summary>
   public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object [] dynConstraints )
   {
     switch ( cursor )
     {
           case 0 :
                     return conditional_P00MX2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
           case 1 :
                     return conditional_P00MX3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
     }
     return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// Copies one result row into the buffers registered in initialize, with column positions
   /// following the SELECT lists. For cursor 1 the id is read as a 100-character string and the
   /// icon's null state is recorded separately.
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 255);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  return;
      }
   }

   /// <summary>
   /// Builds the count statement. The WHERE clause is added only when the trimmed pattern is
   /// non-empty; otherwise the three LIKE parameters are flagged with 1 in dynConstraints.
   /// </summary>
   protected Object[] conditional_P00MX2(IGxContext context, string AV22query, string A813WFActName, string A778WFActDsc, string A765WFActId )
   {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      string scmdbuf;
      short[] dynConstraints = new short[3] ;
      Object[] dynOutput = new Object[2] ;
      scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFActions] WITH (NOLOCK)";
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22query))) )
      {
         AddWhere(sWhereString, "([WFActName] like @lV22query or [WFActDsc] like @lV22query or [WFActId] like @lV22query)");
      }
      else
      {
         dynConstraints[0] = 1 ;
         dynConstraints[1] = 1 ;
         dynConstraints[2] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      dynOutput[0] = scmdbuf;
      dynOutput[1] = dynConstraints;
      return dynOutput;
   }

   /// <summary>
   /// Builds the page statement from the same filter plus a sort chosen by AV21order; an empty
   /// value, ID_ASC and any unrecognized key all sort by WFActId ascending.
   /// </summary>
   protected Object[] conditional_P00MX3(IGxContext context, string AV22query, string A813WFActName, string A778WFActDsc, string A765WFActId, string AV21order )
   {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      string scmdbuf;
      short[] dynConstraints = new short[6] ;
      Object[] dynOutput = new Object[2] ;
      string sSelectString, sFromString, sOrderString;
      sSelectString = " [WFActId], [WFActDsc], [WFActName], [WFActAplSel], [WFActBch], [WFActMulSel], [WFActObj], [WFActIconId]";
      sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFActions] WITH (NOLOCK)";
      sOrderString = "";
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22query))) )
      {
         AddWhere(sWhereString, "([WFActName] like @lV22query or [WFActDsc] like @lV22query or [WFActId] like @lV22query)");
      }
      else
      {
         dynConstraints[0] = 1 ;
         dynConstraints[1] = 1 ;
         dynConstraints[2] = 1 ;
      }
      if ( ( StringUtil.StrCmp(AV21order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21order)) )
      {
         sOrderString += " ORDER BY [WFActId]";
      }
      else if ( StringUtil.StrCmp(AV21order, "ID_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFActId] DESC";
      }
      else if ( StringUtil.StrCmp(AV21order, "NAME_ASC") == 0 )
      {
         sOrderString += " ORDER BY [WFActName]";
      }
      else if ( StringUtil.StrCmp(AV21order, "NAME_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFActName] DESC";
      }
      else if ( StringUtil.StrCmp(AV21order, "DESCRIPTION_ASC") == 0 )
      {
         sOrderString += " ORDER BY [WFActDsc]";
      }
      else if ( StringUtil.StrCmp(AV21order, "DESCRIPTION_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFActDsc] DESC";
      }
      else
      {
         sOrderString += " ORDER BY [WFActId]";
      }
      // OFFSET skips GXPagingFrom3 rows, and FETCH NEXT takes GXPagingTo3 rows, or 1e9 when that
      // is zero or less; e.g. start 20 and limit 10 return rows 21 to 30 of the sorted set.
      scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString
      + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
      dynOutput[0] = scmdbuf;
      dynOutput[1] = dynConstraints;
      return dynOutput;
   }

}

}
