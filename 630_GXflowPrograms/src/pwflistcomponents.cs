/*
 * Lists workflow client components (id, name, description) one page at a time, with an optional
 * text search. It also returns the total number of matches or an error code. ExecutePrivate reads
 * the default page size and the upper bound from pwfgetfetchsettings, then runs a count cursor. If
 * the count is within the bound, it runs a paged select cursor and copies each row into the output
 * collection. pwflistcomponents__default builds both SQL statements at run time from the filter
 * text, the client-app value and the requested order. It also declares the parameters and reads
 * result columns into the buffers set up in initialize.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GXflow.Programs{
   public class pwflistcomponents : GXProcedure
   {
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration on first use and cached in the static field. Falls back to
      /// "Default", and it also names the data store the helper class reports.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string GXflowDBSchemaPrefix
      {
         get {
            // Schema plus a dot, e.g. "wf" gives "wf.", or an empty string when no schema is set.
            // It is prepended to [WFCApp] in the generated SQL.
            return GXflowDBSchema + ( GXflowDBSchema != string.Empty ? "." : string.Empty ) ;
         }
      }
      /// <summary>
      /// Standalone entry point with its own context. It loads the data stores and resolves the GAM
      /// store and the configured workflow store. IsMain makes cleanup close the connections.
      /// </summary>
      public pwflistcomponents( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context. The same two data stores are resolved from it,
      /// but cleanup leaves the connections open.
      /// </summary>
      public pwflistcomponents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Outputs start as an empty collection, count 0 and error 0. When the bound is exceeded the
      /// caller gets the count and error 800 but no rows.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV23WFSH = aP0_WFSH;
         this.AV10filter = aP1_filter;
         this.AV18order = aP2_order;
         this.AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable") ;
         this.AV8count = 0 ;
         this.AV22WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_components=this.AV25components;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV22WFError;
      }

      /// <summary>
      /// Same as execute but returns the error code. The out error argument goes into a spare
      /// field.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                               out long aP4_count )
      {
         execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_components, out aP4_count, out aP5_WFError);
         return AV22WFError ;
      }

      /// <summary>
      /// Resets the outputs like execute, then hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV23WFSH = aP0_WFSH;
         this.AV10filter = aP1_filter;
         this.AV18order = aP2_order;
         this.AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable") ;
         this.AV8count = 0 ;
         this.AV22WFError = 0 ;
         SubmitImpl();
         aP3_components=this.AV25components;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV22WFError;
      }

      protected override void ExecutePrivate()
      {
         // AV28fetch is the default page size and AV29maxFetch the largest match count this
         // procedure will page through.
         new pwfgetfetchsettings(context ).execute( out  AV28fetch, out  AV29maxFetch) ;
         // Wraps the search text in wildcards for a contains match, e.g. "mail" becomes "%mail%".
         // An empty query gives "%%", but then the LIKE clause is not added at all.
         AV19query = "%" + AV10filter.gxTpr_Query + "%";
         AV27start = AV10filter.gxTpr_Start;
         // A filter limit of zero or less means no explicit page size, so the configured default
         // applies. E.g. limit 0 with fetch 50 gives 50.
         AV15limit = ((AV10filter.gxTpr_Limit>0) ? AV10filter.gxTpr_Limit : AV28fetch);
         AV8count = 0 ;
         /* Using cursor P00N62 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV10filter.gxTpr_Query ,
                                              AV10filter.gxTpr_Clientapp ,
                                              A812WFCAppName ,
                                              AV19query ,
                                              A797WFCAppDsc ,
                                              A759WFCAppId } ,
                                              new int[]{
                                              }
         });
         // Fills the 200-character NChar parameter with trailing '%' instead of spaces. The extra
         // wildcards still match anything, so "%mail%" keeps meaning "contains mail".
         lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
         lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
         // The pattern is passed twice because the count SQL compares it against both the name and
         // the description.
         pr_default.execute(0, new Object[] {lV19query, lV19query});
         cV8count = P00N62_AV8count[0];
         pr_default.close(0);
         // Starts from the zero set above, so this is simply the total number of rows matching the
         // filter, ignoring paging.
         AV8count = (long)(AV8count+cV8count);
         // Refuses to list when the matches exceed the upper bound. E.g. with a bound of 1000 and
         // 1500 matches, the error is 800, the count is 1500 and the collection stays empty.
         // Cleanup runs before the early return, so cursors and owned connections are still
         // closed.
         if ( AV8count > AV29maxFetch )
         {
            AV22WFError = 800;
            cleanup();
            if (true) return;
         }
         // Start is the number of rows to skip and limit the page size. E.g. start 20 and limit 10
         // return matches 21 to 30 in the chosen order.
         GXPagingFrom3 = (int)(AV27start);
         GXPagingTo3 = (int)(AV15limit);
         /* Using cursor P00N63 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV10filter.gxTpr_Query ,
                                              AV10filter.gxTpr_Clientapp ,
                                              A812WFCAppName ,
                                              AV19query ,
                                              A797WFCAppDsc ,
                                              A759WFCAppId ,
                                              AV18order } ,
                                              new int[]{
                                              }
         });
         // Rebuilt for the select cursor, which takes the pattern twice and then the paging values
         // in the order the SQL names them: the offset once and the page size twice.
         lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
         lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
         /* Using cursor P00N63 */
         pr_default.execute(1, new Object[] {lV19query, lV19query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // Status 101 marks the end of the result set. Each pass reads the current row from the
         // buffers filled by getResults, then advances.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A759WFCAppId = P00N63_A759WFCAppId[0];
            A797WFCAppDsc = P00N63_A797WFCAppDsc[0];
            A812WFCAppName = P00N63_A812WFCAppName[0];
            // A new object per row is needed because the collection keeps each added instance.
            // Reusing one object would leave every entry pointing at the same data.
            AV26component = new SdtWFSDTComponents_WFSDTComponent(context);
            // Trims padding, which matters for the id, since it is read as a fixed-length
            // 100-character value.
            AV26component.gxTpr_Id = StringUtil.Trim( A759WFCAppId);
            AV26component.gxTpr_Name = StringUtil.Trim( A812WFCAppName);
            AV26component.gxTpr_Description = StringUtil.Trim( A797WFCAppDsc);
            AV25components.Add(AV26component, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         AV19query = "" ;
         lV19query = "" ;
         A812WFCAppName = "" ;
         A797WFCAppDsc = "" ;
         A759WFCAppId = "" ;
         // One-element arrays act as row buffers. The provider below binds them by position:
         // cursor 0 gets the count, cursor 1 gets id, description and name in the column order of
         // its SELECT.
         P00N62_AV8count = new long[1] ;
         P00N63_A759WFCAppId = new string[] {""} ;
         P00N63_A797WFCAppDsc = new string[] {""} ;
         P00N63_A812WFCAppName = new string[] {""} ;
         AV26component = new SdtWFSDTComponents_WFSDTComponent(context);
         pr_default = new DataStoreProvider(context, new pwflistcomponents__default(),
            new Object[][] {
                new Object[] {
               P00N62_AV8count
               }
               , new Object[] {
               P00N63_A759WFCAppId, P00N63_A797WFCAppDsc, P00N63_A812WFCAppName
               }
            }
         );
      }

      private short AV22WFError ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV8count ;
      private long AV28fetch ;
      private long AV29maxFetch ;
      private long AV27start ;
      private long AV15limit ;
      private long cV8count ;
      private string AV18order ;
      private string AV19query ;
      private string AV10filter_gxTpr_Query ;
      private string AV10filter_gxTpr_Clientapp ;
      private string lV19query ;
      private string A759WFCAppId ;
      private string AV23WFSH ;
      private string A812WFCAppName ;
      private string A797WFCAppDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV10filter ;
      private GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> AV25components ;
      private IDataStoreProvider pr_default ;
      private long[] P00N62_AV8count ;
      private string[] P00N63_A759WFCAppId ;
      private string[] P00N63_A797WFCAppDsc ;
      private string[] P00N63_A812WFCAppName ;
      private SdtWFSDTComponents_WFSDTComponent AV26component ;
      private GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ;
      private long aP4_count ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and column reads for the two cursors used above:
   /// cursor 0 counts matches, cursor 1 fetches a page.
   /// </summary>
   public class pwflistcomponents__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string GXflowDBSchemaPrefix
      {
         get {
            return GXflowDBSchema + ( GXflowDBSchema != string.Empty ? "." : string.Empty ) ;
         }
      }
      /// <summary>
      /// Both cursors run against the configured workflow data store rather than GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the count statement and a flag array for its two parameters. The search clause is
      /// added only when the filter text is non-blank.
      /// </summary>
      protected Object[] conditional_P00N62(IGxContext context, string AV10filter_gxTpr_Query, string AV10filter_gxTpr_Clientapp, string A812WFCAppName, string AV19query, string A797WFCAppDsc, string A759WFCAppId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String sDynamicFilter;
         short[] GXv_int4 = new short[2] ;
         Object[] GXv_Object5 = new Object[2] ;
         // NOLOCK makes SQL Server read without taking shared locks, so the count can include
         // uncommitted rows.
         sDynamicFilter = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFCApp] WITH (NOLOCK)";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([WFCAppName] like @lV19query or [WFCAppDsc] like @lV19query)");
         }
         else
         {
            // With no search clause the two @lV19query parameters do not appear in the SQL, so
            // both are flagged to be left out when binding.
            GXv_int4[0] = 1;
            GXv_int4[1] = 1;
         }
         // The exact value "MENUS" excludes a fixed list of built-in component ids. Any other
         // client-app value adds no restriction.
         if ( StringUtil.StrCmp(AV10filter_gxTpr_Clientapp, "MENUS") == 0 )
         {
            AddWhere(sWhereString, "([WFCAppId] <> 'DIALOG' and [WFCAppId] <> 'HISTORY' and [WFCAppId] <> 'DOCUMENT_VERSIONS' and [WFCAppId] <> 'ICONS' and [WFCAppId] <> 'INFORMATION' and [WFCAppId] <> 'NOTIFICATIONS' and [WFCAppId] <> 'WORK_WITH_DOCUMENTS' and [WFCAppId] <> 'SETTINGS_SERVER' and [WFCAppId] <> 'USER_PREFERENCES' and [WFCAppId] <> 'MY_PREFERENCES')");
         }
         sDynamicFilter = sDynamicFilter + sWhereString;
         GXv_Object5[0] = sDynamicFilter;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Builds the paged select. It uses the same search and client-app conditions as the count,
      /// so the page is drawn from the same set that was counted, plus an ORDER BY chosen from the
      /// order name.
      /// </summary>
      protected Object[] conditional_P00N63(IGxContext context, string AV10filter_gxTpr_Query, string AV10filter_gxTpr_Clientapp, string A812WFCAppName, string AV19query, string A797WFCAppDsc, string A759WFCAppId, string AV18order )
      {
         StringBuilder sWhereString = new StringBuilder();
         String sDynamicFilter;
         String sSelectString;
         String sFromString;
         String sOrderString;
         short[] GXv_int6 = new short[5] ;
         Object[] GXv_Object7 = new Object[2] ;
         sSelectString = " [WFCAppId], [WFCAppDsc], [WFCAppName]";
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFCApp] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([WFCAppName] like @lV19query or [WFCAppDsc] like @lV19query)");
         }
         else
         {
            // As in the count: with no search text, the two pattern parameters are flagged to be
            // left out. The three paging parameters are always bound.
            GXv_int6[0] = 1;
            GXv_int6[1] = 1;
         }
         if ( StringUtil.StrCmp(AV10filter_gxTpr_Clientapp, "MENUS") == 0 )
         {
            AddWhere(sWhereString, "([WFCAppId] <> 'DIALOG' and [WFCAppId] <> 'HISTORY' and [WFCAppId] <> 'DOCUMENT_VERSIONS' and [WFCAppId] <> 'ICONS' and [WFCAppId] <> 'INFORMATION' and [WFCAppId] <> 'NOTIFICATIONS' and [WFCAppId] <> 'WORK_WITH_DOCUMENTS' and [WFCAppId] <> 'SETTINGS_SERVER' and [WFCAppId] <> 'USER_PREFERENCES' and [WFCAppId] <> 'MY_PREFERENCES')");
         }
         // A blank order and "ID_ASC" both sort by id ascending. Comparison is exact, so e.g.
         // "name_asc" matches no branch.
         if ( ( StringUtil.StrCmp(AV18order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV18order)) )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppId]";
         }
         else if ( StringUtil.StrCmp(AV18order, "ID_DESC") == 0 )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppId] DESC";
         }
         else if ( StringUtil.StrCmp(AV18order, "NAME_ASC") == 0 )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppName]";
         }
         else if ( StringUtil.StrCmp(AV18order, "NAME_DESC") == 0 )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppName] DESC";
         }
         else if ( StringUtil.StrCmp(AV18order, "DESCRIPTION_ASC") == 0 )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppDsc]";
         }
         else if ( StringUtil.StrCmp(AV18order, "DESCRIPTION_DESC") == 0 )
         {
            sOrderString = sOrderString + " ORDER BY [WFCAppDsc] DESC";
         }
         else
         {
            // Any unrecognized order name also sorts by id. OFFSET/FETCH needs an ORDER BY, so the
            // statement always gets one.
            sOrderString = sOrderString + " ORDER BY [WFCAppId]";
         }
         // OFFSET skips the start rows and FETCH NEXT takes the page size. A page size of zero or
         // less is replaced by 1e9 rows, which in practice returns all remaining rows.
         sDynamicFilter = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object7[0] = sDynamicFilter;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7 ;
      }

      /// <summary>
      /// Dispatches by cursor index. The constraint array is the one passed to dynParam, so its
      /// element order must match the parameter order of each conditional method. Cursor 1 has a
      /// seventh element for the order name.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00N62(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 1 :
                     return conditional_P00N63(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Index 0 and 1 here must line up with the indexes used in dynParam, execute and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // The definitions are kept in a static field and built only on the first call. Later
       // instances reuse them.
       if ( def == null )
       {
          Object[] prmP00N62;
          // Parameter lists are positional. Names repeat because each placeholder in the SQL is
          // bound separately: pattern twice for the count, and pattern twice plus paging three
          // times for the select.
          prmP00N62 = new Object[] {
          new ParDef("@lV19query",GXType.NChar,200,0) ,
          new ParDef("@lV19query",GXType.NChar,200,0)
          };
          Object[] prmP00N63;
          prmP00N63 = new Object[] {
          new ParDef("@lV19query",GXType.NChar,200,0) ,
          new ParDef("@lV19query",GXType.NChar,200,0) ,
          new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00N62", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00N62, 1, GxCacheFrequency.ALMOST_NEVER ,true, false )
             ,new CursorDef("P00N63", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00N63, 100, GxCacheFrequency.ALMOST_NEVER ,false, false )
          };
       }
    }

 /// <summary>
 /// Copies the current row into the buffers bound in initialize. Cursor 0 yields the count as a
 /// long. Cursor 1 reads the id as a 100-character string and the description and name as varchar,
 /// in SELECT column order.
 /// </summary>
 public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                break;
       }
    }

 /// <summary>
 /// No custom binding is needed, so the base class binds the values in the order of the ParDef
 /// lists.
 /// </summary>
 void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] parms)
 {
       base.setParameters(cursor, stmt, parms);
 }

 }

}
