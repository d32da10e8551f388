/*
 * Helper for the GAM data store used by the WFProject business component. It defines no cursors,
 * so getCursors returns an empty array, getResults has nothing to read, and getDataStoreName
 * always returns GAM.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfproject_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private void cursorDefinitions( )
		{
			// def is created once as an empty array and shared through the static field.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			 }
		}
		public void getResults( int cursor ,
				     IFieldGetter rslt ,
				     Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		#region Implemented Interfaces
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt,
		 Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}
		#endregion Implemented Interfaces

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// Cached on first read in a static field, falling back to Default when the
					// setting is absent.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A dot is appended only when a schema is configured.
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

 static CursorDef[] def;
	}

}
