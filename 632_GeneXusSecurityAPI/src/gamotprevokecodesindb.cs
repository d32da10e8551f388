/*
 * Revokes a user's sessions in status T by running one UPDATE on the Session table. It matches
 * rows by repository, application, authentication type name and user GUID, sets their status to R
 * and SesEndedByOtherLogin to 1, stores the current time as the end date and empties SesOTP. The
 * procedure class supplies the parameter values, and the __default helper holds the statement text
 * and parameter definitions for cursor P00PB2. After the update, Session is flagged as updated to
 * the smart cache provider.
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
	public class gamotprevokecodesindb : GXProcedure
	{
		public gamotprevokecodesindb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both the "GAM" and "Gam" stores are looked up; the cursor helper itself names "GAM"
			// as its data store.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamotprevokecodesindb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_AuthenticationTypeName ,
							 SdtApplicationSDT aP2_Application ,
							 SdtUserSDT aP3_User )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationTypeName = aP1_AuthenticationTypeName;
			this.AV8Application = aP2_Application;
			this.AV12User = aP3_User;
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_AuthenticationTypeName ,
								   SdtApplicationSDT aP2_Application ,
								   SdtUserSDT aP3_User )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationTypeName = aP1_AuthenticationTypeName;
			this.AV8Application = aP2_Application;
			this.AV12User = aP3_User;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV11Now = DateTimeUtil.Now( context);
			n1139SesEndedByOtherLogin = false;
			n1150SesOTP = false;
			/* Using cursor P00PB2 */
			pr_default.execute(0, new Object[] {AV11Now, AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9AuthenticationTypeName, AV12User.gxTpr_Guid});
			pr_default.close(0);
			// Marks Session as changed in the smart cache provider once the update cursor is
			// closed.
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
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
			AV11Now = (DateTime)(DateTime.MinValue);
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			// pr_default is created here, so initialize has to run before ExecutePrivate uses
			// cursor 0. The single empty buffer matches the one cursor, which returns no rows.
			pr_default = new DataStoreProvider(context, new gamotprevokecodesindb__default(),
				new Object[][] {
					new Object[] {

					}
				}
			);
		}

		private string AV9AuthenticationTypeName ;
		private DateTime AV11Now ;
		private DateTime A94SesEndDate ;
		private bool n1139SesEndedByOtherLogin ;
		private bool n1150SesOTP ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtApplicationSDT AV8Application ;
		private SdtUserSDT AV12User ;
		private IDataStoreProvider pr_default ;
	}

	public class gamotprevokecodesindb__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The definitions are static and built only once, when def is still null, then shared
			// by every instance.
			if ( def == null )
			{
			   Object[] prmP00PB2;
			   prmP00PB2 = new Object[] {
			   new ParDef("SesEndDate",GXType.DateTime,10,5) ,
			   new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
			   new ParDef("AV8Application__Id",GXType.Number,12,0) ,
			   new ParDef("AV9AuthenticationTypeName",GXType.VarChar,60,0){ ChkEmpty=true} ,
			   new ParDef("AV12User__Guid",GXType.NChar,40,0){ ChkEmpty=true}
			   };
			   def = new CursorDef[] {
				   new CursorDef("P00PB2", "UPDATE \"Session\" SET SesEndedByOtherLogin=1, SesSts='R', SesEndDate=:SesEndDate, SesOTP=''  WHERE RepId = :AV10CacheRepository__Id and SesAppId = :AV8Application__Id and SesAutTypeName = :AV9AuthenticationTypeName and UserGUID = :AV12User__Guid and SesSts = N'T'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PB2)
			  };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE and yields no result columns.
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
