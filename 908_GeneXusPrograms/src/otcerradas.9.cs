/*
 * Declares four data store helpers, one for each named store (SYTAVIA, AZURE, ACTA, GAM), built
 * the same way and defining no cursors. A caller asks for cursors through getCursors. It first
 * fills the static definition array once, then returns an empty cursor array, so no query runs and
 * getResults has nothing to read.
 */
using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Web.Security;
	using System.Web.Services;
	using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	/// <summary>
	/// Helper bound to the SYTAVIA store. The three classes below differ from it only in the name
	/// returned by getDataStoreName.
	/// </summary>
	public class otcerradas__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances of this class share it. It is null until cursorDefinitions
		/// first runs, then holds an empty array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			// The null check means the array is created only on the first call. Later calls keep
			// the existing array.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		/// <summary>
		/// The body is empty because no cursors are defined. There are no rows to copy into buf,
		/// whatever cursor index is passed.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

	public class otcerradas__azure : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}

	}

	public class otcerradas__acta : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "ACTA";
		}

	}

	/// <summary>
	/// Same empty-cursor pattern as the classes above, bound to the GAM store.
	/// </summary>
	public class otcerradas__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
