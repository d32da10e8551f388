/*
 * Provides a data-store helper that defines no statements. The cursor list it returns is always
 * empty, and the static definition array is created lazily as a zero-length table.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public class setsecuritypolicy__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		private static void cursorDefinitions( )
		{
			// Only the first call that finds the static field null allocates the empty table.
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		/// <summary>
		/// With no cursors defined, there are no result rows to copy into the buffer.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		/// <summary>
		/// There are also no statement parameters to bind.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
		}

	}

}
