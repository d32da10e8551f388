/*
 * Registers a data store helper that defines no queries. getCursors returns an empty array, the
 * static definition table is built once as an empty array, and getResults ignores its arguments.
 * Its configuration-backed properties read the same keys, with the same "Default" and empty-string
 * fallbacks, as the workflow helpers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfconnect__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// An empty table, not null, so later calls skip this branch.
				def = new CursorDef[0];
			}
		}

		private static string _GXflowDataStore=null ;
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema=null ;
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI=null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix {
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}

		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		/// <summary>
		/// The name is fixed here, while the default helper takes its name from configuration, so
		/// this helper always binds to the store registered as "GAM".
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
