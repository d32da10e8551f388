/*
 * Looks up a country's name by its Id in the GAM data store and returns it trimmed. The result is
 * an empty string when the Id is blank or no Country row matches. initialize registers two
 * single-element buffers with the data store provider. getResults in the __default class copies
 * the SELECT columns into them, and ExecutePrivate reads them back after the fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgetcountryname : GXProcedure
	{
		public gamgetcountryname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public gamgetcountryname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// CountryName starts as "", so the out value stays empty unless a row is found.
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
			// A blank or space-only Id skips the query entirely.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CountryId)) )
			{
				AV8CountryName = "" ;
				// The Id is trimmed before binding, so " UY " is searched as "UY"; the parameter
				// is declared as a 9-character Char.
				AV11CountryIdFilter = StringUtil.Trim( AV10CountryId);
				/* Using cursor P00QL2 */
				pr_default.execute(0, new Object[] {AV11CountryIdFilter});
				// Only the first row is used, since the loop breaks after one pass. A status of
				// 101 on the first fetch leaves the name empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A510CountryId = P00QL2_A510CountryId[0] ;
					A726CountryName = P00QL2_A726CountryName[0] ;
					AV8CountryName = StringUtil.Trim( A726CountryName) ;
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
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8CountryName = "" ;
			AV11CountryIdFilter = "" ;
			// These one-element arrays are the result buffers for cursor 0; getResults writes
			// index 0 of each, in this order.
			P00QL2_A510CountryId = new string[] {""} ;
			P00QL2_A726CountryName = new string[] {""} ;
			A510CountryId = "" ;
			A726CountryName = "" ;
			pr_default = new DataStoreProvider(context, new gamgetcountryname__default(),
				new Object[][] {
					new Object[] {
					P00QL2_A510CountryId, P00QL2_A726CountryName
					}
				}
			);
		}

		private string AV10CountryId ;
		private string AV8CountryName ;
		private string aP1_CountryName ;
		private string AV11CountryIdFilter ;
		private string A510CountryId ;
		private string A726CountryName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00QL2_A510CountryId ;
		private String[] P00QL2_A726CountryName ;
	}

	public class gamgetcountryname__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00QL2;
				prmP00QL2 = new Object[] {
				new ParDef("AV11CountryIdFilter",GXType.Char,9,0){ChkEmpty=true}
				};
				// The single cursor, number 0, selects by exact CountryId.
				def= new CursorDef[] {
					new CursorDef("P00QL2", "SELECT CountryId, CountryName FROM Country WHERE CountryId = :AV11CountryIdFilter ORDER BY CountryId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QL2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as up to 9 characters into the Id buffer, and column 2 as up to
				// 120 into the name buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamgetcountryname__default(
			   )
			: base()
		{
		}

		public void setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
