/*
 * Returns one page of dynamic form definitions from the DFForm table, filtered by id, version,
 * state and name text, together with the total match count and an error code. ExecutePrivate first
 * runs a COUNT cursor over the same filter and returns error 800 with no rows when the total
 * exceeds the configured maximum. Otherwise it runs a paged, ordered cursor and turns each row
 * into a collection item. The helper class builds both SQL statements at run time from the filter
 * values, defines their parameters, and copies each fetched row into the buffers the procedure
 * registers in initialize.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwflistdynamicformdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context, opens the GAM store and the store named by
      /// the GXflowDataStore setting, and owns the connections that cleanup closes.
      /// </summary>
      public pwflistdynamicformdefinitions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context and stores; IsMain false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public pwflistdynamicformdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The outputs are reset before the body runs. A run that stops with error 800 therefore
      /// still returns an empty collection, along with the total match count.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV37WFUsrSH = aP0_WFUsrSH;
         this.AV20filter = aP1_filter;
         this.AV26order = aP2_order;
         this.AV17dynamicForms = new GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>( context, "WFSDTDynamicForm", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV35WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_dynamicForms=this.AV17dynamicForms;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV35WFError;
      }

      /// <summary>
      /// Returns the error code: 0 unless the match total exceeded the maximum fetch, in which case
      /// it is 800 and the list is empty.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_dynamicForms, out aP4_count, out aP5_WFError);
         return AV35WFError ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but the body runs through SubmitImpl, and
      /// the outputs are copied from the fields as soon as it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV37WFUsrSH = aP0_WFUsrSH;
         this.AV20filter = aP1_filter;
         this.AV26order = aP2_order;
         this.AV17dynamicForms = new GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>( context, "WFSDTDynamicForm", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV35WFError = 0 ;
         SubmitImpl();
         aP3_dynamicForms=this.AV17dynamicForms;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV35WFError;
      }

      protected override void ExecutePrivate( )
      {
         // fetch becomes the page size when the filter gives no positive limit. maxFetch caps the
         // total number of matches allowed before the page is read.
         new pwfgetfetchsettings(context ).execute( out  AV38fetch, out  AV39maxFetch) ;
         AV19fid = AV20filter.gxTpr_Id;
         AV34fversion = AV20filter.gxTpr_Version;
         AV21fstate = AV20filter.gxTpr_State;
         AV8fname = "%" + AV20filter.gxTpr_Name + "%";
         // Wraps the text in % wildcards for the LIKE on DFFormName. The condition itself is added
         // only when the filter's Query is not blank.
         AV27query = "%" + AV20filter.gxTpr_Query + "%";
         AV30start = AV20filter.gxTpr_Start;
         // A positive filter limit wins; zero or a negative value falls back to fetch. For
         // example, limit 0 with fetch 50 gives pages of 50.
         AV24limit = ((AV20filter.gxTpr_Limit>0) ? AV20filter.gxTpr_Limit : AV38fetch);
         AV9count = 0;
         // Hands the filter values to the statement builder. The order of this array must match
         // the positional casts in getDynamicStatement.
         pr_default.dynParam(0, new Object[]{ new Object[]{AV19fid, AV34fversion, AV21fstate, AV20filter.gxTpr_Query, A113DFFormId, A114DFFormVer, A1012DFFormAct, A138DFFormName, AV27query}, new int[]{4, 3, 3, 3, 10}});
         // The pattern is right-trimmed and padded with % to the 200 characters of its NChar
         // parameter, so the fixed-width value still ends in a wildcard. "%inv%" becomes "%inv%"
         // followed by 195 more % signs.
         lV27query = StringUtil.PadR( StringUtil.RTrim( AV27query), 200, "%");
         /* Using cursor P00NM2 */
         pr_default.execute(0, new Object[] {AV19fid, AV34fversion, lV27query});
         // The COUNT cursor yields a single row, and its value lands in slot 0 of the buffer
         // registered in initialize.
         cV9count = P00NM2_AV9count[0];
         pr_default.close(0);
         // AV9count was set to zero just above, so after this it equals the cursor's count.
         AV9count += cV9count;
         // The total covers every match, not only the requested page. With 1200 matches and
         // maxFetch 1000, the call returns error 800, an empty list and count 1200, even when only
         // 10 rows were asked for.
         if ( AV9count > AV39maxFetch )
         {
            AV35WFError = 800;
            cleanup();
         }
         else
         {
            // start is the number of rows that OFFSET skips, and limit is the page size. Start 20
            // with limit 10 returns the 21st to 30th rows in the chosen order.
            GXPagingFrom3 = (int)(AV30start);
            GXPagingTo3 = (int)(AV24limit);
            // Passes the same filter values as the count cursor plus the order key, so both
            // statements apply identical conditions.
            pr_default.dynParam(1, new Object[]{ new Object[]{AV19fid, AV34fversion, AV21fstate, AV20filter.gxTpr_Query, A113DFFormId, A114DFFormVer, A1012DFFormAct, A138DFFormName, AV27query, AV26order}, new int[]{4, 3, 3, 3, 10}});
            lV27query = StringUtil.PadR( StringUtil.RTrim( AV27query), 200, "%");
            /* Using cursor P00NM3 */
            pr_default.execute(1, new Object[] {AV19fid, AV34fversion, lV27query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
            // Each readNext refills the single-slot buffers, so the fields are copied out of them
            // before the next read.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A138DFFormName = P00NM3_A138DFFormName[0];
               A1012DFFormAct = P00NM3_A1012DFFormAct[0];
               A114DFFormVer = P00NM3_A114DFFormVer[0];
               A113DFFormId = P00NM3_A113DFFormId[0];
               A281DFFormGuid = P00NM3_A281DFFormGuid[0];
               // A new item is created per row, so each collection entry is a separate object
               // rather than one reused instance.
               AV16dynamicForm = new SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm(context);
               AV16dynamicForm.gxTpr_Id = A113DFFormId;
               AV16dynamicForm.gxTpr_Name = StringUtil.Trim( A138DFFormName);
               AV16dynamicForm.gxTpr_Guid = A281DFFormGuid;
               AV16dynamicForm.gxTpr_Version = A114DFFormVer;
               // DFFormAct is turned into the same enabled and disabled words that the state
               // filter accepts.
               if ( A1012DFFormAct )
               {
                  AV16dynamicForm.gxTpr_State = "enabled";
               }
               else
               {
                  AV16dynamicForm.gxTpr_State = "disabled";
               }
               AV17dynamicForms.Add(AV16dynamicForm, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors and, only for a standalone call, the connections; then ends the procedure.
      /// ExecutePrivate calls it on both the error path and the normal path.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the empty result, the one-element row buffers and the data provider. The buffer
      /// lists follow the cursor order (count first, page second) and the column order that
      /// getResults writes.
      /// </summary>
      public override void initialize( )
      {
         AV17dynamicForms = new GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>( context, "WFSDTDynamicForm", "GXflow_Stable");
         AV21fstate = "";
         AV8fname = "";
         AV27query = "";
         lV27query = "";
         A138DFFormName = "";
         P00NM2_AV9count = new long[1] ;
         P00NM3_A138DFFormName = new string[] {""} ;
         P00NM3_A1012DFFormAct = new bool[] {false} ;
         P00NM3_A114DFFormVer = new int[1] ;
         P00NM3_A113DFFormId = new int[1] ;
         P00NM3_A281DFFormGuid = new Guid[] {Guid.Empty} ;
         A281DFFormGuid = Guid.Empty;
         AV16dynamicForm = new SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm(context);
         // The provider pairs each cursor index with its buffer list, and getResults fills those
         // buffers by the same index.
         pr_default = new DataStoreProvider(context, new pwflistdynamicformdefinitions__default(),
            new Object[][] {
                new Object[] {
               P00NM2_AV9count
               }
               , new Object[] {
               P00NM3_A138DFFormName, P00NM3_A1012DFFormAct, P00NM3_A114DFFormVer, P00NM3_A113DFFormId, P00NM3_A281DFFormGuid
               }
            }
         );
      }

      private short AV35WFError ;
      private int AV34fversion ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV9count ;
      private long AV38fetch ;
      private long AV39maxFetch ;
      private long AV19fid ;
      private long AV30start ;
      private long AV24limit ;
      private long cV9count ;
      private string AV21fstate ;
      private string AV8fname ;
      private string AV27query ;
      private string AV20filter_gxTpr_Query ;
      private string lV27query ;
      private string A138DFFormName ;
      private bool A1012DFFormAct ;
      private string AV37WFUsrSH ;
      private string AV26order ;
      private Guid A281DFFormGuid ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV20filter ;
      private GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> AV17dynamicForms ;
      private IDataStoreProvider pr_default ;
      private long[] P00NM2_AV9count ;
      private string[] P00NM3_A138DFFormName ;
      private bool[] P00NM3_A1012DFFormAct ;
      private int[] P00NM3_A114DFFormVer ;
      private int[] P00NM3_A113DFFormId ;
      private Guid[] P00NM3_A281DFFormGuid ;
      private SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm AV16dynamicForm ;
      private GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ;
      private long aP4_count ;
      private short aP5_WFError ;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore { get {
         if( _GXflowDataStore == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore) ) _GXflowDataStore = "Default"; }
         return _GXflowDataStore; } }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema { get {
         if( _GXflowDBSchema == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema) ) _GXflowDBSchema = ""; }
         return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI { get {
         if( _GXFlowDeclareRI == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI) ) _GXFlowDeclareRI = ""; }
         return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get {
        if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;} }
   }

   /// <summary>
   /// Supplies the SQL text, parameter definitions and row readers for the two cursors, on the data
   /// store named by the GXflowDataStore setting.
   /// </summary>
   public class pwflistdynamicformdefinitions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

     /// <summary>
     /// Static, so it is built once on first use and then shared by every instance.
     /// </summary>
     private static CursorDef[] def;

      /// <summary>
      /// Builds the COUNT statement. A zero id, a zero version or a blank query leaves that
      /// condition out and sets the flag at the matching parameter's index, marking the parameter
      /// as absent from the SQL.
      /// </summary>
      protected Object[] conditional_P00NM2(IGxContext context, long AV19fid ,
                                            int AV34fversion ,
                                            string AV21fstate ,
                                            string AV20filter_gxTpr_Query ,
                                            int A113DFFormId ,
                                            int A114DFFormVer ,
                                            bool A1012DFFormAct ,
                                            string A138DFFormName ,
                                            string AV27query )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // WITH (NOLOCK) is a SQL Server hint that reads without shared locks, so the count can
         // include rows not yet committed.
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK)";
         if ( ! (0==AV19fid) )
         {
            AddWhere(sWhereString, "([DFFormId] = @AV19fid)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV34fversion) )
         {
            AddWhere(sWhereString, "([DFFormVer] = @AV34fversion)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Only "enabled" and "disabled" restrict DFFormAct; any other state value, blank
         // included, leaves it unfiltered. These conditions use literals, so they have no
         // parameter flag.
         if ( ( StringUtil.StrCmp(AV21fstate, "enabled") == 0 ) )
         {
            AddWhere(sWhereString, "([DFFormAct] = 1)");
         }
         if ( ( StringUtil.StrCmp(AV21fstate, "disabled") == 0 ) )
         {
            AddWhere(sWhereString, "([DFFormAct] = 0)");
         }
         // Tests the raw filter text rather than the wrapped pattern, because the pattern is never
         // blank once % signs are added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([DFFormName] like @lV27query)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the page query with the same WHERE rules as conditional_P00NM2, and the two must
      /// change together or the count and the rows will disagree. Only the first three of the six
      /// flags can be set, since the paging parameters are always part of the statement.
      /// </summary>
      protected Object[] conditional_P00NM3(IGxContext context, long AV19fid ,
                                            int AV34fversion ,
                                            string AV21fstate ,
                                            string AV20filter_gxTpr_Query ,
                                            int A113DFFormId ,
                                            int A114DFFormVer ,
                                            bool A1012DFFormAct ,
                                            string A138DFFormName ,
                                            string AV27query ,
                                            string AV26order )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [DFFormName], [DFFormAct], [DFFormVer], [DFFormId], [DFFormGuid]";
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! (0==AV19fid) )
         {
            AddWhere(sWhereString, "([DFFormId] = @AV19fid)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (0==AV34fversion) )
         {
            AddWhere(sWhereString, "([DFFormVer] = @AV34fversion)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ( StringUtil.StrCmp(AV21fstate, "enabled") == 0 ) )
         {
            AddWhere(sWhereString, "([DFFormAct] = 1)");
         }
         if ( ( StringUtil.StrCmp(AV21fstate, "disabled") == 0 ) )
         {
            AddWhere(sWhereString, "([DFFormAct] = 0)");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([DFFormName] like @lV27query)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // Maps the order key to an ORDER BY clause. A blank key sorts by name, and an
         // unrecognised key sorts by id and then version.
         if ( ( StringUtil.StrCmp(AV26order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormId]";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "ID_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormId] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV26order)) )
         {
            sOrderString += " ORDER BY [DFFormName]";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "NAME_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormName] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "STATE_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormAct]";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "STATE_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormAct] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "VERSION_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormVer]";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "VERSION_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFFormVer] DESC";
         }
         else
         {
            sOrderString += " ORDER BY [DFFormId], [DFFormVer]";
         }
         // OFFSET and FETCH require an ORDER BY, which every branch above supplies. A page size of
         // zero or less becomes 1e9 rows; because the CASE reads @GXPagingTo3 twice, it is listed
         // twice in the parameters.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Dispatches on the cursor index: 0 is the count and 1 is the page. The casts read the
      /// constraint array in the order given to dynParam, and index 9, the order key, exists only
      /// for cursor 1.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00NM2(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (bool)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
               case 1 :
                     return conditional_P00NM3(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (bool)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one cursor per definition, in the index order used throughout: count at 0, page at
      /// 1.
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
   /// Parameter names must match the @ names in the SQL text. The types fix widths such as the
   /// 200-character NChar that the padded LIKE pattern fills.
   /// </summary>
   private void cursorDefinitions()
   {
      if ( def == null )
      {
         Object[] prmP00NM2;
         prmP00NM2 = new Object[] {
         new ParDef("@AV19fid",GXType.Decimal,10,0) ,
         new ParDef("@AV34fversion",GXType.Int32,6,0) ,
         new ParDef("@lV27query",GXType.NChar,200,0)
         };
         Object[] prmP00NM3;
         prmP00NM3 = new Object[] {
         new ParDef("@AV19fid",GXType.Decimal,10,0) ,
         new ParDef("@AV34fversion",GXType.Int32,6,0) ,
         new ParDef("@lV27query",GXType.NChar,200,0) ,
         new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
         new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
         new ParDef("@GXPagingTo3",GXType.Int32,9,0)
         };
         // The position in this array is the cursor index that execute, dynParam,
         // getDynamicStatement and getResults all rely on.
         def= new CursorDef[] {
             new CursorDef("P00NM2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00NM3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM3,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into slot 0 of the buffers that the procedure registered for this
   /// cursor.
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
            // Column positions follow sSelectString: name, active flag, version, id, guid. The
            // name is read with a width of 40.
            case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((Guid[]) buf[4])[0] = rslt.getGuid(5);
                  return;
      }
   }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore { get {
         if( _GXflowDataStore == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore) ) _GXflowDataStore = "Default"; }
         return _GXflowDataStore; } }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema { get {
         if( _GXflowDBSchema == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema) ) _GXflowDBSchema = ""; }
         return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI { get {
         if( _GXFlowDeclareRI == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI) ) _GXFlowDeclareRI = ""; }
         return _GXFlowDeclareRI; } }
      /// <summary>
      /// Adds a trailing dot only when a schema is configured, so the table names in both
      /// statements get an optional schema qualifier.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {
        if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;} }
}
}
