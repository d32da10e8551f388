/*
 * Describes the GAM data store to the data layer with no cursors, so the result and parameter
 * callbacks have nothing to read or bind.
 */
using System;

namespace Jalnora.Security.API
{
	public class gamexternalauthenticationinput__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it; it stays null until the first getCursors call fills
		/// it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {} ;
		}

		private  void cursorDefinitions( )
		{
			if (def == null)
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {} ;
			}
			return  ;
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			// No cursor is defined, so every cursor index is ignored here.
			return  ;
		}

		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			return  ;
		}

		public string getDataStoreName( )
		{
			// Names the data store this helper serves.
			return "GAM";
		}

		public gamexternalauthenticationinput__gam( )
		{
			return  ;
		}
	}

}
