/*
 * Supplies the SQL for the workflow event list. Cursor 0 counts WFEvents rows, and cursor 1
 * returns one page of events joined with the user name, target description and type description.
 * Both statements are built at run time from optional filters on time range, event type, target
 * type and user, and cursor 1 also picks its sort order from an order keyword. getCursors builds
 * the static parameter definitions on first use, getDynamicStatement builds the SQL for a cursor
 * index, and getResults copies each fetched row into the caller's buffers by column position.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO.DataReader;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;

namespace GXflow.Programs
{
   public class pwflistevents__default : DataStoreHelperBase, IDataStoreHelper
   {
		 #region datastore

		 /// <summary>
		 /// Data store name from the GXflowDataStore setting, cached statically on first read; it
		 /// is "Default" when absent.
		 /// </summary>
		 private string GXflowDataStore
		 {
		 	get { 
		 		if (_GXflowDataStore == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    {
		 				_GXflowDataStore = "Default";
		 			}
		 		}
		 		return _GXflowDataStore;
		 	}
		 }

		 #endregion

		 #region database_name

		 /// <summary>
		 /// Schema from the GXflowDBSchema setting, cached statically and empty when absent.
		 /// </summary>
		 private string GXflowDBSchema 
		 {
		 	get {
		 		if (_GXflowDBSchema == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
		 			{
		 				_GXflowDBSchema = string.Empty;
		 			}
		 		}
		 		return _GXflowDBSchema; 
		 	}
		 }

		 #endregion

		 #region declare_ri

		 /// <summary>
		 /// GXflowDeclareRI setting, cached statically and empty when absent.
		 /// </summary>
		 private string GXFlowDeclareRI
		 {
		 	get {
		 		if (_GXFlowDeclareRI == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
		 			{
		 				 _GXFlowDeclareRI = string.Empty;
		 			}
		 		}
		 		return _GXFlowDeclareRI; 
		 	}
		 }

		 #endregion

		 #region private_members

		 /// <summary>
		 /// Returns the schema followed by a dot, or an empty string when no schema is set.
		 /// </summary>
		 private string GXflowDBSchemaPrefix
		 {
		 	get {
		 		if (GXflowDBSchema != string.Empty)
                {
		 			return GXflowDBSchema + ".";
		 		}
		 		else
		 		{
                    return string.Empty;
		 		}
		 	}
		 }

		 #endregion

		 #region datastore_name

		 /// <summary>
		 /// Reports the configured data store, which is "Default" unless GXflowDataStore is set.
		 /// </summary>
		 public override string getDataStoreName()
		 {
             return GXflowDataStore;
		 }

		 #endregion

		 #region others

		 private static string _GXflowDataStore = null;
		 private static string _GXflowDBSchema = null;
		 private static string _GXFlowDeclareRI = null;
		 #endregion

		 #region Dynamic SQL
		 /// <summary>
		 /// Builds the count statement. Each filter adds a ? condition only when it is set: a date
		 /// other than DateTime.MinValue, a nonzero type or target, or a user that is not blank
		 /// after right-trimming. An unset filter writes 1 into its slot of the flag array, marking
		 /// that declared parameter as having no placeholder; with no filters set, all five slots
		 /// are 1 and every row is counted. Unlike cursor 1, this statement reads WFEvents alone,
		 /// without joins.
		 /// </summary>
		 protected object[] conditional_P006V2( IGxContext context ,
                                             DateTime AV18from ,
                                             DateTime AV39to ,
                                             short AV16eventType ,
                                             short AV15eventTarget ,
                                             string AV40user ,
                                             DateTime A307WFEvnTime ,
                                             short A315WFEvnType ,
                                             short A306WFEvnTarType ,
                                             string A308WFEvnUser )
		 {
			 StringBuilder sWhereString = new StringBuilder();
			 string scmdbuf;
			 short[] GXv_int5 = new short[5];
			 object[] GXv_Object4;
			 GXv_Object4 = new Object[2];
			 scmdbuf = "SELECT COUNT(*) FROM WFEvents";
			 if ( ! (DateTime.MinValue==AV18from) )
			 {
				AddWhere(sWhereString, "(WFEvnTime >= ?)");
			 }
			 else
			 {
				GXv_int5[0] = 1;
			 }
			 if ( ! (DateTime.MinValue==AV39to) )
			 {
				AddWhere(sWhereString, "(WFEvnTime <= ?)");
			 }
			 else
			 {
				GXv_int5[1] = 1;
			 }
			 if ( ! (0==AV16eventType) )
			 {
				AddWhere(sWhereString, "(WFEvnType = ?)");
			 }
			 else
			 {
				GXv_int5[2] = 1;
			 }
			 if ( ! (0==AV15eventTarget) )
			 {
				AddWhere(sWhereString, "(WFEvnTarType = ?)");
			 }
			 else
			 {
				GXv_int5[3] = 1;
			 }
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40user)) )
			 {
				AddWhere(sWhereString, "(WFEvnUser = ?)");
			 }
			 else
			 {
				GXv_int5[4] = 1;
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 scmdbuf = scmdbuf + " FOR FETCH ONLY";
			 // Returns the SQL text together with the flag array as a two-element pair.
			 GXv_Object4[0] = scmdbuf;
			 GXv_Object4[1] = GXv_int5;
			 return GXv_Object4 ;
		 }

		 /// <summary>
		 /// Builds the paged list statement using the same five filters, flagged into slots 0 to 4.
		 /// Slots 5 to 9, the paging parameters, stay 0 because their placeholders are always
		 /// present.
		 /// </summary>
		 protected object[] conditional_P006V3( IGxContext context ,
                                             DateTime AV18from ,
                                             DateTime AV39to ,
                                             short AV16eventType ,
                                             short AV15eventTarget ,
                                             string AV40user ,
                                             DateTime A307WFEvnTime ,
                                             short A315WFEvnType ,
                                             short A306WFEvnTarType ,
                                             string A308WFEvnUser ,
                                             string AV25order )
		 {
			 StringBuilder sWhereString = new StringBuilder();
			 string scmdbuf;
			 short[] GXv_int12 = new short[10];
			 object[] GXv_Object11;
			 GXv_Object11 = new Object[2];
			 string sSelectString;
			 string sFromString;
			 string sOrderString;
			 sSelectString = " T1.WFEvnUser AS WFEvnUser, T1.WFEvnTarType, T1.WFEvnType, T1.WFEvnTime, T3.WFEvnTarDsc, T1.WFEvnArg, T4.WFEvnTypeDsc, T1.WFEvnSource, T2.WFUsrName AS WFEvnUserName, T1.WFEvnId";
			 sFromString = " FROM (((WFEvents T1 INNER JOIN WFUsers T2 ON T2.WFUsrCod = T1.WFEvnUser) INNER JOIN WFEvnTargets T3 ON T3.WFEvnTarType = T1.WFEvnTarType) INNER JOIN WFEvnTypes T4 ON T4.WFEvnType = T1.WFEvnType)";
			 sOrderString = "";
			 if ( ! (DateTime.MinValue==AV18from) )
			 {
				AddWhere(sWhereString, "(T1.WFEvnTime >= ?)");
			 }
			 else
			 {
				GXv_int12[0] = 1;
			 }
			 if ( ! (DateTime.MinValue==AV39to) )
			 {
				AddWhere(sWhereString, "(T1.WFEvnTime <= ?)");
			 }
			 else
			 {
				GXv_int12[1] = 1;
			 }
			 if ( ! (0==AV16eventType) )
			 {
				AddWhere(sWhereString, "(T1.WFEvnType = ?)");
			 }
			 else
			 {
				GXv_int12[2] = 1;
			 }
			 if ( ! (0==AV15eventTarget) )
			 {
				AddWhere(sWhereString, "(T1.WFEvnTarType = ?)");
			 }
			 else
			 {
				GXv_int12[3] = 1;
			 }
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40user)) )
			 {
				AddWhere(sWhereString, "(T1.WFEvnUser = ?)");
			 }
			 else
			 {
				GXv_int12[4] = 1;
			 }
			 // The order keyword sets the ROW_NUMBER ordering. TIMESTAMP_ASC, ID_ASC and any
			 // unknown keyword sort by event id; TIMESTAMP_DESC, ID_DESC and a blank keyword sort
			 // by id descending. For example, "USER_DESC" gives ORDER BY T2.WFUsrName DESC.
			 if ( ( StringUtil.StrCmp(AV25order, "TIMESTAMP_ASC") == 0 ) || ( StringUtil.StrCmp(AV25order, "ID_ASC") == 0 ) )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnId";
			 }
			 else if ( ( StringUtil.StrCmp(AV25order, "TIMESTAMP_DESC") == 0 ) || ( StringUtil.StrCmp(AV25order, "ID_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV25order)) )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnId DESC";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "USER_ASC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T2.WFUsrName";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "USER_DESC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T2.WFUsrName DESC";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "TYPE_ASC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnType";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "TYPE_DESC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnType DESC";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "SOURCE_ASC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnSource";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "SOURCE_DESC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnSource DESC";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "TARGET_ASC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnTarType";
			 }
			 else if ( StringUtil.StrCmp(AV25order, "TARGET_DESC") == 0 )
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnTarType DESC";
			 }
			 else
			 {
				sOrderString = sOrderString + " ORDER BY T1.WFEvnId";
			 }
			 // Paging filters on GX_ROW_NUMBER, and AND binds tighter than OR. The placeholders
			 // take from, to, to, from, from in that order. So from 11 and to 20 yields rows 11 to
			 // 20, while a to below from, such as from 1 and to 0, makes 0 + 0 < 1 true and
			 // returns every row from 1 on.
			 scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
			 scmdbuf = scmdbuf + " FOR FETCH ONLY";
			 GXv_Object11[0] = scmdbuf;
			 GXv_Object11[1] = GXv_int12;
			 return GXv_Object11 ;
		 }

		 /// <summary>
		 /// Dispatches by cursor index. Constraint values are cast by position, so callers must box
		 /// them as DateTime, DateTime, short, short, string, DateTime, short, short, string, plus
		 /// the order string for cursor 1. Any other index goes to the base class.
		 /// </summary>
		 public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		 {
			 switch ( cursor )
			 {
					case 0 :
						return conditional_P006V2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] );
					case 1 :
						return conditional_P006V3(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
			 }
			 return base.getDynamicStatement(cursor, context, dynConstraints);
		 }

		 #endregion

		 #region Cursor Def

		 /// <summary>
		 /// The array order must match the indexes used in getDynamicStatement and getResults: 0 is
		 /// the count, 1 is the list.
		 /// </summary>
		 public ICursor[] getCursors(  )
		 {
			 cursorDefinitions();
			 return new Cursor[] {
				  new ForEachCursor(def[0])
				 ,new ForEachCursor(def[1])
			 };
		 }

		 private static CursorDef[] def;
		 /// <summary>
		 /// Builds the shared static definitions once. Each ParDef list follows the order of the ?
		 /// placeholders, so the flag slots set by the conditional methods line up with these
		 /// entries. The paging names repeat because their values appear more than once in the SQL.
		 /// </summary>
		 private void cursorDefinitions()
		 {
			 if ( def == null )
             {
				 Object[] P006V2_GXv_Object4 ;
				 P006V2_GXv_Object4 = new Object[5];
				 P006V2_GXv_Object4[0] = new ParDef("AV18from", GXType.DateTime, 8, 5) ;
				 P006V2_GXv_Object4[1] = new ParDef("AV39to", GXType.DateTime, 8, 5) ;
				 P006V2_GXv_Object4[2] = new ParDef("AV16eventType", GXType.Int16, 2, 0) ;
				 P006V2_GXv_Object4[3] = new ParDef("AV15eventTarget", GXType.Int16, 2, 0) ;
				 P006V2_GXv_Object4[4] = new ParDef("AV40user", GXType.VarChar, 100, 40) ;
				 Object[] P006V3_GXv_Object11 ;
				 P006V3_GXv_Object11 = new Object[10];
				 P006V3_GXv_Object11[0] = new ParDef("AV18from", GXType.DateTime, 8, 5) ;
				 P006V3_GXv_Object11[1] = new ParDef("AV39to", GXType.DateTime, 8, 5) ;
				 P006V3_GXv_Object11[2] = new ParDef("AV16eventType", GXType.Int16, 2, 0) ;
				 P006V3_GXv_Object11[3] = new ParDef("AV15eventTarget", GXType.Int16, 2, 0) ;
				 P006V3_GXv_Object11[4] = new ParDef("AV40user", GXType.VarChar, 100, 40) ;
				 P006V3_GXv_Object11[5] = new ParDef("GXPagingFrom3", GXType.Int32, 9, 0) ;
				 P006V3_GXv_Object11[6] = new ParDef("GXPagingTo3", GXType.Int32, 9, 0) ;
				 P006V3_GXv_Object11[7] = new ParDef("GXPagingTo3", GXType.Int32, 9, 0) ;
				 P006V3_GXv_Object11[8] = new ParDef("GXPagingFrom3", GXType.Int32, 9, 0) ;
				 P006V3_GXv_Object11[9] = new ParDef("GXPagingFrom3", GXType.Int32, 9, 0) ;
				 def= new CursorDef[] {
					 new CursorDef("P006V2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, P006V2_GXv_Object4, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006V3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,P006V3_GXv_Object11, 100, GxCacheFrequency.OFF ,false,false )
				 };
			 }
		 }

		 /// <summary>
		 /// Copies the current row into the caller's one-element arrays; cursor 0 yields only the
		 /// count.
		 /// </summary>
		 public void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		 {
			 switch ( cursor )
			 {
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						break;
					// Columns follow the order of sSelectString. WFEvnTypeDsc (column 7) also gets
					// a null flag in buf[7], so buf[6] holds its text and columns 8 to 10 land in
					// buf[8] to buf[10]. Fixed-width columns are read with their declared lengths.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1) ;
						((short[]) buf[1])[0] = rslt.getShort(2) ;
						((short[]) buf[2])[0] = rslt.getShort(3) ;
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4) ;
						((string[]) buf[4])[0] = rslt.getString(5, 40) ;
						((string[]) buf[5])[0] = rslt.getString(6, 30) ;
						((string[]) buf[6])[0] = rslt.getString(7, 40) ;
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((string[]) buf[8])[0] = rslt.getString(8, 40) ;
						((string[]) buf[9])[0] = rslt.getVarchar(9) ;
						((long[]) buf[10])[0] = rslt.getLong(10) ;
						break;
			 }
		 }
       #endregion
   }

}
