/*
 * Builds the SQL that lists workflow tasks joined to their process, optionally limited to one
 * process id, and maps parameters and result rows for the data-store layer. The connection name
 * and schema come from configuration and are read once into static fields. getDynamicStatement
 * routes cursor 0 to conditional_P00CE2, which returns the SQL text together with a flag array.
 * setParameters uses a flag to decide whether the id parameter is bound, and getResults copies
 * each fetched row into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class apwfwsgetprocessactivities__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		/// <summary>
		/// Static cache shared by all instances. The first read looks up the GXflowDataStore
		/// setting and falls back to "Default" when it is absent, so later reads skip the
		/// configuration lookup.
		/// </summary>
		private static string _GXflowDataStore = null; 
		private string GXflowDataStore
		{
			get
			{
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
		private static string _GXflowDBSchema = null; 
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = ""; 
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null; 
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = ""; 
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields the schema name plus a dot, so schema wf gives wf.[WFTask]. With no schema
		/// configured, the table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// With AV16WFPrcId of 0, no WHERE clause is added and the tasks of every process are
		/// returned; any other value filters on T1.[WFPrcId]. The second element of the result is
		/// the flag array that records which condition was left out.
		/// </summary>
		protected Object[] conditional_P00CE2( IGxContext context ,
													 int AV16WFPrcId ,
													 int A243WFPrcId )
		{
			string scmdbuf = "";
			string sFromString, sOrderString = "", sWhereString;
			short[] GXv_int2 = new short[1] ;
			Object[] GXv_Object3 = new Object[2] ;
			sFromString = " FROM (" + GXflowDBSchemaPrefix + "[WFTask] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])";
			sWhereString = "";
			if ( ! (0==AV16WFPrcId) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
				{
					sWhereString += " and (T1.[WFPrcId] = @AV16WFPrcId)";
				}
				else
				{
					sWhereString += " (T1.[WFPrcId] = @AV16WFPrcId)";
				}
			}
			else
			{
				// A value of 1 here marks the process-id condition as left out of the query.
				GXv_int2[0] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
			{
				sFromString += " WHERE" + sWhereString;
			}
			sOrderString += " ORDER BY T1.[WFPrcId], T1.[WFTaskName]";
			scmdbuf = "SELECT T1.[WFPrcId], T2.[WFPrcName], T1.[WFTaskCod], T1.[WFTaskType], T1.[WFTaskName]" + sFromString + sOrderString;
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3;
		}

		public override Object[] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00CE2(context, (int)dynConstraints[0], (int)dynConstraints[1]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CE2;
				 prmP00CE2 = new Object[] {
				new Object[] {"@AV16WFPrcId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00CE2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CE2, 100, 2, false, false )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column order follows the SELECT list. The last slot records whether the task
					// name in column 5 was NULL.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
			}
		}

		public void setParameters( int cursor ,
										IFieldSetter stmt ,
										Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						sIdx = 0;
						// A flag of 0 means the WHERE clause contains @AV16WFPrcId, so the id in
						// parms[1] is bound as parameter 1. Otherwise nothing is bound.
						if ( (short)parms[0]==0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[1]);
						}
						return;
			}
		}

	}

}
