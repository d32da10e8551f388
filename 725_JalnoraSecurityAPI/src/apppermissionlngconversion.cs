/*
 * Copies all rows of APPPERMISSIONLNG into GXA0165 with a single INSERT ... SELECT run on the
 * database, so no rows pass through this process. ExecutePrivate runs that one statement, flags
 * the cache, records success or failure in context.Gx_err and Gx_emsg, and calls cleanup.
 * initialize creates the provider and must run first.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class apppermissionlngconversion : GXProcedure
	{
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		public apppermissionlngconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public apppermissionlngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Cursor 0 is the INSERT ... SELECT, so one execute does the whole copy; there is no
			// loop.
			pr_default.execute(0);
			pr_default.close(0);
			// The cache is flagged under the name AppPermissionLng, which differs from the GXA0165
			// target of the insert.
			pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
			// Status 1 marks the copy as failed: Gx_err becomes 1 with the GXM_noupdate message;
			// any other status clears both.
			if ( pr_default.getStatus(0) == 1 )
			{
				context.Gx_err = 1 ;
				Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
			}
			else
			{
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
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
			Gx_emsg = "";
			// Only one empty buffer list is given, as the single cursor returns no rows.
			pr_default = new DataStoreProvider(context, new Jalnora.Security.API.apppermissionlngconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}
	}

	public class apppermissionlngconversion__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmAPPPERMISS2;
				 prmAPPPERMISS2 = new Object[] {
				 } ;
				 // No parameters are bound, and the statement has no WHERE clause, so every source
				 // row is copied.
				 def = new CursorDef[] {
					new CursorDef("APPPERMISS2", "INSERT INTO \"GXA0165\"(\"REPID\", \"APPID\", \"APPPRMGUID\", \"APPPRMLNGID\", \"APPPRMDSCLNG\", \"APPPRMNAMELNG\") SELECT \"REPID\", \"APPID\", \"APPPRMGUID\", \"APPPRMLNGID\", \"APPPRMDSCLNG\", \"APPPRMNAMELNG\"  FROM \"APPPERMISSIONLNG\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmAPPPERMISS2)
				  };
			}
		}

		/// <summary>
		/// Left empty because no cursor here fetches rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
