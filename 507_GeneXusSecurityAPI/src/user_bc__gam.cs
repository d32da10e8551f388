/*
 * Data-store helper for the store named "GAM" that defines no cursors; getCursors returns an empty
 * array and setParameters defers to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Security.API;
using System.Security;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

      private void cursorDefinitions( )
		{
			// The static array is created on first call and then shared by every instance.
			if ( def == null)
			{
				 def = new CursorDef[0] ;
			}
		}


		public void getResults( int cursor ,  IFieldGetter rslt ,
								Object[] buf )
		{
			// With no cases, any cursor number leaves buf unchanged.
			switch ( cursor )
			{
		}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public user_bc__gam( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,
															Object[] parms )
		{
			base.setParameters( cursor ,  rslt ,  parms );
		}

	}

}
