/*
 * Supplies a data store helper that declares no cursors. getCursors lazily sets the shared static
 * definition table to an empty array and returns an empty cursor array, so the result-reading and
 * parameter-binding callbacks have nothing to act on.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Http;
using System;
using System.Net.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.MapDefaults;
using GeneXus.Storage;
using GeneXus.Encryption;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Web.Services.Protocols;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public class newrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];}

		private void cursorDefinitions( )
		{
			// The static table is shared by every instance and is built only once; later calls
			// leave it as it is.
			if ( def == null )
			{
				 def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}
	}

}
