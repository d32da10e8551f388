/*
 * Defines four data-store helpers for the jsonstockspareparts procedure, one each for the SYTAVIA,
 * AZURE, ACTA and GAM stores, and none of them declares a cursor. In each class, getCursors first
 * fills a static cursor-definition array on its first call and then returns an empty cursor array.
 * getResults has no body, and parameter setting is passed to the base class. The classes share no
 * state with each other, but each one's static def field is shared by every instance of that
 * class.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for the procedure's SYTAVIA store; it declares no cursors, so every
	/// cursor index has nothing to open or read.
	/// </summary>
	public class jsonstockspareparts__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the empty definition array is built once per class and reused by every
		/// instance; it stays null until the first getCursors call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// The definition step runs before the return, even though the returned array does not
			// use def.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			// Because of the null check, only the first call allocates; later calls keep the same
			// empty array.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// No cursors are defined, so no cursor index has columns to copy into buf, and the body
		/// stays empty.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Within this file, this string and the class name are the only things that tell the
			// four helpers apart.
			return "SYTAVIA";
		}

		/// <summary>
		/// This explicit interface implementation passes its arguments unchanged to
		/// DataStoreHelperBase.setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) => base.setParameters(cursor, stmt, parms);
	}
	/// <summary>
	/// Same empty shape as the SYTAVIA helper, bound to the AZURE store.
	/// </summary>
	public class jsonstockspareparts__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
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

		public override String getDataStoreName( )
		{
			return "AZURE";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) => base.setParameters(cursor, stmt, parms);
	}
	/// <summary>
	/// Same empty helper shape, bound to the ACTA store.
	/// </summary>
	public class jsonstockspareparts__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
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

		public override String getDataStoreName( )
		{
			return "ACTA";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) => base.setParameters(cursor, stmt, parms);
	}
	/// <summary>
	/// Same empty helper shape, bound to the GAM store.
	/// </summary>
	public class jsonstockspareparts__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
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

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) => base.setParameters(cursor, stmt, parms);
	}
}
