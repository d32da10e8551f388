/*
 * Returns one page of the actions linked to a client application as WFSDTAction items, plus the
 * total match count, optionally filtered by a text search over action name and description.
 * execute copies the inputs into fields and initialize wires one-element result buffers to a
 * DataStoreProvider. ExecutePrivate then runs the helper's two cursors over the joined WFCAppAct
 * and WFActions tables: first a COUNT, then a paged SELECT. The helper builds both SQL strings at
 * run time from configuration and maps each result column into the buffers. When the count exceeds
 * the configured maximum fetch, error 800 is returned and no rows are read.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;

namespace GXflow.Programs {
   /// <summary>
   /// Inputs, cursor buffers and outputs of a run live in fields, so execute, ExecutePrivate and
   /// the provider share them without passing arguments.
   /// </summary>
   public class pwflistcomponentactions : GXProcedure
   {
      /// <summary>
      /// Data store name, read once from the GXflowDataStore setting and cached in a static field
      /// shared by all instances; when the setting is absent it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from GXflowDBSchema, cached the same way; an absent setting yields an empty
      /// string, which means no prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Read lazily from GXflowDeclareRI and cached statically, defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix placed before table names: a schema of wf gives "wf.", so the SQL reads
      /// wf.[WFCAppAct]; an empty schema gives nothing and tables stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwflistcomponentactions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public pwflistcomponentactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies inputs to fields, resets outputs, allocates buffers in initialize and runs the
      /// query synchronously; outputs are read back from fields after ExecutePrivate, including
      /// after an early return on error.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV27WFSH = aP0_WFSH;
         this.AV13filter = aP1_filter;
         this.AV21order = aP2_order;
         this.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable") ;
         this.AV11count = 0 ;
         this.AV26WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV26WFError;
      }

      /// <summary>
      /// Same as execute, but hands the error code back as the return value, 0 when no error was
      /// set.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                               out long aP4_count )
      {
         execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_actions, out aP4_count, out aP5_WFError);
         return AV26WFError ;
      }

      /// <summary>
      /// Prepares fields like execute but runs through the base class SubmitImpl rather than
      /// calling initialize and ExecutePrivate directly; outputs are copied from fields once
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTAction> aP3_actions ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV27WFSH = aP0_WFSH;
         this.AV13filter = aP1_filter;
         this.AV21order = aP2_order;
         this.AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable") ;
         this.AV11count = 0 ;
         this.AV26WFError = 0 ;
         SubmitImpl();
         aP3_actions=this.AV9actions;
         aP4_count=this.AV11count;
         aP5_WFError=this.AV26WFError;
      }

      /// <summary>
      /// Runs the count cursor, stops with error 800 if the total is above the maximum fetch,
      /// otherwise runs the paged cursor and appends one WFSDTAction per row.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The maximum fetch serves both as the default page size and as the ceiling on the total
         // match count.
         new pwfgetfetchsettings(context ).execute( out  AV29fetch, out  AV30maxFetch) ;
         AV10cliApp = AV13filter.gxTpr_Clientapp;
         // Wraps the search text in wildcards for a contains match: "ord" becomes "%ord%"; an
         // empty query gives "%%", which still passes the helper's non-empty test, so the LIKE
         // clause is still added.
         AV22query = "%" + AV13filter.gxTpr_Query + "%";
         AV24start = AV13filter.gxTpr_Start;
         // Page size is the filter's limit when positive, otherwise the maximum fetch; for example
         // limit 0 with maximum 500 gives 500.
         AV18limit = (long)(AV13filter.gxTpr_Limit>0 ? AV13filter.gxTpr_Limit : AV30maxFetch);
         AV11count = 0 ;
         /* Using cursor P00MY2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV22query ,
                                              A813WFActName ,
                                              A778WFActDsc ,
                                              AV10cliApp } ,
                                              new int[]{
                                              }
         });
         // Pads the pattern with trailing % up to the 200-character width of the @lV22query
         // parameter, so the fixed-width value still matches: "%ord%" gets 195 more % signs.
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         // Arguments follow the ParDef order in the helper: client app, then the pattern twice for
         // the name and description LIKE tests.
         pr_default.execute(0, new Object[] {AV10cliApp, lV22query, lV22query});
         // getResults has stored COUNT(*) in the one-element buffer registered in initialize.
         cV11count = P00MY2_AV11count[0] ;
         pr_default.close(0);
         // Count was reset to 0 above, so this is just the row total.
         AV11count = (long)(AV11count+cV11count) ;
         // The total must not exceed the maximum fetch; with 600 matches and a maximum of 500,
         // error 800 is returned with an empty collection while count still reports 600.
         if ( ! ( AV11count <= AV30maxFetch ) )
         {
            AV26WFError = 800;
            cleanup();
            if (true) return;
         }
         // Offset and page size for OFFSET/FETCH; GXPagingTo3 holds a row count, not an end index.
         GXPagingFrom3 = (int)(AV24start);
         GXPagingTo3 = (int)(AV18limit);
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV22query ,
                                              A813WFActName ,
                                              A778WFActDsc ,
                                              AV10cliApp ,
                                              A759WFCAppId } ,
                                              new int[]{
                                              }
         });
         // Same padding as for the count cursor, since both cursors bind the pattern with the same
         // 200-character definition.
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         lV22query = StringUtil.PadR( StringUtil.RTrim( AV22query), 200, "%");
         /* Using cursor P00MY3 */
         pr_default.execute(1, new Object[] {AV10cliApp, lV22query, lV22query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // Reads rows until the cursor status becomes 101; each pass uses the values getResults
         // placed in the P00MY3 buffers for the current row, and readNext refills them.
         while ( pr_default.getStatus(1) != 101 )
         {
            A778WFActDsc = P00MY3_A778WFActDsc[0];
            A813WFActName = P00MY3_A813WFActName[0];
            A759WFCAppId = P00MY3_A759WFCAppId[0];
            A765WFActId = P00MY3_A765WFActId[0];
            A808WFActIconId = P00MY3_A808WFActIconId[0];
            n808WFActIconId = P00MY3_n808WFActIconId[0];
            A796WFCAppActOrder = P00MY3_A796WFCAppActOrder[0];
            A778WFActDsc = P00MY3_A778WFActDsc[0];
            A813WFActName = P00MY3_A813WFActName[0];
            A808WFActIconId = P00MY3_A808WFActIconId[0];
            n808WFActIconId = P00MY3_n808WFActIconId[0];
            // A fresh WFSDTAction is built per row; id, name and description are trimmed, since
            // the id column is read as a fixed-width 100-character string.
            AV8action = new SdtWFSDTAction(context);
            AV8action.gxTpr_Id = StringUtil.Trim( A765WFActId);
            AV8action.gxTpr_Name = StringUtil.Trim( A813WFActName);
            AV8action.gxTpr_Description = StringUtil.Trim( A778WFActDsc);
            // Order is widened from the short column value.
            AV8action.gxTpr_Order = (long)(A796WFCAppActOrder);
            AV8action.gxTpr_Iconid = A808WFActIconId;
            // Rows arrive sorted by app and then by the app's action order, so the collection
            // keeps that order.
            AV9actions.Add(AV8action, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance owns its context, then ends
      /// the program through ExitApp.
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
      /// Allocates empty values and one-element result buffers, then builds the provider; each
      /// inner array lists a cursor's buffers in the order getResults writes buf[0], buf[1] and so
      /// on, so the two must change together.
      /// </summary>
      public override void initialize( )
      {
         AV9actions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         AV10cliApp = "";
         AV22query = "";
         lV22query = "";
         A813WFActName = "";
         A778WFActDsc = "";
         P00MY2_AV11count = new long[1] ;
         A759WFCAppId = "";
         P00MY3_A778WFActDsc = new string[] {""} ;
         P00MY3_A813WFActName = new string[] {""} ;
         P00MY3_A759WFCAppId = new string[] {""} ;
         P00MY3_A765WFActId = new string[] {""} ;
         P00MY3_A808WFActIconId = new long[1] ;
         P00MY3_n808WFActIconId = new bool[] {false} ;
         P00MY3_A796WFCAppActOrder = new short[1] ;
         A765WFActId = "";
         AV8action = new SdtWFSDTAction(context);
         pr_default = new DataStoreProvider(context, new pwflistcomponentactions__default(),
            new Object[][] {
                new Object[] {
               P00MY2_AV11count
               }
               , new Object[] {
               P00MY3_A778WFActDsc, P00MY3_A813WFActName, P00MY3_A759WFCAppId, P00MY3_A765WFActId, P00MY3_A808WFActIconId, P00MY3_n808WFActIconId, P00MY3_A796WFCAppActOrder
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold inputs, outputs and working values, A fields the current row's column
      /// values, and P00MY fields the buffers the provider fills; n808WFActIconId is the null flag
      /// of the icon id column.
      /// </summary>
      private short AV26WFError ;
      private short A796WFCAppActOrder ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV11count ;
      private long AV29fetch ;
      private long AV30maxFetch ;
      private long AV24start ;
      private long AV18limit ;
      private long cV11count ;
      private long A808WFActIconId ;
      private string AV21order ;
      private string AV10cliApp ;
      private string AV22query ;
      private string lV22query ;
      private string A759WFCAppId ;
      private string A765WFActId ;
      private bool n808WFActIconId ;
      private string AV27WFSH ;
      private string A813WFActName ;
      private string A778WFActDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV13filter ;
      private GXBaseCollection<SdtWFSDTAction> AV9actions ;
      private IDataStoreProvider pr_default ;
      private long[] P00MY2_AV11count ;
      private string[] P00MY3_A778WFActDsc ;
      private string[] P00MY3_A813WFActName ;
      private string[] P00MY3_A759WFCAppId ;
      private string[] P00MY3_A765WFActId ;
      private long[] P00MY3_A808WFActIconId ;
      private bool[] P00MY3_n808WFActIconId ;
      private short[] P00MY3_A796WFCAppActOrder ;
      private SdtWFSDTAction AV8action ;
      private GXBaseCollection<SdtWFSDTAction> aP3_actions ;
      private long aP4_count ;
      private short aP5_WFError ;
      /// <summary>
      /// Static caches behind the configuration properties, shared by every instance in the
      /// process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Tells the provider which data store to use, builds the SQL for the two cursors and maps
   /// result columns into the procedure's buffers.
   /// </summary>
   public class pwflistcomponentactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Cursor 0 is the count and cursor 1 the paged list; this index order must match the numbers
      /// passed to execute and dynParam.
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
      /// Builds the count SQL; the where clause always filters on the client app and adds the LIKE
      /// test when the trimmed pattern is non-empty.
      /// </summary>
      protected Object[] conditional_P00MY2(IGxContext context, string AV22query ,
              string A813WFActName ,
              string A778WFActDsc ,
              string AV10cliApp )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFCAppAct] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFActions] T2 WITH (NOLOCK) ON T2.[WFActId] = T1.[WFActId])";
         AddWhere(sWhereString, "(T1.[WFCAppId] = @AV10cliApp)");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV22query), "") != 0 )
         {
            AddWhere(sWhereString, "(T2.[WFActName] like @lV22query or T2.[WFActDsc] like @lV22query)");
         }
         else
         {
            // In this branch the SQL has no @lV22query placeholders, so slots 1 and 2 of the flag
            // array, matching the two pattern ParDefs, are set to 1.
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// Same filters as the count query, plus ordering by app and action order and SQL Server
      /// OFFSET/FETCH paging; a page size that is not positive makes the fetch fall back to 1e9
      /// rows, cast to INTEGER.
      /// </summary>
      protected Object[] conditional_P00MY3(IGxContext context, string AV22query ,
              string A813WFActName ,
              string A778WFActDsc ,
              string AV10cliApp ,
              string A759WFCAppId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Six flag slots mirror the six ParDefs of this cursor; only the two pattern slots are
         // ever set here.
         short[] GXv_int2 = new short[6];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " T2.[WFActDsc], T2.[WFActName], T1.[WFCAppId], T1.[WFActId], T2.[WFActIconId], T1.[WFCAppActOrder]";
         sFromString = " FROM (" + GXflowDBSchemaPrefix + "[WFCAppAct] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFActions] T2 WITH (NOLOCK) ON T2.[WFActId] = T1.[WFActId])";
         sOrderString = "";
         AddWhere(sWhereString, "(T1.[WFCAppId] = @AV10cliApp)");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV22query), "") != 0 )
         {
            AddWhere(sWhereString, "(T2.[WFActName] like @lV22query or T2.[WFActDsc] like @lV22query)");
         }
         else
         {
            GXv_int2[1] = 1;
            GXv_int2[2] = 1;
         }
         sOrderString += " ORDER BY T1.[WFCAppId], T1.[WFCAppActOrder]";
         // @GXPagingTo3 occurs twice in this text, which is why the page size is passed twice in
         // the execute arguments and ParDefs.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + "" + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         return new Object[] { scmdbuf, GXv_int2 } ;
      }

      /// <summary>
      /// Dispatches by cursor index; dynConstraints arrive in the order given to dynParam in
      /// ExecutePrivate, so these casts depend on that order.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00MY2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 1 :
                     return conditional_P00MY3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions once into a static array shared by all instances; the ParDef lists
      /// fix the order of the execute argument arrays.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MY2;
            prmP00MY2 = new Object[] {
            new ParDef("@AV10cliApp",GXType.NChar,100,0) ,
            new ParDef("@lV22query",GXType.NChar,200,0) ,
            new ParDef("@lV22query",GXType.NChar,200,0)
            };
            Object[] prmP00MY3;
            prmP00MY3 = new Object[] {
            new ParDef("@AV10cliApp",GXType.NChar,100,0) ,
            new ParDef("@lV22query",GXType.NChar,200,0) ,
            new ParDef("@lV22query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00MY2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MY2, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MY3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MY3, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns into the buffers registered in initialize; for cursor 1
      /// the indexes follow the SELECT list, and buf[5] records whether the icon id column was
      /// null.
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  return;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
