/*
 * Implements a data store helper that defines no cursors: getCursors sets up an empty shared
 * definition array once and returns no cursors, while the result and parameter callbacks do
 * nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.GXquery.SD
{
	public  class gamexamplewwroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private static CursorDef[] def;
		private   void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public   void getResults( int cursor ,IFieldGetter rslt ,
                                  Object[] buf )
		{
		}

		public   void setParameters( int cursor ,IFieldSetter stmt ,
                                     Object[] parms )
		{
		  // With no cases, every cursor index leaves stmt unchanged.
		  switch ( cursor )
		  {
			}
		}

	}

}
