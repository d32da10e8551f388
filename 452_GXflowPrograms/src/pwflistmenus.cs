/*
 * Lists workflow menu rows from the WFMenus table as a page of WFSDTMenu items, along with the
 * total match count. execute stores the inputs in fields, runs ExecutePrivate and copies the
 * results to the out parameters. ExecutePrivate first counts matching rows through cursor 0. If
 * the count exceeds the configured maximum, it sets error 800 and stops. Otherwise it reads one
 * page through cursor 1 and maps each row into the collection. pwflistmenus__default builds both
 * SQL statements at run time from the filter text and order key, and unpacks each fetched row into
 * the one-element buffer arrays that initialize registers.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
namespace GXflow.Programs {
   public class pwflistmenus : GXProcedure
   {
      private static string _GXflowDataStore  ;
      
      private string GXflowDataStore
      {
         get {
            // The cached value is read once per process; a missing GXflowDataStore key falls back
            // to "Default". The same cache pattern backs the schema and RI properties below, which
            // default to an empty string.
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI;
      
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      
      private  string GXflowDBSchemaPrefix
      {
         get {
            // A non-empty schema such as "wf" yields "wf." so the helper's SQL reads
            // "wf.[WFMenus]"; an empty schema leaves the table name bare.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      /// <summary>
      /// Stand-alone entry: it creates and owns its context, resolves the GAM store and the
      /// configured GXflow store, and IsMain = true makes cleanup close the connections.
      /// </summary>
      public pwflistmenus( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pwflistmenus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> aP3_menus ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV26WFSH = aP0_WFSH;
         this.AV12filter = aP1_filter;
         this.AV20order = aP2_order;
         // The collection is created before the run, so a caller gets an empty collection rather
         // than null when the count check stops early.
         this.AV9menus = new GXBaseCollection<SdtWFSDTMenus_WFSDTMenu>( context, "WFSDTMenu", "GXflow_Stable") ;
         this.AV10count = 0 ;
         this.AV25WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_menus=this.AV9menus;
         aP4_count=this.AV10count;
         aP5_WFError=this.AV25WFError;
      }

      public short executeUdp( string aP0_WFSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> aP3_menus ,
                               out long aP4_count )
      {
         // aP5_WFError here is the private field, used only as the out target; the error code is
         // returned instead.
         execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_menus, out aP4_count, out aP5_WFError);
         return AV25WFError ;
      }

      public void executeSubmit( string aP0_WFSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> aP3_menus ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV26WFSH = aP0_WFSH;
         this.AV12filter = aP1_filter;
         this.AV20order = aP2_order;
         this.AV9menus = new GXBaseCollection<SdtWFSDTMenus_WFSDTMenu>( context, "WFSDTMenu", "GXflow_Stable") ;
         this.AV10count = 0 ;
         this.AV25WFError = 0 ;
         // Unlike execute, this path calls SubmitImpl instead of initialize and ExecutePrivate
         // directly; the outputs are still read back from the same fields afterwards.
         SubmitImpl();
         aP3_menus=this.AV9menus;
         aP4_count=this.AV10count;
         aP5_WFError=this.AV25WFError;
      }

      protected override void ExecutePrivate( )
      {
         // AV28fetch is the default page size used when the filter gives no limit, and
         // AV29maxFetch is the largest total count allowed before the listing is refused.
         new pwfgetfetchsettings(context ).execute( out  AV28fetch, out  AV29maxFetch) ;
         // Wrapping the text in % makes a contains-match: the query "inv" becomes "%inv%". When
         // the query is empty this yields "%%", but the helper then omits the WHERE clause
         // altogether.
         AV21query = "%" + AV12filter.gxTpr_Query + "%";
         AV23start = AV12filter.gxTpr_Start;
         // A positive filter limit wins; a limit of 0 or below falls back to the fetch setting.
         // Example: limit 0 with fetch 50 gives a page of 50.
         AV17limit = AV12filter.gxTpr_Limit > 0 ? AV12filter.gxTpr_Limit : AV28fetch;
         AV10count = 0;
         /* Using cursor P00N42 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12filter.gxTpr_Query ,
                                              A814WFMenuName ,
                                              AV21query ,
                                              A800WFMenuDsc } , new int[0]});
         // RTrim then PadR to 200 with "%" fills the 200-character VarChar parameter with
         // wildcards. "%inv%" followed by more % signs still matches the same rows.
         lV21query = StringUtil.PadR( StringUtil.RTrim( AV21query), 200, "%");
         lV21query = StringUtil.PadR( StringUtil.RTrim( AV21query), 200, "%");
         // The same padded pattern is bound to both @lV21query placeholders, one for the name test
         // and one for the description test.
         pr_default.execute(0, new Object[] {lV21query, lV21query});
         cV10count = P00N42_AV10count[0];
         pr_default.close(0);
         // AV10count was just set to 0, so this simply becomes the row count from cursor 0.
         AV10count = (long)(AV10count+cV10count);
         // The count covers all matching rows, not just one page. Example: 1200 matches with
         // maxFetch 1000 gives error 800, an empty menu list and AV10count still set to 1200.
         if ( AV10count > AV29maxFetch )
         {
            AV25WFError = 800;
            cleanup();
            return  ;
         }
         // GXPagingFrom3 feeds the OFFSET and GXPagingTo3 the FETCH NEXT size. Example: start 20
         // and limit 10 return rows 21 to 30 in the chosen order.
         GXPagingFrom3 = (int)(AV23start);
         GXPagingTo3 = (int)(AV17limit);
         /* Using cursor P00N43 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV12filter.gxTpr_Query ,
                                              A814WFMenuName ,
                                              AV21query ,
                                              A800WFMenuDsc ,
                                              AV20order } , new int[0]});
         lV21query = StringUtil.PadR( StringUtil.RTrim( AV21query), 200, "%");
         lV21query = StringUtil.PadR( StringUtil.RTrim( AV21query), 200, "%");
         // Five values fill the five ParDefs of cursor 1: two search patterns, the offset, and the
         // page size twice because the SQL reads @GXPagingTo3 twice.
         pr_default.execute(1, new Object[] {lV21query, lV21query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // The loop runs until the cursor reports status 101, the end of the result set.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // getResults wrote this row into element 0 of each buffer array, so the values are
            // copied out before readNext overwrites them.
            A800WFMenuDsc = P00N43_A800WFMenuDsc[0];
            A814WFMenuName = P00N43_A814WFMenuName[0];
            A794WFMenuId = P00N43_A794WFMenuId[0];
            A802WFMenuOrd = P00N43_A802WFMenuOrd[0];
            AV8menu = new SdtWFSDTMenus_WFSDTMenu(context);
            // Id is read as a fixed 100-character string, so trimming removes its padding; name
            // and description are trimmed the same way.
            AV8menu.gxTpr_Id = StringUtil.Trim( A794WFMenuId);
            AV8menu.gxTpr_Name = StringUtil.Trim( A814WFMenuName);
            AV8menu.gxTpr_Description = StringUtil.Trim( A800WFMenuDsc);
            AV8menu.gxTpr_Order = A802WFMenuOrd;
            AV9menus.Add(AV8menu, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every buffer is a one-element array registered with the DataStoreProvider. Their order
         // per cursor must match the buf indices that pwflistmenus__default.getResults writes.
         AV9menus = new GXBaseCollection<SdtWFSDTMenus_WFSDTMenu>( context, "WFSDTMenu", "GXflow_Stable");
         AV21query = "";
         lV21query = "";
         A814WFMenuName = "";
         A800WFMenuDsc = "";
         P00N42_AV10count = new long[1] ;
         P00N43_A800WFMenuDsc = new string[] {""} ;
         P00N43_A814WFMenuName = new string[] {""} ;
         P00N43_A794WFMenuId = new string[] {""} ;
         P00N43_A802WFMenuOrd = new short[1] ;
         A794WFMenuId = "";
         AV8menu = new SdtWFSDTMenus_WFSDTMenu(context);
         pr_default = new DataStoreProvider(context, new pwflistmenus__default(),
            new Object[][] {
                new Object[] {
               P00N42_AV10count
               }
               , new Object[] {
               P00N43_A800WFMenuDsc, P00N43_A814WFMenuName, P00N43_A794WFMenuId, P00N43_A802WFMenuOrd
               }
            }
         );
      }

      private short AV25WFError ;
      private short A802WFMenuOrd ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV10count ;
      private long AV28fetch ;
      private long AV29maxFetch ;
      private long AV23start ;
      private long AV17limit ;
      private long cV10count ;
      private string AV20order ;
      private string AV21query ;
      private string AV12filter_gxTpr_Query ;
      private string lV21query ;
      private string A794WFMenuId ;
      private string AV26WFSH ;
      private string A814WFMenuName ;
      private string A800WFMenuDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00N42_AV10count ;
      private string[] P00N43_A800WFMenuDsc ;
      private string[] P00N43_A814WFMenuName ;
      private string[] P00N43_A794WFMenuId ;
      private short[] P00N43_A802WFMenuOrd ;
      private SdtWFSDTFilter AV12filter ;
      private GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> AV9menus ;
      private SdtWFSDTMenus_WFSDTMenu AV8menu ;
      private GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> aP3_menus ;
      private long aP4_count ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Data-store helper for pwflistmenus. It returns the configured store name, produces the SQL
   /// text of both cursors on demand, and maps each result column into the procedure's buffers.
   /// </summary>
   public class pwflistmenus__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore  ;
      
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

            private static string _GXflowDBSchema;
      
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
            private static string _GXFlowDeclareRI;
      
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      
      private  string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
     protected Object[] conditional_P00N42(IGxContext context, string AV12filter_gxTpr_Query, string A814WFMenuName, string AV21query, string A800WFMenuDsc )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       short[] unusedParms = new short[2];
       string scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFMenus] WITH (NOLOCK)";
       if (!string.IsNullOrEmpty(StringUtil.RTrim( AV12filter_gxTpr_Query)) )
       {
        AddWhere(sWhereString, "([WFMenuName] like @lV21query or [WFMenuDsc] like @lV21query)");
       }
       else
       {
        unusedParms[0] = 1;
        unusedParms[1] = 1;
       }
      return new Object[] { scmdbuf + sWhereString, unusedParms };
    }

     /// <summary>
     /// Builds the page query. It uses the same optional LIKE filter as the count, an ORDER BY
     /// chosen from the order key, and OFFSET/FETCH paging. unusedParms has five slots to match the
     /// five ParDefs, but only the two search slots are ever flagged.
     /// </summary>
     protected Object[] conditional_P00N43(IGxContext context, string AV12filter_gxTpr_Query, string A814WFMenuName, string AV21query, string A800WFMenuDsc, string AV20order )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       short[] unusedParms = new short[5];
       string sSelectString;
       string sFromString;
       string sOrderString;
       sSelectString = " [WFMenuDsc], [WFMenuName], [WFMenuId], [WFMenuOrd]";
       sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFMenus] WITH (NOLOCK)";
       sOrderString = "";
       if (!string.IsNullOrEmpty(StringUtil.RTrim( AV12filter_gxTpr_Query)) )
       {
        AddWhere(sWhereString, "([WFMenuName] like @lV21query or [WFMenuDsc] like @lV21query)");
       }
       else
       {
        unusedParms[0] = 1;
        unusedParms[1] = 1;
       }
      // A blank key or "ORDER_ASC" sorts by WFMenuOrd. Each recognised key selects a column and
      // direction, and any other text falls through to WFMenuId ascending.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20order)) || ( StringUtil.StrCmp(AV20order, "ORDER_ASC") == 0 ) )
      {
         sOrderString += " ORDER BY [WFMenuOrd]";
      }
      else if ( StringUtil.StrCmp(AV20order, "ORDER_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuOrd] DESC";
      }
      else if ( StringUtil.StrCmp(AV20order, "ID_ASC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuId]";
      }
      else if ( StringUtil.StrCmp(AV20order, "ID_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuId] DESC";
      }
      else if ( StringUtil.StrCmp(AV20order, "NAME_ASC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuName]";
      }
      else if ( StringUtil.StrCmp(AV20order, "NAME_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuName] DESC";
      }
      else if ( StringUtil.StrCmp(AV20order, "DESCRIPTION_ASC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuDsc]";
      }
      else if ( StringUtil.StrCmp(AV20order, "DESCRIPTION_DESC") == 0 )
      {
         sOrderString += " ORDER BY [WFMenuDsc] DESC";
      }
      else
      {
         sOrderString += " ORDER BY [WFMenuId]";
      }
      // A page size of 0 or less makes the CASE fetch 1e9 rows, so the query returns everything
      // after the offset. Example: @GXPagingFrom3 = 0 and @GXPagingTo3 = 0 return all matching
      // rows.
      return new Object[] { "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY", unusedParms };
    }

    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       // Cursor 0 is the count and cursor 1 the page. The positions in dynConstraints must match
       // the object order that pwflistmenus passes to dynParam.
       switch ( cursor )
       {
                case 0 :
                     return conditional_P00N42(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 1 :
                     return conditional_P00N43(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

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
       // def is static, so the cursor definitions are built once and then reused by every helper
       // instance.
       if ( def == null )
       {
          Object[] prmP00N42;
                    prmP00N42 = new Object[] {
                    new ParDef("@lV21query",GXType.VarChar,200,0) ,
                    new ParDef("@lV21query",GXType.VarChar,200,0)
          };
                    Object[] prmP00N43;
                    prmP00N43 = new Object[] {
                    new ParDef("@lV21query",GXType.VarChar,200,0) ,
                    new ParDef("@lV21query",GXType.VarChar,200,0) ,
                    new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
                    new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
                    new ParDef("@GXPagingTo3",GXType.Int32,9,0)
          };
          // In the CursorDef list, the count cursor is given 1 and the page cursor 100.
          def= new CursorDef[] {
              new CursorDef("P00N42", "scmdbuf", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N42, 1,GxCacheFrequency.ALMOST_NEVER,true,false )
             ,new CursorDef("P00N43", "scmdbuf", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N43, 100,GxCacheFrequency.ALMOST_NEVER,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // The columns arrive in SELECT order: WFMenuDsc, WFMenuName, WFMenuId and WFMenuOrd.
             // The id is read as a 100-character string.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

 }

}
