/*
 * Looks up a country's name by id in the GAM COUNTRY table and returns it trimmed. It returns an
 * empty string when the id is blank or no row matches. ExecutePrivate runs the single SELECT
 * cursor defined in the __default helper, which fills the P00QL2 buffer arrays registered in
 * initialize, and reads only the first row.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamgetcountryname : GXProcedure
	{
		public gamgetcountryname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public gamgetcountryname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The name starts out empty, so a miss returns "" rather than an earlier value.
		/// </summary>
		public void execute( string aP0_CountryId ,
							 out string aP1_CountryName )
		{
			this.AV10CountryId = aP0_CountryId;
			this.AV8CountryName = "" ;
			initialize();
			ExecuteImpl();
			aP1_CountryName=this.AV8CountryName;
		}

		public string executeUdp( string aP0_CountryId )
		{
			execute(aP0_CountryId, out aP1_CountryName);
			return AV8CountryName ;
		}

		public void executeSubmit( string aP0_CountryId ,
								   out string aP1_CountryName )
		{
			this.AV10CountryId = aP0_CountryId;
			this.AV8CountryName = "" ;
			SubmitImpl();
			aP1_CountryName=this.AV8CountryName;
		}

		protected override void ExecutePrivate( )
		{
			// An empty or all-space id skips the query and leaves the name empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CountryId)) )
			{
				/* Using cursor P00QL2 */
				AV8CountryName = "";
				// The id is trimmed before it is used as the filter, so " UY " is searched as
				// "UY".
				AV11CountryIdFilter = StringUtil.Trim( AV10CountryId);
				pr_default.execute(0, new Object[] {AV11CountryIdFilter});
				// At most one row is used: the loop copies the first match, trims its name and
				// breaks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A510CountryId = P00QL2_A510CountryId[0];
					A726CountryName = P00QL2_A726CountryName[0];
					AV8CountryName = StringUtil.Trim( A726CountryName);
					break;
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8CountryName = "";
			AV11CountryIdFilter = "";
			P00QL2_A510CountryId = new string[] {""} ;
			P00QL2_A726CountryName = new string[] {""} ;
			A510CountryId = "";
			A726CountryName = "";
			// The two arrays are the buffers that getResults fills for cursor 0, in column order.
			pr_default = new DataStoreProvider(context, new gamgetcountryname__default(),
				new Object[][] {
					new Object[] {
					P00QL2_A510CountryId, P00QL2_A726CountryName
					}
				}
			);
		}

		private string aP1_CountryName ;
		private string[] P00QL2_A510CountryId ;
		private string[] P00QL2_A726CountryName ;
		private IDataStoreProvider pr_default ;
		private string AV10CountryId ;
		private string AV8CountryName ;
		private string AV11CountryIdFilter ;
		private string A510CountryId ;
		private string A726CountryName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

	public class gamgetcountryname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Routes this helper's cursor to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00QL2;
				 prmP00QL2 = new Object[] {
				new ParDef("?AV11CountryIdFilter",GXType.VarChar,9,0)
				};
				// The filter is a VarChar of length 9, the same width getResults reads for
				// COUNTRYID.
				def= new CursorDef[] {
					new CursorDef("P00QL2", "SELECT \"COUNTRYID\", \"COUNTRYNAME\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ? ORDER BY \"COUNTRYID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QL2,1,GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as 9 characters and column 2 as 120, each into slot 0 of
					// its buffer array, where ExecutePrivate picks them up.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 9);
						((string[]) buf[1])[0] = rslt.getString(2, 120);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter rslt ,
								   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
