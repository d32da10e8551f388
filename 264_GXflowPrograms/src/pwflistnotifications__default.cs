/*
 * Supplies the SQL for listing notification definitions: a count query, and a paged, sorted query
 * that joins WFNotifications with its template in WFNotTpl. getDynamicStatement assembles both
 * statements on each call: it unpacks the caller's constraint array and hands it to
 * conditional_P00M82 or conditional_P00M83. Each builder adds a WHERE condition only for the
 * filters that are set, and returns the SQL text along with a short array that marks which
 * declared parameters were left out. getResults then copies each fetched row into the caller's
 * buffers in select order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwflistnotifications__default : DataStoreHelperBase, IDataStoreHelper
	{
		public pwflistnotifications__default(){
		}

		/// <summary>
		/// Both cursors run against the configured GXflow data store.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cached configuration read in a static field, read once per process; it falls back to
		/// "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get { 
				if (_GXflowDataStore == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						 _GXflowDataStore = "Default";
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get { 
				if (_GXflowDBSchema == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						 _GXflowDBSchema = "";
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get { 
				if (_GXFlowDeclareRI == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						 _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix {
			get { 
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Builds the count query. A blank object id, or a zero type or trigger, means "no filter",
		/// so rows with type 0 or trigger 0 cannot be singled out.
		/// </summary>
		protected Object[] conditional_P00M82( GeneXus.Application.IGxContext context ,
															 string AV18filter_gxTpr_Objectid ,
															 short AV18filter_gxTpr_Objecttype ,
															 short AV18filter_gxTpr_Trigger ,
															 string A533WFNotObjId ,
															 short A534WFNotObjType ,
															 short A535WFNotTrigger )
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString ;
			// One flag per parameter, in prmP00M82 order; a 1 marks a parameter whose condition
			// was left out. Example: setting only the type filter gives flags {1,0,1} and a single
			// "?" in the text.
			short[] GXv_int5 = new short[3] ;
			Object[] GXv_Object6 = new Object[2] ;
			sSelectString = "SELECT COUNT(*) FROM WFNotifications";
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Objectid)) )
			{
				AddWhere(scmdbuf, "(WFNotObjId = ?)");
			}
			else
			{
				GXv_int5[0] = 1 ;
			}
			if ( ! (0==AV18filter_gxTpr_Objecttype) )
			{
				AddWhere(scmdbuf, "(WFNotObjType = ?)");
			}
			else
			{
				GXv_int5[1] = 1 ;
			}
			if ( ! (0==AV18filter_gxTpr_Trigger) )
			{
				AddWhere(scmdbuf, "(WFNotTrigger = ?)");
			}
			else
			{
				GXv_int5[2] = 1 ;
			}
			sSelectString += scmdbuf.ToString();
			sSelectString += " FOR FETCH ONLY";
			GXv_Object6[0] = sSelectString;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Builds the paged list query: the same filters as conditional_P00M82, a ROW_NUMBER over
		/// the chosen order, and an outer filter on that number.
		/// </summary>
		protected Object[] conditional_P00M83( GeneXus.Application.IGxContext context ,
															 string AV18filter_gxTpr_Objectid ,
															 short AV18filter_gxTpr_Objecttype ,
															 short AV18filter_gxTpr_Trigger ,
															 string A533WFNotObjId ,
															 short A534WFNotObjType ,
															 short A535WFNotTrigger ,
															 string AV31order )
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sX_sql_selcols = " T1.WFNotTrigger, T1.WFNotObjType, T1.WFNotObjId," +
			" T2.WFNotTplName, T1.WFNotTplId";
			string sX_sql_frmpart = " FROM (WFNotifications T1" +
			" INNER JOIN WFNotTpl T2 ON T2.WFNotTplId = T1.WFNotTplId)";
			string sX_sql_cond = "";
			string sSelectString ;
			// The eight flags match prmP00M83. Only the first three can be set, because the five
			// paging parameters always appear in the text.
			short[] GXv_int7 = new short[8] ;
			Object[] GXv_Object8 = new Object[2] ;
			sSelectString = "SELECT * FROM (SELECT " + sX_sql_selcols + ", ROW_NUMBER() OVER (";
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Objectid)) )
			{
				AddWhere(scmdbuf, "(T1.WFNotObjId = ?)");
			}
			else
			{
				GXv_int7[0] = 1 ;
			}
			if ( ! (0==AV18filter_gxTpr_Objecttype) )
			{
				AddWhere(scmdbuf, "(T1.WFNotObjType = ?)");
			}
			else
			{
				GXv_int7[1] = 1 ;
			}
			if ( ! (0==AV18filter_gxTpr_Trigger) )
			{
				AddWhere(scmdbuf, "(T1.WFNotTrigger = ?)");
			}
			else
			{
				GXv_int7[2] = 1 ;
			}
			// Order keys: an empty key sorts by trigger, ID_ASC and ID_DESC sort by template id,
			// NAME_ASC and NAME_DESC sort by template name, and any other value sorts by object
			// id, type and trigger.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
			{
				sX_sql_cond += " ORDER BY T1.WFNotTrigger";
			}
			else if ( StringUtil.StrCmp(AV31order, "ID_ASC") == 0 )
			{
				sX_sql_cond += " ORDER BY T1.WFNotTplId";
			}
			else if ( StringUtil.StrCmp(AV31order, "ID_DESC") == 0 )
			{
				sX_sql_cond += " ORDER BY T1.WFNotTplId DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
			{
				sX_sql_cond += " ORDER BY T2.WFNotTplName";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
			{
				sX_sql_cond += " ORDER BY T2.WFNotTplName DESC";
			}
			else if ( true )
			{
				sX_sql_cond += " ORDER BY T1.WFNotObjId, T1.WFNotObjType, T1.WFNotTrigger";
			}
			// AND binds tighter than OR, so a row is kept when its number lies between From and
			// To, or when To is below From and the number is at least From. The parameters bind as
			// From, To, To, From, From. Example: From 11 and To 20 give rows 11–20, while From 11
			// and To 0 give every row from 11 on.
			sSelectString += sX_sql_cond + " ) AS GX_ROW_NUMBER" + sX_sql_frmpart + scmdbuf.ToString() + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
			sSelectString += " FOR FETCH ONLY";
			GXv_Object8[0] = sSelectString;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		/// <summary>
		/// The constraint order is object id, type, trigger, then the three row columns, then the
		/// order key (cursor 1 only); any other cursor number goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P00M82(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
						case 1 :
							return conditional_P00M83(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
				};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into a static array. The statement text for both cursors
		/// is produced by getDynamicStatement at run time.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00M82;
				 prmP00M82 = new Object[] {
				new ParDef("AV18filter__Objectid",GXType.Char,40,0) ,
				new ParDef("AV18filter__Objecttype",GXType.Int16,2,0) ,
				new ParDef("AV18filter__Trigger",GXType.Int16,2,0)
				};
				 Object[] prmP00M83;
				 prmP00M83 = new Object[] {
				new ParDef("AV18filter__Objectid",GXType.Char,40,0) ,
				new ParDef("AV18filter__Objecttype",GXType.Int16,2,0) ,
				new ParDef("AV18filter__Trigger",GXType.Int16,2,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					 new CursorDef("P00M82", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M82, 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00M83", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M83, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Cursor 0 returns one long count. Cursor 1 fills five buffers in select order: trigger,
		/// object type, object id (40 characters), template name and template id.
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
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((short[]) buf[4])[0] = rslt.getShort(5);
							return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor,
                                            IFieldSetter stmt,
                                            Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
