/*
 * Two workflow data tasks live here. The first is a helper that builds and reads back the SQL
 * Server statements for listing process definitions. The second is a procedure that turns a
 * session handle into a user code and an error code. pwflistprocessdefinitions__default builds a
 * COUNT query and a paged SELECT over WFProcess from the same optional filters, and its
 * getCursors, getResults and setParameters let the data layer run them and copy each row into
 * caller buffers. pwfcsh reads the session through pwfgetsession, checks the user with pwfin and
 * compares the session age with a numeric setting; for an expired session it falls back to the
 * account-type lookup defined in pwfcsh__default. Each class reads the GXflow data store name and
 * schema from configuration once and caches them in static fields.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// Supplies the two statements behind the process-definition list: cursor 0 counts matching rows
   /// and cursor 1 returns one page of them, both rebuilt on each call from the filter values.
   /// </summary>
   public class pwflistprocessdefinitions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by all instances; positions 0 and 1 are the
      /// cursor numbers used by getDynamicStatement and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            // The value is looked up on first read and kept in the static field, so later changes
            // to the configuration are not seen.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  // A missing key selects the data store named Default, and the non-null value
                  // stops any further lookup.
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  // A missing key leaves the schema empty, which GXflowDBSchemaPrefix turns into
                  // no prefix at all.
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      /// <summary>
      /// Qualifies table names: a schema of wf yields wf.[WFProcess], while an empty schema yields
      /// just [WFProcess].
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+ "." ;
            else
               return string.Empty ;
         }

      }

      /// <summary>
      /// The data layer uses this name to pick the connection, so both cursors run against the
      /// configured GXflow store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT(*) text for cursor 0 plus a flag array holding one short per parameter of
      /// prmP004B2, in the same order. A filter with a value adds its predicate. An empty filter (0
      /// for ids and version, DateTime.MinValue for dates, blank after RTrim for text) adds no
      /// predicate, and the flag at that parameter's index is set to 1.
      /// </summary>
      protected Object[] conditional_P004B2(GeneXus.Application.IGxContext context, int AV17fprocess ,
                                            string AV31state ,
                                            int AV34version ,
                                            DateTime AV9createdFrom ,
                                            DateTime AV10createdTo ,
                                            DateTime AV32updatedFrom ,
                                            DateTime AV33updatedTo ,
                                            int AV41WFPrcId ,
                                            string AV15filter_gxTpr_Processdefinitionname ,
                                            string AV15filter_gxTpr_Name ,
                                            string AV15filter_gxTpr_Query ,
                                            int A243WFPrcId ,
                                            string A351WFPrcEnb ,
                                            int A256WFPrcVerId ,
                                            DateTime A557WFPrcCreated ,
                                            DateTime A558WFPrcUpdated ,
                                            string A239WFPrcName ,
                                            string AV18fprocessName ,
                                            string AV16fname ,
                                            string AV27query ,
                                            string A444WFPrcDsc )
      {
         StringBuilder sWhereString = new StringBuilder();
         StringBuilder sOrderString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int4 = new short[12];
         Object[] GXv_Object5 = new Object[2];
         // NOLOCK lets the count run without shared locks, so it can include rows from
         // transactions not yet committed.
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK)";
         // Always applied: rows with WFPrcPriv 'Y' are never counted, and under SQL comparison
         // rules rows whose WFPrcPriv is NULL are left out as well.
         AddWhere(sWhereString, "([WFPrcPriv] <> 'Y')");
         if ( ! (0==AV17fprocess) )
         {
            AddWhere(sWhereString, "([WFPrcId] = @AV17fprocess)");
         }
         else
         {
            // Example: with only fprocess set to 5, the WHERE holds the WFPrcPriv test plus the
            // WFPrcId test, and flags 1 through 11 become 1 while flag 0 stays 0.
            GXv_int4[0] = 1;
         }
         // The state value is bound as a one-character NChar, per prmP004B2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31state)) )
         {
            AddWhere(sWhereString, "([WFPrcEnb] = @AV31state)");
         }
         else
         {
            GXv_int4[1] = 1;
         }
         // A version of 0 means no version filter, so version 0 itself cannot be selected.
         if ( ! (0==AV34version) )
         {
            AddWhere(sWhereString, "([WFPrcVerId] = @AV34version)");
         }
         else
         {
            GXv_int4[2] = 1;
         }
         // Date bounds are inclusive, and either end can be given without the other.
         if ( ! ( DateTime.MinValue == AV9createdFrom ) )
         {
            AddWhere(sWhereString, "([WFPrcCreated] >= @AV9createdFrom)");
         }
         else
         {
            GXv_int4[3] = 1;
         }
         if ( ! ( DateTime.MinValue == AV10createdTo ) )
         {
            AddWhere(sWhereString, "([WFPrcCreated] <= @AV10createdTo)");
         }
         else
         {
            GXv_int4[4] = 1;
         }
         if ( ! ( DateTime.MinValue == AV32updatedFrom ) )
         {
            AddWhere(sWhereString, "([WFPrcUpdated] >= @AV32updatedFrom)");
         }
         else
         {
            GXv_int4[5] = 1;
         }
         if ( ! ( DateTime.MinValue == AV33updatedTo ) )
         {
            AddWhere(sWhereString, "([WFPrcUpdated] <= @AV33updatedTo)");
         }
         else
         {
            GXv_int4[6] = 1;
         }
         // A second id filter; when both it and fprocess are set, both predicates apply, so two
         // different ids match no row.
         if ( ! (0==AV41WFPrcId) )
         {
            AddWhere(sWhereString, "([WFPrcId] = @AV41WFPrcId)");
         }
         else
         {
            GXv_int4[7] = 1;
         }
         // The test reads the filter field, but the pattern bound in the SQL is @lV18fprocessName.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Processdefinitionname)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV18fprocessName)");
         }
         else
         {
            GXv_int4[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV16fname)");
         }
         else
         {
            GXv_int4[9] = 1;
         }
         // One search term is matched against both name and description, so its parameter occurs
         // twice in the text and twice in prmP004B2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV27query or [WFPrcDsc] like @lV27query)");
         }
         else
         {
            // Both flags are set because both occurrences of @lV27query go out together.
            GXv_int4[10] = 1;
            GXv_int4[11] = 1;
         }
         // This WHERE must stay identical to the one in conditional_P004B3, or the count would not
         // match the total the pages add up to.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Builds the paged SELECT for cursor 1 with the same filter logic and flag layout as
      /// conditional_P004B2, then adds a sort and an OFFSET/FETCH window. The flag array has 15
      /// entries for the 15 parameters of prmP004B3. Entries 12 to 14 belong to the paging
      /// parameters and stay 0 because the paging clause is always present.
      /// </summary>
      protected Object[] conditional_P004B3(GeneXus.Application.IGxContext context, int AV17fprocess ,
                                            string AV31state ,
                                            int AV34version ,
                                            DateTime AV9createdFrom ,
                                            DateTime AV10createdTo ,
                                            DateTime AV32updatedFrom ,
                                            DateTime AV33updatedTo ,
                                            int AV41WFPrcId ,
                                            string AV15filter_gxTpr_Processdefinitionname ,
                                            string AV15filter_gxTpr_Name ,
                                            string AV15filter_gxTpr_Query ,
                                            int A243WFPrcId ,
                                            string A351WFPrcEnb ,
                                            int A256WFPrcVerId ,
                                            DateTime A557WFPrcCreated ,
                                            DateTime A558WFPrcUpdated ,
                                            string A239WFPrcName ,
                                            string AV18fprocessName ,
                                            string AV16fname ,
                                            string AV27query ,
                                            string A444WFPrcDsc ,
                                            string AV24order ,
                                            string A680WFPrcPriv )
      {
         StringBuilder sWhereString = new StringBuilder();
         StringBuilder sOrderString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int6 = new short[15];
         Object[] GXv_Object7 = new Object[2];
         // The column order here fixes the column numbers read back in getResults case 1.
         String sSelectString = " [WFPrcDsc], [WFPrcName], [WFPrcPriv], [WFPrcUpdated], [WFPrcCreated], [WFPrcVerId], [WFPrcEnb], [WFPrcId], [WFPrcUID], [WFPrcMain], [WFPrcEstDur]";
         String sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK)";
         String sOrderByString = "";
         AddWhere(sWhereString, "([WFPrcPriv] <> 'Y')");
         if ( ! (0==AV17fprocess) )
         {
            AddWhere(sWhereString, "([WFPrcId] = @AV17fprocess)");
         }
         else
         {
            GXv_int6[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31state)) )
         {
            AddWhere(sWhereString, "([WFPrcEnb] = @AV31state)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         if ( ! (0==AV34version) )
         {
            AddWhere(sWhereString, "([WFPrcVerId] = @AV34version)");
         }
         else
         {
            GXv_int6[2] = 1;
         }
         if ( ! ( DateTime.MinValue == AV9createdFrom ) )
         {
            AddWhere(sWhereString, "([WFPrcCreated] >= @AV9createdFrom)");
         }
         else
         {
            GXv_int6[3] = 1;
         }
         if ( ! ( DateTime.MinValue == AV10createdTo ) )
         {
            AddWhere(sWhereString, "([WFPrcCreated] <= @AV10createdTo)");
         }
         else
         {
            GXv_int6[4] = 1;
         }
         if ( ! ( DateTime.MinValue == AV32updatedFrom ) )
         {
            AddWhere(sWhereString, "([WFPrcUpdated] >= @AV32updatedFrom)");
         }
         else
         {
            GXv_int6[5] = 1;
         }
         if ( ! ( DateTime.MinValue == AV33updatedTo ) )
         {
            AddWhere(sWhereString, "([WFPrcUpdated] <= @AV33updatedTo)");
         }
         else
         {
            GXv_int6[6] = 1;
         }
         if ( ! (0==AV41WFPrcId) )
         {
            AddWhere(sWhereString, "([WFPrcId] = @AV41WFPrcId)");
         }
         else
         {
            GXv_int6[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Processdefinitionname)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV18fprocessName)");
         }
         else
         {
            GXv_int6[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV16fname)");
         }
         else
         {
            GXv_int6[9] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFPrcName] like @lV27query or [WFPrcDsc] like @lV27query)");
         }
         else
         {
            GXv_int6[10] = 1;
            GXv_int6[11] = 1;
         }
         // The sort token must equal one of the listed names. An empty or blank token sorts by
         // name, and any other text falls through to sorting by id.
         if ( ( StringUtil.StrCmp(AV24order, "ID_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcId]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "ID_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcId] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24order)) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcName]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "NAME_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcName] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "DESCRIPTION_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "DESCRIPTION_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcDsc] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "STATE_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcEnb]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "STATE_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcEnb] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "CREATED_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcCreated]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "CREATED_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcCreated] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "UPDATED_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcUpdated]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "UPDATED_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcUpdated] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "DURATION_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcEstDur]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "DURATION_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcEstDur] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "VERSION_ASC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcVerId]";
         }
         else if ( ( StringUtil.StrCmp(AV24order, "VERSION_DESC") == 0 ) )
         {
            sOrderByString = sOrderByString + " ORDER BY [WFPrcVerId] DESC";
         }
         else /* Default order */
         {
            // Every branch, this one included, adds an ORDER BY because SQL Server rejects OFFSET
            // ... FETCH without one.
            sOrderByString = sOrderByString + " ORDER BY [WFPrcId]";
         }
         // GXPagingFrom3 rows are skipped and GXPagingTo3 rows are returned. From 20 and to 10
         // gives rows 21 to 30 of the sorted set, while a to value of 0 or less becomes 1e9, in
         // effect the rest of the table. @GXPagingTo3 occurs twice, hence its two entries in
         // prmP004B3.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderByString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY" + "";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7 ;
      }

      /// <summary>
      /// Routes the request for statement text to the builder for that cursor. dynConstraints is
      /// positional: 0 to 10 are filter values and 11 to 20 column-side values; for cursor 1, 21 is
      /// the sort token and 22 the WFPrcPriv value. Each cast unboxes, so a slot holding another
      /// boxed type (a long where int is expected) or null for a value type throws.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     GeneXus.Application.IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004B2(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] );
               case 1 :
                     return conditional_P004B3(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] );
         }
         // Any other cursor number is handed to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array position must equal the cursor number, because getDynamicStatement and getResults
      /// refer to cursors by that index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004B2;
            prmP004B2 = new Object[] {
            new ParDef("@AV17fprocess",GXType.Int32,6,0) ,
            new ParDef("@AV31state",GXType.NChar,1,0) ,
            new ParDef("@AV34version",GXType.Int32,6,0) ,
            new ParDef("@AV9createdFrom",GXType.DateTime,8,5) ,
            new ParDef("@AV10createdTo",GXType.DateTime,8,5) ,
            new ParDef("@AV32updatedFrom",GXType.DateTime,8,5) ,
            new ParDef("@AV33updatedTo",GXType.DateTime,8,5) ,
            new ParDef("@AV41WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@lV18fprocessName",GXType.NVarChar,254,0) ,
            new ParDef("@lV16fname",GXType.NVarChar,254,0) ,
            new ParDef("@lV27query",GXType.NChar,200,0) ,
            new ParDef("@lV27query",GXType.NChar,200,0)
            };
            Object[] prmP004B3;
            prmP004B3 = new Object[] {
            new ParDef("@AV17fprocess",GXType.Int32,6,0) ,
            new ParDef("@AV31state",GXType.NChar,1,0) ,
            new ParDef("@AV34version",GXType.Int32,6,0) ,
            new ParDef("@AV9createdFrom",GXType.DateTime,8,5) ,
            new ParDef("@AV10createdTo",GXType.DateTime,8,5) ,
            new ParDef("@AV32updatedFrom",GXType.DateTime,8,5) ,
            new ParDef("@AV33updatedTo",GXType.DateTime,8,5) ,
            new ParDef("@AV41WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@lV18fprocessName",GXType.NVarChar,254,0) ,
            new ParDef("@lV16fname",GXType.NVarChar,254,0) ,
            new ParDef("@lV27query",GXType.NChar,200,0) ,
            new ParDef("@lV27query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            // The text given here is not SQL; each run uses the statement that getDynamicStatement
            // returns, so schema and filters are applied per call.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P004B2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004B2, 1,GxCacheFrequency.HARDLY_EVER,true,false )
               ,new CursorDef("P004B3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004B3, 100,GxCacheFrequency.HARDLY_EVER,false,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers, each slot a one-element array. Case 0
      /// reads the count as a long. Case 1 follows the SELECT list of conditional_P004B3, with a
      /// null-flag slot after WFPrcDsc, WFPrcPriv and WFPrcUID, so slots run ahead of column
      /// numbers. Example: column 3 lands in slot 3 with its null flag in slot 4, and column 11
      /// lands in slot 13.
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
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 1);
                  ((int[]) buf[9])[0] = rslt.getInt(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getString(10, 1);
                  ((long[]) buf[13])[0] = rslt.getLong(11);
                  return;
         }
      }

      /// <summary>
      /// Binding of the filter and paging values is left to DataStoreHelperBase.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that checks a session handle and returns the user code with an error code, which is
   /// 0 when the session is accepted.
   /// </summary>
   public class pwfcsh : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, loads the data stores and marks itself main,
      /// so cleanup closes the connections.
      /// </summary>
      public pwfcsh( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public pwfcsh( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Inputs and outputs pass through fields: initialize resets state, ExecutePrivate sets
      /// AV30WFUsrCod and AV28WFError, and these are then copied to the out parameters.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Same as execute but returns the error code; the out argument is the aP2_WFError field, so
      /// the code is also left there.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         execute(aP0_WFUsrSH, out aP1_WFUsrCod, out aP2_WFError);
         return AV28WFError ;
      }

      /// <summary>
      /// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly, and
      /// copies whatever the fields hold when it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         SubmitImpl();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Starts from a failure code, so only a path that sets 0 on purpose reports success.
         AV28WFError = 9990;
         AV30WFUsrCod = "";
         // Taken once, so the timeout test compares against a single instant.
         AV16now = DateTimeUtil.Now( context);
         // A blank handle skips the session lookup, which leaves the user code empty and leads to
         // error 9999 below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31WFUsrSH)) )
         {
            GXt_SdtWFSDTSessionCacheItem1 = AV36sessionCacheItem;
            new pwfgetsession(context ).execute(  AV31WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem1) ;
            AV36sessionCacheItem = GXt_SdtWFSDTSessionCacheItem1;
            AV30WFUsrCod = AV36sessionCacheItem.gxTpr_User;
            AV37sessionTime = AV36sessionCacheItem.gxTpr_Timestamp;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30WFUsrCod)) )
         {
            // pwfin is called with the user code and false; a false result gives 9996 and skips
            // the timeout test.
            if ( new pwfin(context).executeUdp(  AV30WFUsrCod,  false) )
            {
               GXt_int2 = AV38sessionTimeoutSetting;
               // The value read for setting 1180 is the amount added to the session timestamp in
               // the test below.
               new pwfgetsettingnumeric(context ).execute(  1180, out  GXt_int2) ;
               AV38sessionTimeoutSetting = GXt_int2;
               // The session is live only when timestamp plus setting is later than now, so a
               // setting larger than the session's age passes and an equal or smaller one does
               // not; WFADMINISTRATOR passes regardless of age.
               if ( DateTimeUtil.TAdd( AV37sessionTime, (int)(AV38sessionTimeoutSetting)) > AV16now || ( StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 ) )
               {
                  AV28WFError = 0;
               }
               else
               {
                  // An expired session can still be accepted when S111 finds account type A for
                  // the user.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  if ( AV35check )
                  {
                     AV28WFError = 0;
                  }
                  else
                  {
                     // Clearing the user code keeps a rejected session from handing a user back to
                     // the caller.
                     AV30WFUsrCod = "";
                     AV28WFError = 9990;
                  }
               }
            }
            else
            {
               AV28WFError = 9996;
            }
         }
         else
         {
            AV28WFError = 9999;
         }
         // Every failure path logs, raises an error event and returns; the handle is written only
         // as *** so its value never reaches the log.
         if ( AV28WFError > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV39Pgmname+"(WFUsrSH: "+(String.IsNullOrEmpty(StringUtil.RTrim( AV31WFUsrSH)) ? "" : "***")+")", "GXFLOW.CONNECTION_MANAGER") ;
            // The session item is written as JSON; when the handle was blank this is the empty
            // item created in initialize.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Session Data: "+AV36sessionCacheItem.ToJSonString(false, true), "GXFLOW.CONNECTION_MANAGER") ;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV28WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER") ;
            // The event carries the error code and the user code, which is empty for 9999 and 9990
            // and filled for 9996.
            new pwffireerrorevent(context ).execute(  "Workflow Server",  9,  AV28WFError,  AV30WFUsrCod) ;
            // cleanup runs here before returning, so the final cleanup below is reached only on
            // success.
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs cursor 0 of pwfcsh__default for the user code and sets AV35check when the account
      /// type is A or the code is WFADMINISTRATOR. Only the first row is examined because the loop
      /// breaks after one pass; with no matching row, status 101 ends the loop at once and
      /// AV35check stays false.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV35check = false;
         /* Using cursor P00482 */
         pr_default.execute(0, new Object[] {AV30WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00482_A80WFUsrCod[0];
            A473WFUsrAccType = P00482_A473WFUsrAccType[0];
            if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
            {
               AV35check = true;
            }
            if (true) break;
         }
         // Closed after the single read, whether or not a row was found.
         pr_default.close(0);
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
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
      /// Resets every field before a run and wires the data store provider; the two P00482 arrays
      /// are the buffers that pwfcsh__default.getResults fills for cursor 0, user code first and
      /// account type second.
      /// </summary>
      public override void initialize( )
      {
         AV30WFUsrCod = "" ;
         AV16now = (DateTime)(DateTime.MinValue) ;
         AV36sessionCacheItem = new GXflow.Programs.SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem1 = new GXflow.Programs.SdtWFSDTSessionCacheItem(context);
         AV37sessionTime = (DateTime)(DateTime.MinValue) ;
         AV39Pgmname = "" ;
         P00482_A80WFUsrCod = new string[] {""} ;
         P00482_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "" ;
         A473WFUsrAccType = "" ;
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A80WFUsrCod, P00482_A473WFUsrAccType
               }
            }
         );
         /* GeneXus formulas. */
         AV39Pgmname = "PWFCSH";
      }

      /// <summary>
      /// Cached once per process in a static field; a missing key selects the data store named
      /// Default.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+ "." ;
            else
               return string.Empty ;
         }

      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Result code: 0 when accepted, otherwise 9990, 9996 or 9999 depending on the step that
      /// failed in ExecutePrivate.
      /// </summary>
      private short AV28WFError ;
      /// <summary>
      /// Read from setting 1180 on each run that reaches the timeout test.
      /// </summary>
      private long AV38sessionTimeoutSetting ;
      private long GXt_int2 ;
      private string AV39Pgmname ;
      private string A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime AV37sessionTime ;
      private bool returnInSub ;
      private bool AV35check ;
      private string AV31WFUsrSH ;
      private string AV30WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTSessionCacheItem AV36sessionCacheItem ;
      private SdtWFSDTSessionCacheItem GXt_SdtWFSDTSessionCacheItem1 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the data layer overwrites on each fetch of P00482.
      /// </summary>
      private string[] P00482_A80WFUsrCod ;
      private string[] P00482_A473WFUsrAccType ;
      private string aP1_WFUsrCod ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Defines the single user lookup cursor used by S111.
   /// </summary>
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared, so the schema prefix is fixed into the SQL text when it is first
      /// built.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00482;
            prmP00482 = new Object[] {
            new ParDef("@AV30WFUsrCod",GXType.NChar,40,0)
            };
            // The user code is bound as a 40-character NChar, the same width getResults reads
            // back.
            def= new CursorDef[] {
                new CursorDef("P00482", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUser] WITH (NOLOCK) WHERE [WFUsrCod] = @AV30WFUsrCod ORDER BY [WFUsrCod]  ",false, GxErrorMask.GX_NOMASK, false, this,prmP00482,100, GxCacheFrequency.OFF ,false,false)
            };
         }
      }

      /// <summary>
      /// Fills slot 0 with the 40-character user code and slot 1 with the one-character account
      /// type, in SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // Binding of the user code is left to DataStoreHelperBase.
         base.setParameters(cursor, stmt, buf);
      }

      private string GXflowDataStore
      {
         get {
            // Same lazy static lookup as in the other classes; each class keeps its own cached
            // copy.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// With a schema configured, P00482 reads schema.[WFUser]; otherwise it reads plain [WFUser].
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+ "." ;
            else
               return string.Empty ;
         }

      }

   }

}
