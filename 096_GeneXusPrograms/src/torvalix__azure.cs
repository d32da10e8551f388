/*
 * Declares the AZURE data store with no cursors: getCursors sets up an empty shared definition
 * table and returns an empty cursor array, so no cursor number has fields to read or bind.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class torvalix__azure : DataStoreHelperBase, IDataStoreHelper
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

		static CursorDef[] def;

      public override string getDataStoreName()
      {
         return "AZURE";
      }

      public torvalix__azure()
		{
		}

		/// <summary>
		/// This explicit interface member hands every parameter binding straight to the base
		/// helper, which leaves the binding rules in one place.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor,  IFieldSetter stmt ,  Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
