/*
 * Declares the ACTA data store with no cursors: getCursors fills the shared definition table with
 * an empty array and returns an empty cursor array, and getResults copies nothing into the buffer.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class torvalix__acta : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// The null check builds the static definitions once, and every instance then shares
			// them.
			if ( def == null )
			{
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
         return "ACTA";
      }

      public torvalix__acta()
		{
		}

		void IDataStoreHelper.setParameters( int cursor,  IFieldSetter stmt ,  Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
