/*
 * Exposes the user_bc handler's context through the IGxSilentTrn interface and supplies an empty
 * data-store helper for the GAM store, which defines no cursors and reads no results.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
namespace GeneXus.Security.API
{
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{
		#region IGxSilentTrn Members

		/// <summary>
		/// Explicit implementation: reads and writes go straight to the handler's own context, so
		/// callers holding the interface share it.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}
		#endregion
	}

	#region Dummy datastore

	public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[]{	};

		}
		private void cursorDefinitions()
		{
			// Cursor definitions are built once into the static array and reused by later calls.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{	};

			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int l,GeneXus.Data.NTier.IFieldSetter m,object[] n)           {base.setParameters(l,m,n);}

	}

	#endregion
}
