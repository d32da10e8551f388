using System;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Helper with no cursors; any cursor index given to it finds no definition.
	/// </summary>
	public class addorupdatepropertytorolepermission__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		/// <summary>
		/// Lazily sets the shared empty definition table on first use.
		/// </summary>
		private static void cursorDefinitions( )
		{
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

		/// <summary>
		/// Nothing is bound, since no statement takes parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
		}

	}

}
