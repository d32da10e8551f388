/*
 * Builds and reads two SQL Server queries on the DFElem table: cursor 0 counts the matching rows
 * and cursor 1 returns one page of them. Both queries apply the same optional filters on id,
 * version, name, description and query text. Each filter is added only when its input is nonzero
 * or not blank. getDynamicStatement returns the SQL text together with a flag array that marks
 * which parameters were left out. cursorDefinitions fills a static parameter table once,
 * getCursors wraps it as cursors 0 and 1, and getResults copies each fetched row into the caller's
 * buffers in select-list order.
 */
using System;

using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   public class pwflistdynamicformelements__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( String.Compare(GXflowDBSchema, string.Empty) != 0 ) return GXflowDBSchema+"."; else return string.Empty;
         }
      }

      /// <summary>
      /// Selects the connection by the GXflowDataStore setting, or "Default" when that key is
      /// missing.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT query. Only the first five arguments are read. The other inputs are
      /// passed by getDynamicStatement but are not used here.
      /// </summary>
      protected Object[] conditional_P00O42(GeneXus.Application.IGxContext context, long AV19fid ,
                                            int AV23fversion ,
                                            String AV20filter_gxTpr_Name ,
                                            String AV20filter_gxTpr_Description ,
                                            String AV20filter_gxTpr_Query ,
                                            int A32DFElemId ,
                                            int A56DFElemVer ,
                                            String A48DFElemName ,
                                            String AV21fname ,
                                            String A25DFElemDsc ,
                                            String AV18fdescription ,
                                            String AV29query )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         String sSelectString;
         // Each slot lines up with a ParDef in prmP00O42, in the same order. A slot set to 1
         // records that its parameter has no placeholder in the SQL.
         short[] GXv_int5 = new short[5];
         Object[] GXv_Object6 = new Object [2] ;
         // WITH (NOLOCK) reads without taking shared locks, so the count can include rows that are
         // not yet committed.
         sSelectString = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK)";
         // An id of 0 means no id filter. With no id filter, slot 0 is flagged and @AV19fid is
         // left out of the WHERE clause.
         if ( ! (0==AV19fid) )
         {
            AddWhere(sWhereString, "([DFElemId] = @AV19fid)");
         }
         else
         {
            GXv_int5[0] = 1;
         }
         if ( ! (0==AV23fversion) )
         {
            AddWhere(sWhereString, "([DFElemVer] = @AV23fversion)");
         }
         else
         {
            GXv_int5[1] = 1;
         }
         // The filter test reads the filter's Name member, but the bound value is the separate
         // @lV21fname parameter. A blank or all-space name skips the condition.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name))) )
         {
            AddWhere(sWhereString, "([DFElemName] like @lV21fname)");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Description))) )
         {
            AddWhere(sWhereString, "([DFElemDsc] like @lV18fdescription)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         // A non-blank query text is matched against DFElemName, the same column the name filter
         // uses.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([DFElemName] like @lV29query)");
         }
         else
         {
            GXv_int5[4] = 1;
         }
         // AddWhere builds sWhereString. With no filters set it stays empty, and the count covers
         // the whole table.
         sSelectString = sSelectString + sWhereString;
         GXv_Object6[0] = sSelectString;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Builds the paged row query. It uses the same filters as the COUNT query, plus a sort order
      /// and OFFSET/FETCH paging.
      /// </summary>
      protected Object[] conditional_P00O43(GeneXus.Application.IGxContext context, long AV19fid ,
                                            int AV23fversion ,
                                            String AV20filter_gxTpr_Name ,
                                            String AV20filter_gxTpr_Description ,
                                            String AV20filter_gxTpr_Query ,
                                            int A32DFElemId ,
                                            int A56DFElemVer ,
                                            String A48DFElemName ,
                                            String AV21fname ,
                                            String A25DFElemDsc ,
                                            String AV18fdescription ,
                                            String AV29query ,
                                            String AV28order )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         String sSelectString;
         // There are eight slots, but only the first five are ever set. Slots 5 to 7, for the
         // paging parameters, stay 0 because those placeholders always appear in the SQL.
         short[] GXv_int8 = new short[8];
         Object[] GXv_Object9 = new Object [2] ;
         String scmdbuf;
         // The column order here must match the index order read back in getResults for cursor 1.
         scmdbuf = " [DFElemDsc], [DFElemName], [DFElemVer], [DFElemId], [DFElemGuid], [DFElemType]";
         String sFromString;
         String sOrderString;
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! (0==AV19fid) )
         {
            AddWhere(sWhereString, "([DFElemId] = @AV19fid)");
         }
         else
         {
            GXv_int8[0] = 1;
         }
         if ( ! (0==AV23fversion) )
         {
            AddWhere(sWhereString, "([DFElemVer] = @AV23fversion)");
         }
         else
         {
            GXv_int8[1] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name))) )
         {
            AddWhere(sWhereString, "([DFElemName] like @lV21fname)");
         }
         else
         {
            GXv_int8[2] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Description))) )
         {
            AddWhere(sWhereString, "([DFElemDsc] like @lV18fdescription)");
         }
         else
         {
            GXv_int8[3] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query))) )
         {
            AddWhere(sWhereString, "([DFElemName] like @lV29query)");
         }
         else
         {
            GXv_int8[4] = 1;
         }
         // Picks the sort order from a fixed set of keys; for example "ID_DESC" gives " ORDER BY
         // [DFElemId] DESC". Every branch appends an ORDER BY, because SQL Server accepts
         // OFFSET/FETCH only after one.
         if ( ( StringUtil.StrCmp(AV28order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFElemId]";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "ID_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFElemId] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV28order)) )
         {
            sOrderString += " ORDER BY [DFElemName]";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "NAME_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFElemName] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "DESCRIPTION_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFElemDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "DESCRIPTION_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFElemDsc] DESC";
         }
         else
         {
            // Any unrecognised key, such as "xyz", sorts by id and then version.
            sOrderString += " ORDER BY [DFElemId], [DFElemVer]";
         }
         // @GXPagingTo3 serves as the row count. With from 20 and to 10, rows 21 to 30 are
         // returned. A value of 0 or less becomes 1e9, which in practice returns every row after
         // the offset. The parameter appears twice in the SQL, so it is declared twice in
         // prmP00O43.
         sSelectString = "SELECT " + scmdbuf + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object9[0] = sSelectString;
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9 ;
      }

      /// <summary>
      /// Sends cursor 0 or cursor 1 to its SQL builder and lets the base class handle any other
      /// cursor number. dynConstraints must follow the argument order exactly: 12 entries for the
      /// count and 13 for the page, with the order key at index 12. A value of the wrong type
      /// throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00O42(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] );
               case 1 :
                     return conditional_P00O43(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array index is the cursor number used by getDynamicStatement and getResults: 0 is the
      /// count and 1 is the page.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // Both definitions pass the literal "scmdbuf" as command text. The SQL they run is built
         // per call by the conditional_ methods through getDynamicStatement.
         if ( def == null )
         {
            Object[] prmP00O42;
            prmP00O42 = new Object[] {
            new ParDef("@AV19fid",GXType.Int64,10,0) ,
            new ParDef("@AV23fversion",GXType.Int32,6,0) ,
            new ParDef("@lV21fname",GXType.NChar,20,0) ,
            new ParDef("@lV18fdescription",GXType.NChar,60,0) ,
            new ParDef("@lV29query",GXType.NChar,200,0)
            };
            Object[] prmP00O43;
            prmP00O43 = new Object[] {
            new ParDef("@AV19fid",GXType.Int64,10,0) ,
            new ParDef("@AV23fversion",GXType.Int32,6,0) ,
            new ParDef("@lV21fname",GXType.NChar,20,0) ,
            new ParDef("@lV18fdescription",GXType.NChar,60,0) ,
            new ParDef("@lV29query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00O42", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O42, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00O43", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O43, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Writes the fetched columns into the typed single-element arrays in buf. Each buffer's type
      /// and position must match the select list.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // COUNT(*) is read as a long into buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               // The six columns are read in the order of scmdbuf. buf[1] holds the null flag for
               // DFElemDsc, and the strings are read with limits of 254, 40 and 20.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(5);
                  ((String[]) buf[6])[0] = rslt.getString(6, 20);
                  break;
         }
      }

      /// <summary>
      /// Binding is delegated to the base class, which uses the ParDef lists registered in
      /// cursorDefinitions.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter stmt ,
                                                               Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
