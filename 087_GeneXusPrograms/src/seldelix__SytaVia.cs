/*
 * Helper for the SYTAVIA data store that defines no cursors: getCursors triggers the one-time
 * setup of def and returns an empty array.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IFieldGetter = GeneXus.Data.NTier.IFieldGetter;
using IFieldSetter = GeneXus.Data.NTier.IFieldSetter;
namespace GeneXus.Programs
{
	using System;
	using System.Web.Services;
	using GeneXus.Procedure;
	using GeneXus.XML;

	public class seldelix__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
        
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if (def == null )
				def = new CursorDef[]{
					};
		}
		/// <summary>
		/// With no cursors defined, no cursor number matches a case, so this returns without
		/// reading rslt.
		/// </summary>
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			switch ( cursor )
			{
			}
		}
		public override string getDataStoreName(){
			return "SYTAVIA";
		}

		private static CursorDef[] def;
	}

}
