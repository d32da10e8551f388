/*
 * Supplies the SQL Server command text and result mapping for four role-list cursors over WFRoles.
 * Cursor 0 counts non-deleted roles with a positive code, and cursor 1 returns one sorted page of
 * them. Cursors 2 and 3 do the same, limited to roles linked to one user through WFRoles1. Each
 * conditional builder returns the command text together with a flag array for the parameters its
 * filters left out, and getDynamicStatement picks the builder by cursor number. getCursors builds
 * the shared definitions once, and getResults copies each fetched row into the caller's buffers.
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
	public class pwflistroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are static and shared by every instance; cursorDefinitions fills them on
		/// the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;

      /// <summary>
      /// These settings are cached once per process from configuration; the schema prefix is
      /// applied to every table name in the built SQL.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }

      /// <summary>
      /// The provider uses this name to choose the data store configured under GXflowDataStore,
      /// which falls back to "Default".
      /// </summary>
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the pair {command text, flags}; each flag lines up with a parameter in prmP00612,
      /// and a flag is set to 1 exactly when that parameter's LIKE condition is left out.
      /// </summary>
      protected Object[] conditional_P00612(IGxContext context, String AV9filter_gxTpr_Name ,
                                            String AV9filter_gxTpr_Query ,
                                            String A244WFRolDsc ,
                                            String AV13name ,
                                            String AV15query )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int5 = new short[2] ;
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK)";
         // These two conditions always apply, so the count never includes roles whose code is 0 or
         // below, or roles marked as deleted.
         AddWhere(sWhereString, "([WFRolCod] > 0)");
         AddWhere(sWhereString, "([WFRolDel] = 0)");
         // RTrim runs before the emptiness test, so a filter of only spaces counts as empty; for
         // example, "   " adds no condition and sets flag 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "([WFRolDsc] like @lV13name)");
         }
         else
         {
            GXv_int5[0] = 1;
         }
         // Both filters test WFRolDsc, so when both are given, a role must match both patterns.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFRolDsc] like @lV15query)");
         }
         else
         {
            GXv_int5[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         Object[] GXv_Object6 = new Object[2];
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      protected Object[] conditional_P00613(IGxContext context, String AV9filter_gxTpr_Name ,
                                            String AV9filter_gxTpr_Query ,
                                            String A244WFRolDsc ,
                                            String AV13name ,
                                            String AV15query ,
                                            String AV14order ,
                                            short A1025WFRolDel )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         // Five flags match the five prmP00613 entries; only flags 0 and 1 can be set, so the
         // paging parameters are always sent.
         short[] GXv_int7 = new short[5] ;
         Object[] GXv_Object8 = new Object[2] ;
         scmdbuf = "SELECT ";
         scmdbuf = scmdbuf + " [WFRolDsc], [WFRolCod], [WFRolDel], [WFRolUID]";
         scmdbuf = scmdbuf + " FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK)";
         AddWhere(sWhereString, "([WFRolCod] > 0)");
         AddWhere(sWhereString, "([WFRolDel] = 0)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "([WFRolDsc] like @lV13name)");
         }
         else
         {
            GXv_int7[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([WFRolDsc] like @lV15query)");
         }
         else
         {
            GXv_int7[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // ID_ASC sorts by code and ID_DESC by code descending; NAME_ASC or a blank value sorts by
         // description, NAME_DESC by description descending, and any other value sorts by code.
         if ( ( StringUtil.StrCmp(AV14order, "ID_ASC") == 0 ) )
         {
            scmdbuf += " ORDER BY [WFRolCod]";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "ID_DESC") == 0 ) )
         {
            scmdbuf += " ORDER BY [WFRolCod] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14order)) )
         {
            scmdbuf += " ORDER BY [WFRolDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "NAME_DESC") == 0 ) )
         {
            scmdbuf += " ORDER BY [WFRolDsc] DESC";
         }
         else
         {
            scmdbuf += " ORDER BY [WFRolCod]";
         }
         // OFFSET skips GXPagingFrom3 rows and FETCH takes GXPagingTo3 rows, or 1e9 rows when that
         // value is 0 or less; for example, From 20 and To 10 return rows 21 to 30.
         scmdbuf = scmdbuf + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
      }

      protected Object[] conditional_P00614(IGxContext context, String AV9filter_gxTpr_Name ,
                                            String AV9filter_gxTpr_Query ,
                                            String A244WFRolDsc ,
                                            String AV13name ,
                                            String AV15query )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int9 = new short[3] ;
         // Here WFRoles1 is T1 and WFRoles is T2, and the user match sits in the WHERE clause;
         // flag 0 belongs to @AV24UsrCod and is never set, so the user restriction always applies.
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod])";
         AddWhere(sWhereString, "(T1.[WFUsrCod] = @AV24UsrCod and T1.[WFRolCod] > 0)");
         AddWhere(sWhereString, "(T2.[WFRolDel] = 0)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.[WFRolDsc] like @lV13name)");
         }
         else
         {
            GXv_int9[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T2.[WFRolDsc] like @lV15query)");
         }
         else
         {
            GXv_int9[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         Object[] GXv_Object10 = new Object[2];
         GXv_Object10[0] = scmdbuf;
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

      protected Object[] conditional_P00615(IGxContext context, String AV9filter_gxTpr_Name ,
                                            String AV9filter_gxTpr_Query ,
                                            String A244WFRolDsc ,
                                            String AV13name ,
                                            String AV15query ,
                                            String AV14order ,
                                            short A1025WFRolDel )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int11 = new short[6] ;
         Object[] GXv_Object12 = new Object[2] ;
         scmdbuf = "SELECT ";
         scmdbuf = scmdbuf + " T1.[WFRolDsc], T2.[WFUsrCod], T1.[WFRolCod], T1.[WFRolDel], T1.[WFRolUID]";
         // The aliases are swapped compared with the count query, and the user match moves into
         // the INNER JOIN's ON clause; T2.WFUsrCod is selected as the second column, which shifts
         // the later columns in getResults.
         scmdbuf = scmdbuf + " FROM (" + GXflowDBSchemaPrefix + "[WFRoles] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles1] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod] AND T2.[WFUsrCod] = @AV24UsrCod)";
         AddWhere(sWhereString, "(T1.[WFRolCod] > 0)");
         AddWhere(sWhereString, "(T1.[WFRolDel] = 0)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T1.[WFRolDsc] like @lV13name)");
         }
         else
         {
            GXv_int11[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T1.[WFRolDsc] like @lV15query)");
         }
         else
         {
            GXv_int11[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         if ( ( StringUtil.StrCmp(AV14order, "ID_ASC") == 0 ) )
         {
            scmdbuf += " ORDER BY T1.[WFRolCod]";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "ID_DESC") == 0 ) )
         {
            scmdbuf += " ORDER BY T1.[WFRolCod] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14order)) )
         {
            scmdbuf += " ORDER BY T1.[WFRolDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV14order, "NAME_DESC") == 0 ) )
         {
            scmdbuf += " ORDER BY T1.[WFRolDsc] DESC";
         }
         else
         {
            scmdbuf += " ORDER BY T1.[WFRolCod]";
         }
         // Paging works as in cursor 1, using the GXPagingFrom5 and GXPagingTo5 parameters, which
         // are the fourth to sixth entries of prmP00615.
         scmdbuf = scmdbuf + " OFFSET @GXPagingFrom5 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo5 > 0 THEN @GXPagingTo5 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object12[0] = scmdbuf;
			GXv_Object12[1] = GXv_int11;
			return GXv_Object12 ;
      }

		/// <summary>
		/// Each cursor number must match its position in def; the dynConstraints are cast by
		/// position, five strings for the count cursors and five strings plus a short for the page
		/// cursors, and any other number is passed to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00612(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
               case 1 :
                     return conditional_P00613(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] );
               case 2 :
                     return conditional_P00614(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
               case 3 :
                     return conditional_P00615(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index of each cursor is the same number that getDynamicStatement and
			// getResults switch on.
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3])};
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only while def is still null, so later calls reuse the
			// same array.
			if ( def == null )
			 {
            Object[] prmP00612;
            // The parameter order in each list must match the order in which the placeholders are
            // bound for the matching builder, since the builders' flag arrays index these lists by
            // position.
            prmP00612 = new Object[] {
            new ParDef("@lV13name",GXType.NVarChar,254,0) ,
            new ParDef("@lV15query",GXType.NChar,200,0)
            };
            Object[] prmP00613;
            prmP00613 = new Object[] {
            new ParDef("@lV13name",GXType.NVarChar,254,0) ,
            new ParDef("@lV15query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            Object[] prmP00614;
            prmP00614 = new Object[] {
            new ParDef("@AV24UsrCod",GXType.NVarChar,100,40) ,
            new ParDef("@lV13name",GXType.NVarChar,254,0) ,
            new ParDef("@lV15query",GXType.NChar,200,0)
            };
            Object[] prmP00615;
            prmP00615 = new Object[] {
            new ParDef("@AV24UsrCod",GXType.VarChar,100,40) ,
            new ParDef("@lV13name",GXType.NVarChar,254,0) ,
            new ParDef("@lV15query",GXType.NChar,200,0) ,
            new ParDef("@GXPagingFrom5",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo5",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo5",GXType.Int32,9,0)
            };
            // The two queries over all roles are cached with HARDLY_EVER frequency, while the two
            // per-user queries use TIME_TO_TIME.
            def= new CursorDef[] {
                new CursorDef("P00612", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00612, 1,GxCacheFrequency.HARDLY_EVER,true,false )
               ,new CursorDef("P00613", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00613, 100,GxCacheFrequency.HARDLY_EVER,true,false )
               ,new CursorDef("P00614", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00614, 1,GxCacheFrequency.TIME_TO_TIME,true,false )
               ,new CursorDef("P00615", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00615, 100,GxCacheFrequency.TIME_TO_TIME,true,false )
             };
          }
       }

       /// <summary>
       /// Each case writes the current row into element 0 of the caller's buffers; cursors 0 and 2
       /// return a single count as a long.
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
                // The page row holds the description, the code, the deleted flag and a UID read as
                // a 40-character string.
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   ((string[]) buf[3])[0] = rslt.getString(4, 40);
                   return;
                case 2 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   return;
                // The user code sits in the second column, so the code, flag and UID move to
                // buffers 2 to 4.
                case 3 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   ((string[]) buf[4])[0] = rslt.getString(5, 40);
                   return;
          }
       }

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			// No cursor needs special binding here, so every call is passed to the base class.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
