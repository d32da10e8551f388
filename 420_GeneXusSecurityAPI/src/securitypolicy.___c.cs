using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// CURSORDEF's definition that need to access the data store are defined in this file.
	/// </summary>
	public class securitypolicy_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
	      /// Gets the cursor definitions.
	      /// </summary>		
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array is always empty, so no cursor index is valid for this store.
			ICursor[] cursors = new Cursor[0];
			return cursors;
		}
		private void cursorDefinitions()
		{
			// The check builds the array only on the first call, and the empty definition list is
			// shared by every instance because the field is static.
			if ( def == null )
			{
				def =  new CursorDef[0];

			}
		}

		/// <summary>
		/// Nothing is read here, because no cursor is defined.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf)
		{
		}

		static CursorDef[] def;

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
		{
			base.setParameters( cursor , rslt , parms);
		}

	}
}
