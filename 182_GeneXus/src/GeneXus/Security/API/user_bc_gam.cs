/*
 * Gives a user business component its context through the IGxSilentTrn interface, and defines a
 * data-store helper for the "GAM" store that has no cursors. The helper prepares its cursor
 * definitions on first use and returns no cursors or results.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Security;
namespace GeneXus.Security.API
{
	//------------------                                             BC 

	public partial class user_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads and writes the handler's own context, so a context set through IGxSilentTrn is the
		/// one the handler uses.
		/// </summary>
		IGxContext IGxSilentTrn.context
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
	}

}
namespace GeneXus.Security.API
{
	//------------------          Main Cursor declarations 
	public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; cursorDefinitions builds it once, as an empty array.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Callers always get an empty cursor array.
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			// Any cursor number matches no case, so buf is left unchanged.
			switch ( cursor )
			{
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters ( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			// Parameter binding is passed on to DataStoreHelperBase unchanged.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
