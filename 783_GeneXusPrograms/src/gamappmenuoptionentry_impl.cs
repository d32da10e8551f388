/*
 * Five data store helpers, one for each named store, plug into the GeneXus data layer through
 * IDataStoreHelper. Each one defines no cursors, so getCursors hands back an empty array and
 * getResults has nothing to read. The classes differ only in the store name they report. The
 * default helper reports none of its own and relies on its base class.
 */
using System;
namespace GeneXus.Programs {
	public class gamappmenuoptionentry__sytavia : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this class shares one array; it is set on the first
		/// getCursors call and stays empty.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new empty array is built on each call and def is not part of it, so callers never
			// receive a cursor to open.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ }  ;
		}

		private void cursorDefinitions( )
		{
			// The null check makes later calls keep the array assigned on the first call.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// The body is empty: with no cursors defined, buf is never filled whatever cursor number
		/// is passed.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// This name is what ties the helper to its data store; the other helpers below differ
			// here.
			return "SYTAVIA";
		}

		public gamappmenuoptionentry__sytavia( )
		{
		}

	}

	public class gamappmenuoptionentry__azure : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ }  ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}

		public gamappmenuoptionentry__azure( )
		{
		}

	}

	public class gamappmenuoptionentry__acta : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ }  ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "ACTA";
		}

		public gamappmenuoptionentry__acta( )
		{
		}

	}

	public class gamappmenuoptionentry__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ }  ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Same empty cursor set as the helpers above; only the returned name changes.
			return "GAM";
		}

		public gamappmenuoptionentry__gam( )
		{
		}

	}

	/// <summary>
	/// There is no getDataStoreName override here, so the store name is whatever
	/// DataStoreHelperBase returns.
	/// </summary>
	public class gamappmenuoptionentry__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ }  ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// The constructor does no work; def stays null until getCursors runs.
		/// </summary>
		public gamappmenuoptionentry__default( )
		{
		}

	}

}
