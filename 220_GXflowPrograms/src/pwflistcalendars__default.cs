/*
 * Supplies the SQL and row mapping for two cursors over the WFCalendars table: cursor 0 counts
 * matching calendars and cursor 1 returns one page of their description, name and id. For each
 * cursor, getDynamicStatement picks the builder that assembles a WHERE clause from the name,
 * description and free-text query filters and returns the SQL text with a mask of parameters to
 * leave out. Parameter layouts come from cursorDefinitions, whose static array is built once, and
 * getResults copies fetched columns into the caller's buffers.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwflistcalendars__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema+".";
				}
				else
					return String.Empty ;
			}	
		}
		/// <summary>
		/// Returns the configured data store name, or "Default" when the configuration key is
		/// absent.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the COUNT query. The returned mask has one slot per ParDef of P004H2, and a 1
		/// marks a parameter to skip because its filter is blank. Example: only a name filter gives
		/// the mask {0,1,1,1}, so only lV15name is bound.
		/// </summary>
		protected Object[] conditional_P004H2( IGxContext context ,
																string AV11filter_gxTpr_Name ,
																string AV11filter_gxTpr_Description ,
																string AV11filter_gxTpr_Query ,
																string A466WFCalName ,
																string AV15name ,
																string A467WFCalDsc ,
																string AV25description ,
																string AV26query )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [4];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			scmdbuf = "SELECT COUNT(*) FROM WFCalendars";
			AddWhere(sWhereString, "(WFCalId > 0)");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Name))) )
			{
				AddWhere(sWhereString, "(WFCalName like ?)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Description))) )
			{
				AddWhere(sWhereString, "(WFCalDsc like ?)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Query))) )
			{
				// The free-text query matches against both name and description, which is why it
				// owns two placeholders, two mask slots and two ParDefs.
				AddWhere(sWhereString, "(WFCalName like ? or WFCalDsc like ?)");
			}
			else
			{
				GXv_int1[2] = 1;
				GXv_int1[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " FOR FETCH ONLY";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_P004H3( IGxContext context ,
																string AV11filter_gxTpr_Name ,
																string AV11filter_gxTpr_Description ,
																string AV11filter_gxTpr_Query ,
																string A466WFCalName ,
																string AV15name ,
																string A467WFCalDsc ,
																string AV25description ,
																string AV26query ,
																string AV16order )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int3;
			// Nine slots match the nine ParDefs of cursor P004H3; only the first four are ever
			// set, so the five paging values are always bound.
			GXv_int3 = new short [9];
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " WFCalDsc, WFCalName, WFCalId";
			sFromString = " FROM WFCalendars";
			sOrderString = "";
			AddWhere(sWhereString, "(WFCalId > 0)");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Name))) )
			{
				AddWhere(sWhereString, "(WFCalName like ?)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Description))) )
			{
				AddWhere(sWhereString, "(WFCalDsc like ?)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filter_gxTpr_Query))) )
			{
				AddWhere(sWhereString, "(WFCalName like ? or WFCalDsc like ?)");
			}
			else
			{
				GXv_int3[2] = 1;
				GXv_int3[3] = 1;
			}
			// Unknown order codes fall back to id ascending, while an empty or blank order means
			// name ascending.
			if ( ( StringUtil.StrCmp(AV16order, "ID_ASC") == 0 ) )
			{
				sOrderString += " ORDER BY WFCalId";
			}
			else if ( ( StringUtil.StrCmp(AV16order, "ID_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFCalId DESC";
			}
			else if ( ( StringUtil.StrCmp(AV16order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16order)) )
			{
				sOrderString += " ORDER BY WFCalName";
			}
			else if ( ( StringUtil.StrCmp(AV16order, "NAME_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFCalName DESC";
			}
			else if ( ( StringUtil.StrCmp(AV16order, "DESCRIPTION_ASC") == 0 ) )
			{
				sOrderString += " ORDER BY WFCalDsc";
			}
			else if ( ( StringUtil.StrCmp(AV16order, "DESCRIPTION_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFCalDsc DESC";
			}
			else
			{
				sOrderString += " ORDER BY WFCalId";
			}
			// ROW_NUMBER follows the ORDER BY chosen above. Paging keeps rows whose number lies
			// between From and To; when To is below From, the OR branch instead keeps every row
			// from From on. Example: From 11 and To 20 return rows 11 to 20; From 1 and To 0
			// return all rows.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
			scmdbuf += " FOR FETCH ONLY";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object [] dynConstraints )
		{
			// dynConstraints must carry the values in the order of the builder's parameters, and
			// cursor 1 needs a ninth element, the order code. Any other cursor goes to the base
			// class.
			switch ( cursor )
			{
					case 0 :
						return conditional_P004H2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
					case 1 :
						return conditional_P004H3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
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
			// Both cursors share this static array, built on the first call and reused after that.
			if ( def == null )
			{
				 // The ParDef order is the order of the ? placeholders in the generated SQL, and
				 // each entry is matched by the mask slot with the same index.
				 def = new CursorDef[] {
					 new CursorDef("P004H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("lV15name",GXType.Clob,100,0) ,new ParDef("lV25description",GXType.Clob,254,0) ,new ParDef("lV26query",GXType.NVarChar,200,0) ,new ParDef("lV26query",GXType.NVarChar,200,0) }
					 ,1, GxCacheFrequency.TIME_TO_TIME ,true,false
				), new CursorDef("P004H3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("lV15name",GXType.Clob,100,0) ,new ParDef("lV25description",GXType.Clob,254,0) ,new ParDef("lV26query",GXType.NVarChar,200,0) ,new ParDef("lV26query",GXType.NVarChar,200,0) ,new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,new ParDef("GXPagingTo3",GXType.Int32,9,0) ,new ParDef("GXPagingTo3",GXType.Int32,9,0) ,new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,new ParDef("GXPagingFrom3",GXType.Int32,9,0) }
					 ,100, GxCacheFrequency.TIME_TO_TIME ,false,false
				)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursor 0 yields the single count. Cursor 1 copies columns in select order:
			// description and its null flag, name and its null flag, then the id read as a short.
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((short[]) buf[4])[0] = rslt.getShort(3);
						return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			// Binding is delegated entirely to the base implementation.
			base.setParameters(cursor, stmt, parms);
		}
	}
}
