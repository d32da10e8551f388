/*
 * Serves as a cursorless data-store helper: each getCursors call makes sure the shared definition
 * array exists, then returns an empty cursor array.
 */
using GeneXus.Data.ADO;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class deleterole__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] { };
		}

		/// <summary>
		/// Since getCursors returns no cursors, there is no cursor index for this method or
		/// setParameters to handle, and both bodies are empty.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
		}
	}

}
