/*
 * Acts as a data-store helper for the "GAM" store that defines no cursors: getCursors returns an
 * empty array, getResults reads nothing, and parameter setting is passed to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	public class usermemrole_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		void IDataStoreHelper.setParameters( int cursor,  GeneXus.Data.NTier.IFieldSetter rslt, Object[] parms )
		{
			base.setParameters( cursor, rslt, parms ) ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			ICursor[] cursors = new ICursor[ 0 ] ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The static definition array is built only on the first call and shared by every
			// instance afterwards.
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		public void getResults( int cursor, IFieldGetter rslt, Object[] buf )
		{
		}


		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
