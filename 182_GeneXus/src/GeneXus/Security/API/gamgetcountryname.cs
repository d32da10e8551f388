/*
 * Looks up a country's name by its id in the GAM data store. ExecutePrivate trims the id, runs
 * cursor P00QL2 through pr_default and copies out the first matching row's trimmed name.
 * gamgetcountryname__default holds the SQL, the single parameter definition and the
 * column-to-buffer mapping. A blank id, or an id with no match, returns an empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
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

		public gamgetcountryname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_CountryId ,
							 out string aP1_CountryName )
		{
			this.AV10CountryId = aP0_CountryId;
			this.AV8CountryName = "" ;
			initialize();
			ExecutePrivate();
			aP1_CountryName=this.AV8CountryName;
		}

		/// <summary>
		/// Returns the name directly; the aP1_CountryName field only serves as the out slot.
		/// </summary>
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
			// RTrim comes before the emptiness test, so an id made only of spaces skips the query
			// and leaves the name empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CountryId)) )
			{
				AV8CountryName = "";
				// Trims both ends, so " AB " is sent as "AB". The parameter is declared as VarChar
				// of length 9.
				AV11CountryIdFilter = StringUtil.Trim( AV10CountryId);
				/* Using cursor P00QL2 */
				pr_default.execute(0, new Object[] {AV11CountryIdFilter});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A510CountryId = P00QL2_A510CountryId[0];
					A726CountryName = P00QL2_A726CountryName[0];
					// The name is read at a fixed width of 120, so trimming strips padding before
					// it is returned.
					AV8CountryName = StringUtil.Trim( A726CountryName);
					// Only the first fetched row is used.
					if (true) break;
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
			// The buffer order here must match the buf indexes that getResults writes.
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
		private string AV11CountryIdFilter ;
		private string A510CountryId ;
		private string A726CountryName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00QL2_A510CountryId ;
		private string[] P00QL2_A726CountryName ;
		private string aP1_CountryName ;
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
		/// Static, so the definition is built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00QL2;
				 prmP00QL2 = new Object[] {
				 new ParDef("AV11CountryIdFilter",GXType.VarChar,9,0){ChkEmpty=true}
				 };
				 // Filters on exact CountryId equality, ordered by CountryId.
				 def= new CursorDef[] {
					new CursorDef("P00QL2", "SELECT CountryId, CountryName FROM Country WHERE CountryId = :AV11CountryIdFilter ORDER BY CountryId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QL2,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Ordinal 1 goes to buf[0] at 9 characters and ordinal 2 to buf[1] at 120
					// characters, following the SELECT order.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 9);
						((string[]) buf[1])[0] = rslt.getString(2, 120);
						return;
			}
		}

		/// <summary>
		/// The cursor runs against the store named "GAM".
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamgetcountryname__default()
			: base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
