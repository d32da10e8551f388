/*
 * Returns the application-specific GUID that a user has for one application in the given
 * repository, and creates that record when it is missing. Cursor 0 reads the first UserApp row
 * that matches the user GUID, repository id and app id. If no row is found, a GUID is generated
 * and a new row is inserted through cursor 1. If the GUID that results is blank, a fresh one is
 * generated and the row is updated through cursor 2. When tracing is enabled, parameters and the
 * result go to status messages. cleanup commits the data stores before closing cursors.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamgetuserguidbyapp : GXProcedure {
		public gamgetuserguidbyapp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetuserguidbyapp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 long aP2_AppId ,
							 out string aP3_AppUserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12UserGUID = aP1_UserGUID;
			this.AV13AppId = aP2_AppId;
			// The result starts empty, so a call that skips the lookup returns "".
			this.AV10AppUserGUID = "" ;
			initialize();
			ExecuteImpl();
			aP3_AppUserGUID=this.AV10AppUserGUID;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  string aP1_UserGUID ,
								  long aP2_AppId )
		{
			// execute writes the result to the field and also to the unused aP3_AppUserGUID field.
			// The return value is taken from the field.
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_AppId, out aP3_AppUserGUID);
			return AV10AppUserGUID ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   long aP2_AppId ,
								   out string aP3_AppUserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12UserGUID = aP1_UserGUID;
			this.AV13AppId = aP2_AppId;
			this.AV10AppUserGUID = "" ;
			SubmitImpl();
			aP3_AppUserGUID=this.AV10AppUserGUID;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetUserGUIDByApp ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.gxTpr_Id.ToString());
				context.StatusMessage( "GAMTrace-Parm2:"+AV12UserGUID);
				context.StatusMessage( "GAMTrace-Parm3:"+AV13AppId.ToString());
			}
			// The lookup runs only for a non-blank user GUID that differs from the repository's
			// anonymous user GUID, and only for a non-zero app id. Otherwise the result stays "".
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12UserGUID)) ) && ( StringUtil.StrCmp(AV12UserGUID, AV8CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ( AV13AppId != 0 ) )
			{
				// This flag becomes 1 once cursor 0 yields a row. The insert branch tests it.
				AV14GXLvl9 = 0;
				/* Using cursor P00RN2 */
				pr_default.execute(0, new Object[] {AV12UserGUID, AV8CacheRepository.gxTpr_Id, AV13AppId});
				// A status of 101 means there are no more rows. The unconditional break makes the
				// loop read at most the first match.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1182UserAppAppId = P00RN2_A1182UserAppAppId[0];
					A1RepId = P00RN2_A1RepId[0];
					A286UserGUID = P00RN2_A286UserGUID[0];
					A1169UserAppUserGUID = P00RN2_A1169UserAppUserGUID[0];
					n1169UserAppUserGUID = P00RN2_n1169UserAppUserGUID[0];
					AV14GXLvl9 = 1;
					AV10AppUserGUID = A1169UserAppUserGUID;
					AV10AppUserGUID = StringUtil.Trim( AV10AppUserGUID);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No UserApp row exists yet, so one is inserted with a generated GUID. The row
				// records the user GUID as both creator and updater, and the current time as both
				// creation and update date.
				if ( AV14GXLvl9 == 0 )
				{
					new gamgenerateguid(context ).execute( out  AV10AppUserGUID) ;
					AV10AppUserGUID = StringUtil.Trim( AV10AppUserGUID);
					AV11Now = DateTimeUtil.Now( context);
					A286UserGUID = AV12UserGUID;
					A1RepId = AV8CacheRepository.gxTpr_Id;
					A1182UserAppAppId = AV13AppId;
					A1169UserAppUserGUID = StringUtil.Trim( AV10AppUserGUID);
					n1169UserAppUserGUID = false;
					A1173UserAppUpdDate = AV11Now;
					n1173UserAppUpdDate = false;
					A1174UserAppUpdUser = AV12UserGUID;
					n1174UserAppUpdUser = false;
					A1171UserAppCreDate = AV11Now;
					n1171UserAppCreDate = false;
					A1172UserAppCreUser = AV12UserGUID;
					n1172UserAppCreUser = false;
					/* Using cursor P00RN3 */
					pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A1182UserAppAppId, n1169UserAppUserGUID, A1169UserAppUserGUID, n1171UserAppCreDate, A1171UserAppCreDate, n1172UserAppCreUser, A1172UserAppCreUser, n1173UserAppUpdDate, A1173UserAppUpdDate, n1174UserAppUpdUser, A1174UserAppUpdUser});
					pr_default.close(1);
					// Marks the UserApp table as changed for the smart cache, so cached reads of
					// it are refreshed.
					pr_default.SmartCacheProvider.SetUpdated("UserApp") ;
					// A status of 1 after the insert is treated as a failed write. It sets Gx_err
					// to 1 and a GXM_noupdate message. These live only in the context and in
					// Gx_emsg, and execute does not return them.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// This branch handles an existing row whose stored GUID is blank. It generates a
				// GUID and updates the row that has the same user, repository and app. AV11Now is
				// assigned only on the insert path, so on this path it still holds the
				// DateTime.MinValue set in initialize.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AppUserGUID)) )
				{
					new gamgenerateguid(context ).execute( out  AV10AppUserGUID) ;
					AV10AppUserGUID = StringUtil.Trim( AV10AppUserGUID);
					n1174UserAppUpdUser = false;
					n1173UserAppUpdDate = false;
					n1169UserAppUserGUID = false;
					/* Using cursor P00RN4 */
					pr_default.execute(2, new Object[] {n1174UserAppUpdUser, AV12UserGUID, n1173UserAppUpdDate, AV11Now, n1169UserAppUserGUID, AV10AppUserGUID, AV12UserGUID, AV8CacheRepository.gxTpr_Id, AV13AppId});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("UserApp") ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AppUserGUID:"+AV10AppUserGUID);
				context.StatusMessage( "GAMTrace-==++-GAMGetUserGUIDByApp ====== END !!!" );
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Committing before CloseCursors makes the insert or update durable for this unit of
			// work.
			context.CommitDataStores("gamgetuserguidbyapp",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10AppUserGUID = "";
			P00RN2_A1182UserAppAppId = new long[1] ;
			P00RN2_A1RepId = new int[1] ;
			P00RN2_A286UserGUID = new string[] {""} ;
			P00RN2_A1169UserAppUserGUID = new string[] {""} ;
			P00RN2_n1169UserAppUserGUID = new bool[] {false} ;
			A286UserGUID = "";
			A1169UserAppUserGUID = "";
			AV11Now = (DateTime)(DateTime.MinValue);
			A1173UserAppUpdDate = (DateTime)(DateTime.MinValue);
			A1174UserAppUpdUser = "";
			A1171UserAppCreDate = (DateTime)(DateTime.MinValue);
			A1172UserAppCreUser = "";
			Gx_emsg = "";
			GXt_char1 = "";
			// Only cursor 0 has output buffers. Its P00RN2 arrays receive each fetched row.
			// Cursors 1 and 2 are writes with no results.
			pr_default = new DataStoreProvider(context, new gamgetuserguidbyapp__default(),
				new Object[][] {
					new Object[] {
					P00RN2_A1182UserAppAppId, P00RN2_A1RepId, P00RN2_A286UserGUID, P00RN2_A1169UserAppUserGUID, P00RN2_n1169UserAppUserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV14GXLvl9 ;
		private int A1RepId ;
		private int GX_INS196 ;
		private long AV13AppId ;
		private long A1182UserAppAppId ;
		private string AV12UserGUID ;
		private string AV10AppUserGUID ;
		private string A286UserGUID ;
		private string A1169UserAppUserGUID ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private DateTime AV11Now ;
		private DateTime A1173UserAppUpdDate ;
		private DateTime A1171UserAppCreDate ;
		private bool n1169UserAppUserGUID ;
		private bool n1173UserAppUpdDate ;
		private bool n1174UserAppUpdUser ;
		private bool n1171UserAppCreDate ;
		private bool n1172UserAppCreUser ;
		private string A1174UserAppUpdUser ;
		private string A1172UserAppCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00RN2_A1182UserAppAppId ;
		private int[] P00RN2_A1RepId ;
		private string[] P00RN2_A286UserGUID ;
		private string[] P00RN2_A1169UserAppUserGUID ;
		private bool[] P00RN2_n1169UserAppUserGUID ;
		private SdtCacheRepository AV8CacheRepository;
		private string aP3_AppUserGUID;
	}

}
