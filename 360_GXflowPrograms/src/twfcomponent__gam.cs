/*
 * Cursor helper for the data store named "GAM". It defines no cursors, so getCursors returns an
 * empty array and getResults has no case to fill.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfcomponent__gam : DataStoreHelperBase , IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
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
		}

		/// <summary>
		/// These settings are cached in static fields on the first read and fall back to "Default"
		/// or an empty string when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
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
				if ( _GXflowDBSchema == null )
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
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Unlike the other helpers, this one uses a fixed store name instead of the
		/// GXflowDataStore setting.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

}
