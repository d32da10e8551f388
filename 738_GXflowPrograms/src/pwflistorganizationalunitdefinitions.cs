/*
 * Returns one page of organizational unit definitions from the WFRestrictions table, together with
 * the total number of matches, filtered by an optional name pattern and a free-text query and
 * sorted in one of four orders. ExecutePrivate first runs cursor 0, a COUNT(*) with the same
 * filters, and if that total exceeds the configured maximum it sets error 800 and returns an empty
 * list. Otherwise cursor 1 reads rows starting at the filter's start offset, up to the filter's
 * limit or the default fetch size, and maps each row into a collection item. The helper class
 * builds both SQL statements at run time, adding each LIKE clause only when its filter value is
 * non-blank, and copies result columns into the buffers registered in initialize.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwflistorganizationalunitdefinitions : GXProcedure
   {
      /// <summary>
      /// Read from configuration once into a static field, with "Default" when the key is missing;
      /// the schema and RI properties below use an empty fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema name plus a dot, e.g. "wf" yields "wf.", or an empty string when no
      /// schema is set; it is used as the table prefix in the SQL built below.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry point: owns its context, so IsMain is true and cleanup closes the
      /// connections it opened.
      /// </summary>
      public pwflistorganizationalunitdefinitions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: shares the caller's context, so IsMain is false and the caller's
      /// connections stay open.
      /// </summary>
      public pwflistorganizationalunitdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// All outputs are reset before the run, so on error 800 the caller gets an empty collection,
      /// the total count and the code.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> aP3_organizationalUnitDefinitions ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV23WFUsrSH = aP0_WFUsrSH;
         this.AV9filter = aP1_filter;
         this.AV13order = aP2_order;
         this.AV28organizationalUnitDefinitions = new GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition>( context, "WFSDTOrganizationalUnitDefinition", "GXflow_Stable") ;
         this.AV8count = 0 ;
         this.AV20WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_organizationalUnitDefinitions=this.AV28organizationalUnitDefinitions;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV20WFError;
      }

      /// <summary>
      /// Passes the list and count through and returns the error code, which is 0 unless the count
      /// limit was exceeded.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> aP3_organizationalUnitDefinitions ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_organizationalUnitDefinitions, out aP4_count, out aP5_WFError);
         return AV20WFError ;
      }

      /// <summary>
      /// Same resets as execute, but the run is handed to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> aP3_organizationalUnitDefinitions ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV23WFUsrSH = aP0_WFUsrSH;
         this.AV9filter = aP1_filter;
         this.AV13order = aP2_order;
         this.AV28organizationalUnitDefinitions = new GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition>( context, "WFSDTOrganizationalUnitDefinition", "GXflow_Stable") ;
         this.AV8count = 0 ;
         this.AV20WFError = 0 ;
         SubmitImpl();
         aP3_organizationalUnitDefinitions=this.AV28organizationalUnitDefinitions;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV20WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name at debug level under the category "GXFLOW.API" before any query
         // runs.
         new SdtLog(context).debug( AV29Pgmname, "GXFLOW.API");
         // Gets the default page size and the largest total that will be paged through.
         new pwfgetfetchsettings(context ).execute( out  AV25fetch, out  AV26maxFetch) ;
         // The organizational unit definition name takes precedence, and Name is used only when it
         // is blank; if both are blank, AV21WFRstCod stays empty and no name clause is built. E.g.
         // name "Sales" gives "%Sales%".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter.gxTpr_Organizationalunitdefinitionname)) )
         {
            AV21WFRstCod = "%" + AV9filter.gxTpr_Organizationalunitdefinitionname + "%";
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter.gxTpr_Name)) )
            {
               AV21WFRstCod = "%" + AV9filter.gxTpr_Name + "%";
            }
         }
         // Always wrapped, so an empty query gives "%%"; the SQL builder checks the raw filter
         // Query rather than this value, so in that case the clause is left out.
         AV24query = "%" + AV9filter.gxTpr_Query + "%";
         AV18start = AV9filter.gxTpr_Start;
         // A limit of zero or less falls back to the configured fetch size; e.g. limit 0 with
         // fetch 50 gives 50.
         AV11limit = ((AV9filter.gxTpr_Limit>0) ? AV9filter.gxTpr_Limit : AV25fetch);
         AV8count = 0;
         /* Using cursor P00632 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV21WFRstCod ,
                                              AV9filter.gxTpr_Query ,
                                              A442WFRstCod ,
                                              AV24query } ,
                                              new int[]{
                                              }
         });
         // Adds a trailing % after the trimmed pattern, so "%Sales%" becomes "%Sales%%", which
         // matches the same rows.
         lV21WFRstCod = StringUtil.Concat( StringUtil.RTrim( AV21WFRstCod), "%", "");
         // Pads the trimmed pattern with % up to 200 characters so the fixed-length NChar(200)
         // parameter ends in wildcards rather than blanks; e.g. "%ab%" becomes "%ab%" followed by
         // 196 % signs.
         lV24query = StringUtil.PadR( StringUtil.RTrim( AV24query), 200, "%");
         pr_default.execute(0, new Object[] {lV21WFRstCod, lV24query});
         // Cursor 0 returns a single row, and getResults places its count column in this buffer.
         cV8count = P00632_AV8count[0];
         pr_default.close(0);
         // AV8count was just set to 0, so this is the total number of matching rows, not the size
         // of the page.
         AV8count = (long)(AV8count+cV8count);
         // Checked before any row is read; e.g. 1200 matches with a maximum of 1000 yields error
         // 800, and cursor 1 never runs.
         if ( AV8count > AV26maxFetch )
         {
            AV20WFError = 800;
            cleanup();
         }
         else
         {
            AV10i = 0;
            // The filter start becomes the OFFSET and the limit becomes the FETCH NEXT count; e.g.
            // start 20 and limit 10 return the 21st to 30th rows in the chosen order.
            GXPagingFrom3 = (int)(AV18start);
            GXPagingTo3 = (int)(AV11limit);
            /* Using cursor P00633 */
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV21WFRstCod ,
                                                 AV9filter.gxTpr_Query ,
                                                 A442WFRstCod ,
                                                 AV24query ,
                                                 AV13order } ,
                                                 new int[]{
                                                 }
            });
            lV21WFRstCod = StringUtil.Concat( StringUtil.RTrim( AV21WFRstCod), "%", "");
            lV24query = StringUtil.PadR( StringUtil.RTrim( AV24query), 200, "%");
            // The limit is passed twice because the paging clause refers to @GXPagingTo3 twice,
            // and the values must follow the order of the declared parameters.
            pr_default.execute(1, new Object[] {lV21WFRstCod, lV24query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
            // Reads rows until status 101; each readNext refills the three row buffers.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A442WFRstCod = P00633_A442WFRstCod[0];
               A449WFRstType = P00633_A449WFRstType[0];
               A631WFRstDsc = P00633_A631WFRstDsc[0];
               // A new item is created for each row before its fields are set and it is added to
               // the result.
               AV27organizationalUnitDefinition = new SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition(context);
               AV27organizationalUnitDefinition.gxTpr_Name = A442WFRstCod;
               AV27organizationalUnitDefinition.gxTpr_Description = A631WFRstDsc;
               AV27organizationalUnitDefinition.gxTpr_Type = A449WFRstType;
               // Propagable is true only for rows whose type is "I".
               AV27organizationalUnitDefinition.gxTpr_Propagable = StringUtil.StrCmp(A449WFRstType, "I")==0;
               AV28organizationalUnitDefinitions.Add(AV27organizationalUnitDefinition, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Both branches end in cleanup, so nothing that needs open cursors or connections may
            // run after this if/else.
            cleanup();
         }
      }

      /// <summary>
      /// Closes the cursors, closes connections only for an owned context, then ends the program
      /// run.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the row buffers and the provider, giving buffer sets in cursor order: cursor 0
      /// fills the count buffer, and cursor 1 fills the code, type and description buffers.
      /// </summary>
      public override void initialize( )
      {
         AV28organizationalUnitDefinitions = new GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition>( context, "WFSDTOrganizationalUnitDefinition", "GXflow_Stable") ;
         AV29Pgmname = "";
         AV21WFRstCod = "";
         AV24query = "";
         lV21WFRstCod = "";
         lV24query = "";
         A442WFRstCod = "";
         P00632_AV8count = new long[1] ;
         P00633_A442WFRstCod = new string[] {""} ;
         P00633_A449WFRstType = new string[] {""} ;
         P00633_A631WFRstDsc = new string[] {""} ;
         A449WFRstType = "";
         A631WFRstDsc = "";
         AV27organizationalUnitDefinition = new SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition(context);
         pr_default = new DataStoreProvider(context, new pwflistorganizationalunitdefinitions__default(),
            new Object[][] {
                new Object[] {
               P00632_AV8count
               }
               , new Object[] {
               P00633_A442WFRstCod, P00633_A449WFRstType, P00633_A631WFRstDsc
               }
            }
         );
         AV29Pgmname = "PWFListOrganizationalUnitDefinitions";
         /* GeneXus formulas. */
         AV29Pgmname = "PWFListOrganizationalUnitDefinitions";
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV20WFError ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      /// <summary>
      /// Total number of rows matching the filters, returned as aP4_count even when error 800 is
      /// set and no rows are listed.
      /// </summary>
      private long AV8count ;
      private long AV25fetch ;
      private long AV26maxFetch ;
      private long AV18start ;
      private long AV11limit ;
      private long cV8count ;
      private long AV10i ;
      private string AV13order ;
      private string AV29Pgmname ;
      private string AV24query ;
      private string AV9filter_gxTpr_Query ;
      private string lV24query ;
      private string A449WFRstType ;
      private string AV23WFUsrSH ;
      private string AV21WFRstCod ;
      private string lV21WFRstCod ;
      private string A442WFRstCod ;
      private string A631WFRstDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV9filter ;
      private GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> AV28organizationalUnitDefinitions ;
      private IDataStoreProvider pr_default ;
      private long[] P00632_AV8count ;
      private string[] P00633_A442WFRstCod ;
      private string[] P00633_A449WFRstType ;
      private string[] P00633_A631WFRstDsc ;
      private SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition AV27organizationalUnitDefinition ;
      private GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> aP3_organizationalUnitDefinitions ;
      private long aP4_count ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Supplies the provider with the SQL text, parameter definitions and result mapping for the two
   /// cursors; it keeps its own static configuration caches, separate from the procedure's.
   /// </summary>
   public class pwflistorganizationalunitdefinitions__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// The statements run against the data store named in configuration, or "Default" when none
      /// is set.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT statement. Each LIKE clause is added through AddWhere only when its
      /// filter value is non-blank, and when a clause is left out the flag at the same position is
      /// set to 1, marking which declared parameter has no clause. Both clauses test WFRstCod, so
      /// the free-text query is also matched against the code.
      /// </summary>
      protected Object[] conditional_P00632( IGxContext context ,
                                             string AV21WFRstCod ,
                                             string AV9filter_gxTpr_Query ,
                                             string A442WFRstCod ,
                                             string AV24query )
      {
         String scmdbuf;
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int4 = new short[2];
         Object[] GXv_Object5 = new Object[2];
         // WITH (NOLOCK) makes the count read without shared locks, so it can include uncommitted
         // rows.
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WFRstCod)) )
         {
            AddWhere(sWhereString, "([WFRstCod] like @lV21WFRstCod)");
         }
         else
         {
            GXv_int4[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFRstCod] like @lV24query)");
         }
         else
         {
            GXv_int4[1] = 1;
         }
         // With no filters the WHERE text is empty, and every row in the table is counted.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Applies the same filters as conditional_P00632 and adds ORDER BY and OFFSET/FETCH paging;
      /// only the first two of its five flags are ever set, since the paging parameters are always
      /// used.
      /// </summary>
      protected Object[] conditional_P00633( IGxContext context ,
                                             string AV21WFRstCod ,
                                             string AV9filter_gxTpr_Query ,
                                             string A442WFRstCod ,
                                             string AV24query ,
                                             string AV13order )
      {
         String scmdbuf;
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int6 = new short[5];
         Object[] GXv_Object7 = new Object[2];
         String sSelectString;
         String sFromString;
         String sOrderString;
         sSelectString = " [WFRstCod], [WFRstType], [WFRstDsc]";
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WFRstCod)) )
         {
            AddWhere(sWhereString, "([WFRstCod] like @lV21WFRstCod)");
         }
         else
         {
            GXv_int6[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFRstCod] like @lV24query)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         // A blank order or "NAME_ASC" sorts by code ascending, and any unrecognized order falls
         // through to the same sort in the final else.
         if ( ( StringUtil.StrCmp(AV13order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV13order)) )
         {
            sOrderString += " ORDER BY [WFRstCod]";
         }
         else if ( StringUtil.StrCmp(AV13order, "NAME_DESC") == 0 )
         {
            sOrderString += " ORDER BY [WFRstCod] DESC";
         }
         else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_ASC") == 0 )
         {
            sOrderString += " ORDER BY [WFRstDsc]" ;
         }
         else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_DESC") == 0 )
         {
            sOrderString += " ORDER BY [WFRstDsc] DESC" ;
         }
         else
         {
            sOrderString += " ORDER BY [WFRstCod]";
         }
         // A positive page size limits the rows, while zero or less fetches up to 1e9 rows from
         // the offset on. The ORDER BY built above is needed because OFFSET requires one.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7 ;
      }

      /// <summary>
      /// Dispatches by cursor index, casting the constraint values in the order ExecutePrivate
      /// passes them to dynParam, so the two lists must stay in step; other indices go to the base
      /// class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00632(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 1 :
                     return conditional_P00633(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the definitions on first use and wraps cursors 0 and 1 in that order, matching the
      /// buffer sets given to the provider.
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
    /// Static, so the cursor definitions are shared by every helper instance and built only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP00632;
       prmP00632 = new Object[] {
       new ParDef("@lV21WFRstCod",GXType.NVarChar,50,0) ,
       new ParDef("@lV24query",GXType.NChar,200,0)
       };
       Object[] prmP00633;
       prmP00633 = new Object[] {
       new ParDef("@lV21WFRstCod",GXType.NVarChar,50,0) ,
       new ParDef("@lV24query",GXType.NChar,200,0) ,
       new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
       new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
       new ParDef("@GXPagingTo3",GXType.Int32,9,0)
       };
       // The text given here is only the name "scmdbuf", and the SQL itself comes from the
       // conditional builders. Each parameter list must match the order of the values passed to
       // execute: pattern, query, then paging.
       def= new CursorDef[] {
           new CursorDef("P00632", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00632,1, GxCacheFrequency.TIME_TO_TIME, true, false )
          ,new CursorDef("P00633", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00633,100, GxCacheFrequency.TIME_TO_TIME, false, false )
       };
    }
 }

 /// <summary>
 /// Copies the current row into the buffers registered in initialize by column position in the
 /// SELECT; the type column is read as a fixed-length string of one character.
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
                       ((string[]) buf[0])[0] = rslt.getVarchar(1);
                       ((string[]) buf[1])[0] = rslt.getString(2, 1);
                       ((string[]) buf[2])[0] = rslt.getVarchar(3);
                       return;
          }
 }

 private static string _GXflowDataStore=null ;
 private static string _GXflowDBSchema=null ;
 private static string _GXFlowDeclareRI=null ;
}


}
