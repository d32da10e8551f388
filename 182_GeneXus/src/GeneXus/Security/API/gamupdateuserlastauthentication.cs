/*
 * Records a successful authentication for one user with a single UPDATE on the GAM store's User
 * table. The row matched by GUID gets its failed-attempt count reset to 0, its last-failed-attempt
 * time set to DateTime.MinValue and its last-authentication time set to the supplied moment.
 * execute initializes the cursor provider and then runs the update, while executeSubmit passes the
 * stored arguments to SubmitImpl.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class gamupdateuserlastauthentication : GXProcedure {
		public gamupdateuserlastauthentication( )
		{
			// Standalone construction creates and loads its own context, so IsMain is true and
			// cleanup closes this context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdateuserlastauthentication( IGxContext context )
		{
			// Reuses the caller's context; IsMain stays false so cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
							 DateTime aP1_Now )
		{
			this.AV8UserGUID = aP0_UserGUID;
			this.AV9Now = aP1_Now;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_UserGUID ,
								   DateTime aP1_Now )
		{
			this.AV8UserGUID = aP0_UserGUID;
			this.AV9Now = aP1_Now;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// In the argument list for cursor 0, each Nullable parameter is preceded by its null
			// flag: false then MinValue for the last failed attempt, false then Now for the last
			// authentication, and finally the GUID for the WHERE clause.
			AV10UserLastFailedLoginAttempt = DateTime.MinValue;
			n1155UserLastFailedLoginAttempt = false;
			n1141UserFailedLoginAttempts = false;
			n739UserDateLastAuth = false;
			/* Using cursor P00AP2 */
			pr_default.execute(0, new Object[] {n1155UserLastFailedLoginAttempt, AV10UserLastFailedLoginAttempt, n739UserDateLastAuth, AV9Now, AV8UserGUID});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("User");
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
			AV10UserLastFailedLoginAttempt = DateTime.MinValue;
			A1155UserLastFailedLoginAttempt = DateTime.MinValue;
			A739UserDateLastAuth = DateTime.MinValue;
			// The only cursor is an update that returns no rows, so the provider gets one empty
			// result-buffer array.
			pr_default = new DataStoreProvider(context, new gamupdateuserlastauthentication__default(),
				new Object[][] {
				new Object[] {
				}
				}
			);
		}

		private string AV8UserGUID ;
		private DateTime AV9Now ;
		private DateTime AV10UserLastFailedLoginAttempt ;
		private DateTime A1155UserLastFailedLoginAttempt ;
		private DateTime A739UserDateLastAuth ;
		private bool n1155UserLastFailedLoginAttempt ;
		private bool n1141UserFailedLoginAttempts ;
		private bool n739UserDateLastAuth ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Built once into a static array shared by all instances; UserFailedLoginAttempts
				 // is set to 0 in the SQL text itself, so only the two times and the GUID are
				 // parameters.
				 def = new CursorDef[] {
					new CursorDef("P00AP2", "UPDATE \"User\" SET UserLastFailedLoginAttempt=:UserLastFailedLoginAttempt, UserFailedLoginAttempts=0, UserDateLastAuth=:UserDateLastAuth  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,new ParDef("UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,new ParDef("AV8UserGUID",GXType.NChar,40,0){ChkEmpty=true} })
				 };
			 }
		}

		/// <summary>
		/// Empty because the update cursor produces no result rows to copy.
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

	}

}
