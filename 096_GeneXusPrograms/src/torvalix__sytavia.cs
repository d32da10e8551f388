/*
 * Declares the SYTAVIA data store with no cursors: getCursors sets up an empty shared definition
 * table and returns an empty cursor array, so getResults and setParameters get no cursor of their
 * own.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class torvalix__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// It is assigned only while def is null, so later calls keep the same empty array.
				def = new CursorDef[] {
				};
			}
		}

		public  void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{

		}

		static CursorDef[] def;

      public override string getDataStoreName()
      {
         return "SYTAVIA";
      }

      public torvalix__sytavia()
		{
		}

		void IDataStoreHelper.setParameters( int cursor,  IFieldSetter stmt ,  Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
