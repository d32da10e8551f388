/*
 * Provides a data store helper with no cursors: getCursors returns an empty array and getResults
 * reads nothing into the buffer.
 */
namespace Jalnora.NormeTra.v1
{
	public  class kbs__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
		  cursorDefinitions();
		  GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
		  return cursors;
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[]  def;

		private void cursorDefinitions( )
		{
			// The field is static, so the empty definition array is created on the first call and
			// reused afterwards.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults( int cursor ,
							   GeneXus.Data.NTier.IFieldGetter rslt ,
							   object[] buf )
		{

		}

	}

}
