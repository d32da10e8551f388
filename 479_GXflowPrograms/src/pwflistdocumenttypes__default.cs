/*
 * Builds and unpacks three dynamic queries that list document types. Cursor 0 reads CACtyp joined
 * to CATypes. Cursor 1 reads one process's WFDoc rows joined to CACtyp and, through a LEFT JOIN,
 * to CATypes. Cursor 2 adds an inner join to WFTask for one task code. getDynamicStatement routes
 * each cursor number to its conditional_ method, which returns the SQL text and a flag array
 * marking which declared parameters were left out because their WHERE clause was skipped.
 * cursorDefinitions declares those parameters, and getResults copies each fetched row into the
 * caller's buffers, with null flags for some columns.
 */
using System ;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwflistdocumenttypes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		protected Object[] conditional_P00702( IGxContext context ,
												long AV13WFDocId ,
												String AV14WFDocName ,
												long A421CACtypId ,
												String A425CACtypDsc ,
												long A427CACtypAppId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			short[] GXv_int1 ;
			GXv_int1 = new short [2] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT T1.[CATypAppId], T1.[CATypId], T1.[CACtypDsc], T1.[CACtypId], T1.[CACtypAppId], "
			+ " T2.[CAtypName], T2.[CATypExt], T1.[CATplId] FROM (" + GXflowDBSchemaPrefix + "[CACtyp] T1 WITH (NOLOCK) INNER JOIN "
			+ GXflowDBSchemaPrefix + "[CATypes] T2 WITH (NOLOCK) ON T2.[CATypAppId] = T1.[CATypAppId] AND T2.[CATypId] "
			+ " = T1.[CATypId])";
			// The application id filter is fixed at 1 and always added, whatever the optional
			// filters do.
			AddWhere(sWhereString, "(T1.[CACtypAppId] = 1)");
			// A document id of 0 means no id filter. Example: id 0 with a blank name leaves only
			// the application filter and returns flags {1, 1}; id 5 with name "Inv%" adds both
			// clauses and the flags stay {0, 0}.
			if ( ! (0==AV13WFDocId) )
			{
				AddWhere(sWhereString, "(T1.[CACtypId] = @AV13WFDocId)");
			}
			else
			{
				GXv_int1[0] = 1 ;
			}
			// RTrim makes a name of only spaces count as empty, so no LIKE clause is added for it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14WFDocName)) )
			{
				AddWhere(sWhereString, "(T1.[CACtypDsc] like @lV14WFDocName)");
			}
			else
			{
				GXv_int1[1] = 1 ;
			}
			// ORDER BY goes after the conditions, sorting by application id, then description.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[CACtypAppId], T1.[CACtypDsc]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_P00703( IGxContext context ,
												long AV13WFDocId ,
												String AV14WFDocName ,
												long A422WFDocId ,
												String A424WFDocName ,
												int A243WFPrcId ,
												int AV16WFPrcId ,
												long A426WFDocAppId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			short[] GXv_int3 ;
			GXv_int3 = new short [3] ;
			Object[] GXv_Object4 ;
			GXv_Object4 = new Object [2] ;
			// The LEFT JOIN keeps documents whose type has no CATypes row, so CATypes columns can
			// come back null; getResults records null flags for this cursor.
			scmdbuf = "SELECT T2.[CATypAppId], T2.[CATypId], T1.[WFPrcId], T1.[WFDocAppId] AS WFDocAppId, T2.[CACtypDsc] "
			+ "AS WFDocName, T1.[WFDocId] AS WFDocId, T3.[CAtypName], T3.[CATypExt], T2.[CATplId] FROM ((" + GXflowDBSchemaPrefix + "[WFDoc] T1 WITH (NOLOCK) "
			+ "INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[WFDocAppId] "
			+ "AND T2.[CACtypId] = T1.[WFDocId]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CATypes] T3 WITH (NOLOCK) ON "
			+ "T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId])";
			AddWhere(sWhereString, "(T1.[WFPrcId] = @AV16WFPrcId)");
			AddWhere(sWhereString, "(T1.[WFDocAppId] = 1)");
			if ( ! (0==AV13WFDocId) )
			{
				AddWhere(sWhereString, "(T1.[WFDocId] = @AV13WFDocId)");
			}
			else
			{
				GXv_int3[1] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14WFDocName)) )
			{
				AddWhere(sWhereString, "(T2.[CACtypDsc] like @lV14WFDocName)");
			}
			else
			{
				GXv_int3[2] = 1 ;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T2.[CACtypDsc]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		protected Object[] conditional_P00704( IGxContext context ,
												long AV13WFDocId ,
												String AV14WFDocName ,
												long A422WFDocId ,
												String A424WFDocName ,
												int A243WFPrcId ,
												int AV16WFPrcId ,
												long A426WFDocAppId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			short[] GXv_int5 ;
			GXv_int5 = new short [4] ;
			Object[] GXv_Object6 ;
			GXv_Object6 = new Object [2] ;
			// WFTask is an INNER JOIN on the process and the given task code, so no rows come back
			// when the process has no task with that code.
			scmdbuf = "SELECT T2.[CATypAppId], T2.[CATypId], T1.[WFPrcId], T4.[WFTaskCod], T1.[WFDocAppId] AS WFDocAppId, "
			+ "T2.[CACtypDsc] AS WFDocName, T1.[WFDocId] AS WFDocId, T3.[CAtypName], T3.[CATypExt], T2.[CATplId] "
			+ "FROM (((" + GXflowDBSchemaPrefix + "[WFDoc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 "
			+ "WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[WFDocAppId] AND T2.[CACtypId] = T1.[WFDocId]) LEFT JOIN " + GXflowDBSchemaPrefix + "[CATypes] "
			+ "T3 WITH (NOLOCK) ON T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId]) INNER JOIN "
			+ "" + GXflowDBSchemaPrefix + "[WFTask] T4 WITH (NOLOCK) ON T4.[WFPrcId] = T1.[WFPrcId] AND T4.[WFTaskCod] = "
			+ "@AV20WFTaskCod)";
			AddWhere(sWhereString, "(T1.[WFPrcId] = @AV16WFPrcId)");
			AddWhere(sWhereString, "(T1.[WFDocAppId] = 1)");
			if ( ! (0==AV13WFDocId) )
			{
				AddWhere(sWhereString, "(T1.[WFDocId] = @AV13WFDocId)");
			}
			else
			{
				GXv_int5[2] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14WFDocName)) )
			{
				AddWhere(sWhereString, "(T2.[CACtypDsc] like @lV14WFDocName)");
			}
			else
			{
				GXv_int5[3] = 1 ;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T2.[CACtypDsc]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// dynConstraints must hold values of the boxed types cast here, in this order; unboxing to
		/// a different type, such as an int where long is expected, throws InvalidCastException.
		/// Cursor numbers without a case fall back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00702(context, (long)dynConstraints[0] , (String)dynConstraints[1] , (long)dynConstraints[2] , (String)dynConstraints[3] , (long)dynConstraints[4] );
				case 1 :
					return conditional_P00703(context, (long)dynConstraints[0] , (String)dynConstraints[1] , (long)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] );
				case 2 :
					return conditional_P00704(context, (long)dynConstraints[0] , (String)dynConstraints[1] , (long)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Array positions are the cursor numbers 0 to 2 used by getDynamicStatement and
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Each case writes into the first slot of the caller's typed arrays. The buf index, not
		/// the column number, decides the target, and each wasNull entry takes its own buf slot
		/// right after the value it qualifies.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Strings are read with maximum lengths 254 (description), 50 (type name) and 3
				// (extension).
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 254);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((String[]) buf[5])[0] = rslt.getString(6, 50);
					((String[]) buf[6])[0] = rslt.getString(7, 3);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((long[]) buf[8])[0] = rslt.getLong(8);
					break;
				// Cursors 1 and 2 add null flags for their first two and last two columns, so
				// their buffer layouts are longer than cursor 0's.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((String[]) buf[6])[0] = rslt.getString(5, 254);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((String[]) buf[8])[0] = rslt.getString(7, 50);
					((String[]) buf[9])[0] = rslt.getString(8, 3);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((long[]) buf[11])[0] = rslt.getLong(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					break;
				// Column 4 here is WFTaskCod, read as a short to match the Int16 parameter it is
				// joined on; later columns shift by one compared with cursor 1.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((String[]) buf[7])[0] = rslt.getString(6, 254);
					((long[]) buf[8])[0] = rslt.getLong(7);
					((String[]) buf[9])[0] = rslt.getString(8, 50);
					((String[]) buf[10])[0] = rslt.getString(9, 3);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((long[]) buf[12])[0] = rslt.getLong(10);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					break;
			}
		}

		private static String _GXflowDataStore = null ;
		private static String _GXflowDataStore_get( )
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}

		private string GXflowDataStore
		{
			get
			{
				return _GXflowDataStore_get( ) ;
			}
		}
		/// <summary>
		/// Cached on first read; an empty schema makes GXflowDBSchemaPrefix empty and leaves table
		/// names unqualified in every query.
		/// </summary>
		private static String _GXflowDBSchema = null ;
		private static String _GXflowDBSchema_get( )
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}

		private string GXflowDBSchema
		{
			get
			{
				return _GXflowDBSchema_get( ) ;
			}
		}
		private static String _GXFlowDeclareRI = null ;
		private static String _GXFlowDeclareRI_get( )
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}

		private string GXFlowDeclareRI
		{
			get
			{
				return _GXFlowDeclareRI_get( ) ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty ;
			}
		}

		private static CursorDef[] def ;
		/// <summary>
		/// Built once into the static def. The ParDef order in each list must match the flag slot
		/// positions used by the matching conditional_ method.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00702 ;
				prmP00702 = new Object[] {
				new ParDef("@AV13WFDocId",GXType.Decimal,10,0) ,
				new ParDef("@lV14WFDocName",GXType.NChar,254,0)
				} ;
				Object[] prmP00703 ;
				prmP00703 = new Object[] {
				new ParDef("@AV16WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV13WFDocId",GXType.Decimal,10,0) ,
				new ParDef("@lV14WFDocName",GXType.NChar,254,0)
				} ;
				Object[] prmP00704 ;
				prmP00704 = new Object[] {
				new ParDef("@AV20WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@AV16WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV13WFDocId",GXType.Decimal,10,0) ,
				new ParDef("@lV14WFDocName",GXType.NChar,254,0)
				} ;
				def= new CursorDef[] {
				new CursorDef("P00702", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00702,100, GxCacheFrequency.HARDLY_EVER,false,false )
				,new CursorDef("P00703", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00703,100, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("P00704", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00704,100, GxCacheFrequency.HARDLY_EVER,true,false )
				} ;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
														  IFieldSetter stmt ,
														  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
