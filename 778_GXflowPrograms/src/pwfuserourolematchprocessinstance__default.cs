/*
 * Builds and runs the single query behind the match check. It selects WFInsPrcId, WFRstCod and
 * WFRstValue from WFPrcIns for one instance id, ordered by all three columns. The CursorDef is
 * marked dynamic and holds only the placeholder text "scmdbuf". The real SQL therefore comes from
 * getDynamicStatement, which calls conditional_P00AV2 with the constraints the provider passes in.
 * getResults copies each fetched row into the caller's three one-element buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfuserourolematchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}


		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the SQL text. With compatibility 9, it appends " and (" plus [WFRstCod] IN (...),
		/// filled from the collection by the SQL Server value-list helper. Any other value leaves
		/// only the instance-id filter.
		/// </summary>
		protected Object[] conditional_P00AV2(IGxContext context, string A442WFRstCod ,
                                             GxSimpleCollection<string> AV22OUDefinitions ,
                                             short AV8compatiblity ,
                                             long AV18WFInsPrcId ,
                                             long A242WFInsPrcId )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [1];
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2] ;
			scmdbuf = "SELECT [WFInsPrcId], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK)";
			scmdbuf += " WHERE ([WFInsPrcId] = @AV18WFInsPrcId)";
			if ( AV8compatiblity == 9 )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV22OUDefinitions, "[WFRstCod] IN (", ")") + ")";
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue]";
			// Returns a pair: element 0 is the SQL text and element 1 is a one-element short
			// array.
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// dynConstraints must arrive in this order: the code, the definitions collection, the
		/// compatibility flag, the requested instance id, and the column instance id.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00AV2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
			}
			// Any cursor other than 0 falls back to the base class behaviour.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// The definition array is static and built once, on the first call to getCursors.
			if ( def == null )
			{
					def = new CursorDef[] {
				new CursorDef("P00AV2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV18WFInsPrcId",SqlDbType.Decimal,10,0} }, 100, 0, true, false )
			 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// The instance id is read as a long; both string columns are read up to 40
				// characters each.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					break;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			int sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// The instance-id parameter is bound only when parms[0] is 0, and in that case
					// it takes position 1.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[1]);
					}
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
