/*
 * Gives the AZURE data store a helper with no cursors: getCursors first runs cursorDefinitions,
 * then returns an empty array.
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

	public class seldelix__azure : DataStoreHelperBase, IDataStoreHelper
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
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			// No case exists, so any cursor value leaves rslt and buf untouched.
			switch ( cursor )
			{
			}
		}
		public override string getDataStoreName(){
			return "AZURE";
		}

		/// <summary>
		/// Stays null until the first getCursors call fills it.
		/// </summary>
		private static CursorDef[] def;
	}

}
