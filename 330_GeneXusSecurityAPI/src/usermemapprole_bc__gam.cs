/*
 * Supplies the data-store helper for the "GAM" store, which declares no cursors: getCursors sets
 * up an empty shared definition array and returns an empty cursor list, so getResults reads
 * nothing and parameter binding goes to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Security.API {
	public class usermemapprole_bc__gam: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursorList = new GeneXus.Data.NTier.ADO.Cursor[]{
			};
			return cursorList ;
		}
		private void cursorDefinitions( )
		{
			// The static array is shared by all instances and is built only on the first call.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				} ;
			}
		}
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf)
		{
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter rslt ,  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}
}
