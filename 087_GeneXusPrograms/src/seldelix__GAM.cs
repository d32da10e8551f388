/*
 * Declares the GAM data store with an empty cursor list; cursorDefinitions fills the shared static
 * array once, and getResults writes nothing into buf for any cursor number.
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

	public class seldelix__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
        
			// Runs before the return so def is set, even though the returned array is empty.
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
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			switch ( cursor )
			{
			}
		}
		public override string getDataStoreName(){
			return "GAM";
		}

		private static CursorDef[] def;
	}

}
