/*
 * Supplies a data-store helper named "GAM" that defines no cursors. getCursors first fills the
 * shared cursor-definition array with an empty one, then returns an empty cursor list, so reading
 * results has nothing to do and parameter setting is passed to the base class.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using System.Data.Common;
using System.Data.SqlClient;
namespace GeneXus.Security.API {
	public class gamsessionapi__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; set only on the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new empty array each call, not built from def.
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{  };
			}
		}

		/// <summary>
		/// Left empty, as no cursor exists whose row could be read.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamsessionapi__gam( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int @as ,
                                                    GeneXus.Data.NTier.IFieldSetter by ,
                                                    Object[] cb )
		{
			// Explicit interface member that hands all three arguments unchanged to the base
			// implementation.
			base.setParameters( @as, by, cb) ;
		}

	}
}
