// Written from its caller: usersetphoto.cs beside it, which binds this helper to the default data store with no cursors
// ("both providers have no cursors; they exist so the context has stores to commit"), as its usersetphoto__gam, which
// that file holds, is bound to the GAM store. No part holds it.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
	/// <summary>
	/// Empty cursor set bound to the default store.
	/// </summary>
	public class usersetphoto__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
				 };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
