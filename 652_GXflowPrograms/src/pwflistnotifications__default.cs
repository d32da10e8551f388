/*
 * Supplies the SQL for listing workflow notifications: cursor 0 counts the matching rows in
 * WFNotifications, and cursor 1 returns one page of them joined with WFNotTpl to get the template
 * name. getDynamicStatement passes the caller's filter values by position to the matching
 * conditional_ builder. That builder adds a WHERE condition for each non-empty filter and returns
 * the SQL text together with a flag array. cursorDefinitions declares the parameters of both
 * cursors once, and getResults copies each fetched row into the caller's buffers in select-list
 * order. Table names carry the configured schema prefix.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Search;
using GeneXus.Data;
namespace GXflow.Programs
{
	public class pwflistnotifications__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on first use by cursorDefinitions and then shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
			   if (GXflowDBSchema != string.Empty)
				  return GXflowDBSchema + ".";
			   else
				  return string.Empty;
			}
		}

		/// <summary>
		/// Returns the configured GXflowDataStore value, or "Default" when the key is absent.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		protected Object[] conditional_P00M82( IGxContext context ,
											   string AV18filter_gxTpr_Objectid ,
											   short AV18filter_gxTpr_Objecttype ,
											   short AV18filter_gxTpr_Trigger ,
											   string A533WFNotObjId ,
											   short A534WFNotObjType ,
											   short A535WFNotTrigger )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Flag i is set to 1 when filter i (object id, object type, trigger) is left out of
			// the WHERE clause, following the order in which the parameters are declared in
			// prmP00M82.
			short[] GXv_int2 = new short[3] ;
			Object[] GXv_Object3 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFNotifications] WITH (NOLOCK)";
			// A blank or whitespace-only object id means there is no object filter; for the two
			// short filters, zero plays the same role.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Objectid)) )
			{
				AddWhere(sWhereString, "([WFNotObjId] = @AV18filter__Objectid)");
			}
			else
			{
				GXv_int2[0] = 1;
			}
			if ( ! (0==AV18filter_gxTpr_Objecttype) )
			{
				AddWhere(sWhereString, "([WFNotObjType] = @AV18filter__Objecttype)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			if ( ! (0==AV18filter_gxTpr_Trigger) )
			{
				AddWhere(sWhereString, "([WFNotTrigger] = @AV18filter__Trigger)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// With all three filters empty, the statement is a plain COUNT over the whole table.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		protected Object[] conditional_P00M83( IGxContext context ,
											   string AV18filter_gxTpr_Objectid ,
											   short AV18filter_gxTpr_Objecttype ,
											   short AV18filter_gxTpr_Trigger ,
											   string A533WFNotObjId ,
											   short A534WFNotObjType ,
											   short A535WFNotTrigger ,
											   string AV31order )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int5 = new short[6] ;
			Object[] GXv_Object6 = new Object[2] ;
			String SelectString;
			String FromString;
			String OrderByString;
			SelectString = " T1.[WFNotTrigger], T1.[WFNotObjType], T1.[WFNotObjId], T2.[WFNotTplName], T1.[WFNotTplId]";
			// The INNER JOIN drops any notification whose WFNotTplId has no matching row in
			// WFNotTpl.
			FromString = " FROM (" + GXflowDBSchemaPrefix + "[WFNotifications] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFNotTpl] T2 WITH (NOLOCK) ON T2.[WFNotTplId] = T1.[WFNotTplId])";
			OrderByString = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Objectid)) )
			{
				AddWhere(sWhereString, "(T1.[WFNotObjId] = @AV18filter__Objectid)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! (0==AV18filter_gxTpr_Objecttype) )
			{
				AddWhere(sWhereString, "(T1.[WFNotObjType] = @AV18filter__Objecttype)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (0==AV18filter_gxTpr_Trigger) )
			{
				AddWhere(sWhereString, "(T1.[WFNotTrigger] = @AV18filter__Trigger)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			// An empty order sorts by trigger; any text other than the four known keys falls
			// through to the composite order in the final branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31order)) )
			{
				OrderByString += " ORDER BY T1.[WFNotTrigger]";
			}
			else if ( StringUtil.StrCmp(AV31order, "ID_ASC") == 0 )
			{
				OrderByString += " ORDER BY T1.[WFNotTplId]";
			}
			else if ( StringUtil.StrCmp(AV31order, "ID_DESC") == 0 )
			{
				OrderByString += " ORDER BY T1.[WFNotTplId] DESC";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_ASC") == 0 )
			{
				OrderByString += " ORDER BY T2.[WFNotTplName]";
			}
			else if ( StringUtil.StrCmp(AV31order, "NAME_DESC") == 0 )
			{
				OrderByString += " ORDER BY T2.[WFNotTplName] DESC";
			}
			else
			{
				OrderByString += " ORDER BY T1.[WFNotObjId], T1.[WFNotObjType], T1.[WFNotTrigger]";
			}
			// Paging skips @GXPagingFrom3 rows and takes @GXPagingTo3 rows when that value is
			// positive, otherwise up to 1e9 rows. For example, from 20 and to 10 returns rows 21
			// to 30, while to 0 returns every row after row 20.
			scmdbuf = "SELECT " + SelectString + FromString + sWhereString + OrderByString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// dynConstraints holds the filter values and row values in a fixed
						// positional order; cursor 1 also expects the order key at index 6.
						return conditional_P00M82(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
					case 1 :
						return conditional_P00M83(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] );
			}
			// Any other cursor number is handled by the base class.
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

		private void cursorDefinitions( )
		{
			// Runs only while def is unset, so the parameter definitions are built once and
			// shared.
			if ( def == null )
			{
				Object[] prmP00M82;
				 prmP00M82 = new Object[] {
				new ParDef("@AV18filter__Objectid",GXType.NChar,40,0) ,
				new ParDef("@AV18filter__Objecttype",GXType.Int16,2,0) ,
				new ParDef("@AV18filter__Trigger",GXType.Int16,2,0)
				} ;
				Object[] prmP00M83;
				 // @GXPagingTo3 is declared twice because the paging clause uses it twice: once in
				 // the CASE test and once as the row count.
				 prmP00M83 = new Object[] {
				new ParDef("@AV18filter__Objectid",GXType.NChar,40,0) ,
				new ParDef("@AV18filter__Objecttype",GXType.Int16,2,0) ,
				new ParDef("@AV18filter__Trigger",GXType.Int16,2,0) ,
				new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0)
				} ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00M82", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M82, 1,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00M83", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M83, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 yields a single COUNT(*) value.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
					// Column positions follow SelectString: trigger, object type, object id (read
					// at 40 characters, the width of its NChar parameter), template name and
					// template id.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
