/*
 * Declares a data-store helper bound to the "GAM" store that defines no cursors, so getCursors
 * hands back an empty cursor array.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class userappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 };
		}
		void cursorDefinitions( )
		{
			// The static array is built only on the first call and then shared by all instances.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}
		/// <summary>
		/// The body is empty because no cursor exists whose fields could be read.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt , object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
