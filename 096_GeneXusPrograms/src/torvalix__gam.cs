/*
 * Declares the GAM data store with no cursors: getCursors fills the shared definition table with
 * an empty array and returns an empty cursor array, and getResults leaves the buffer untouched.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class torvalix__gam : DataStoreHelperBase, IDataStoreHelper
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
				def = new CursorDef[] {
				};
			}
		}

		public  void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{

		}

		/// <summary>
		/// It stays null until the first getCursors call, and all instances share it.
		/// </summary>
		static CursorDef[] def;

      public override string getDataStoreName()
      {
         return "GAM";
      }

      public torvalix__gam()
		{
		}

		void IDataStoreHelper.setParameters( int cursor,  IFieldSetter stmt ,  Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
