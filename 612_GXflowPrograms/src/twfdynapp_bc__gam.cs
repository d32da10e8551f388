/*
 * Data store helper for the GAM store that defines no statements: getCursors returns an empty
 * array, and getResults has no cases, so it copies nothing for any cursor index.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
					   
				   

namespace GXflow.Programs {
	public class twfdynapp_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
	/// <summary>
	/// The switch is empty, so every call leaves buf unchanged.
	/// </summary>
	public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
	{
	  switch (cursor)
	  {
		 }
	 }

		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			 }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			 }
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			 }
		}
		private string GXflowDBSchemaPrefix
		{
			get 
			{
				if (GXflowDBSchema!=String.Empty)
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}
		/// <summary>
		/// The name is fixed as "GAM" and is not read from configuration like the other settings.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// Built once per process as an empty static array, so the cursor list is always empty.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def= new CursorDef[] {
				 };
			}
		}
	}

}
