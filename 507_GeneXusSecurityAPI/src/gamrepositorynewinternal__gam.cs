/*
 * Supplies a data-store helper for the GAM store that defines no cursors, so reading results does
 * nothing and parameter setting goes straight to the base helper.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase , IDataStoreHelper
	{

		 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		 public ICursor[] getCursors( )
		 {
			 cursorDefinitions();
			 ICursor[] cursors = new ICursor[]{
			 };
			 return cursors;
		 }

		 private void cursorDefinitions( )
		 {
			 // The static array is filled on first use and shared by all instances, and it stays
			 // empty.
			 if ( def == null )
			 {
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			 };
			 }
		 }

		 /// <summary>
		 /// There are no cursors, so there are no fields to copy.
		 /// </summary>
		 public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		 {
		 }

		 public override string getDataStoreName( )
		 {
			 return "GAM";
		 }

		 void IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
		 {
			base.setParameters(cursor, rslt, parms);
		 }
	}

}
