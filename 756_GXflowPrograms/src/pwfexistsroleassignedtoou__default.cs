/*
 * Counts the WFURR rows whose WFURRolCod is in a caller-supplied list of role codes. getCursors
 * builds the shared cursor definition once. The data layer then asks getDynamicStatement for
 * cursor 0's SQL text, and getResults copies the count into the caller's buffer. No parameters are
 * bound: the role values are written into the SQL text itself.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfexistsroleassignedtoou__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definition array is built once and shared by every instance of
		/// this helper.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				// Reads the "GXflowDataStore" setting on first use and caches it in a static
				// field, falling back to "Default" when the key is absent.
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
			get
			{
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
			get
			{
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
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Adds a dot only when a schema is configured, so "WF" yields "WF." and an empty
				// schema yields no prefix.
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		protected Object[] conditional_P00E92(IGxContext context, int A474WFURRolCod, GxSimpleCollection<int> AV11roles )
		{
			String scmdbuf;
			String sWhereString = "";
			scmdbuf = "";
			scmdbuf = scmdbuf + "SELECT COUNT(*) FROM WFURR";
			// ValueList puts the role codes into an IN list inside the text itself, which is why
			// setParameters binds nothing.
			scmdbuf += " WHERE (" + new GxDbmsUtils(new GxDb2()).ValueList((IList)AV11roles, "WFURRolCod IN (", ")") + ")";
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf ?? "";
			scmdbuf += " FOR FETCH ONLY";
			return new Object[]{ scmdbuf, null};
		}

		public override Object[] getDynamicStatement( int cursor ,
															 IGxContext context ,
															 Object []dynConstraints )
		{
			int num = cursor;
			// Only cursor 0 is dynamic. dynConstraints must hold an int at index 0 and the
			// GxSimpleCollection<int> of roles at index 1, or the casts throw.
			if ( num != 0 )
			{
				return base.getDynamicStatement(cursor, context, dynConstraints) ;
			}
			return conditional_P00E92(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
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
				 Object[] prmP00E92;
				 prmP00E92 = new Object[] {
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00E92", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00E92, 1,GxCacheFrequency.TIME_TO_TIME,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
															  IFieldGetter rslt ,
															  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		public void setParameters( int cursor ,
															  IFieldSetter stmt ,
															  Object[] parms )
		{
			short sIdx;
		}
		static string _GXflowDataStore ;
		static string _GXflowDBSchema ;
		static string _GXFlowDeclareRI ;
	}

}
