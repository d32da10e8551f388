/*
 * Gives the ACTA data store a helper with no cursors: getCursors runs the one-time definition
 * step, then returns an empty array, and getResults reads nothing for any cursor number.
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

	public class seldelix__acta : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
        
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			// The static array is built only on the first call and then shared by all instances.
			if (def == null )
				def = new CursorDef[]{
					};
		}
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			switch ( cursor )
			{
			}
		}
		public override string getDataStoreName(){
			return "ACTA";
		}

		private static CursorDef[] def;
	}

}
