/*
 * Records that the signed-in user denies sharing data with an OAuth client application, by
 * clearing that user's scopes for the application in the UserApp table. ExecutePrivate opens the
 * repository connection and reads the web session. It rejects an empty or anonymous user GUID with
 * error 8, then looks the application up by client id, giving error 39 when none is found. The
 * application must allow remote or remote REST authentication, otherwise error 605 is added. Only
 * then does S111 run the update, stamp the current time and set isOk. The __default helper holds
 * the single UPDATE cursor, and errors go back to the caller unsaved.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class usersetdenysharingdatawithoauthapplication : GXProcedure
   {
      public usersetdenysharingdatawithoauthapplication( )
	  {
		 context = new GxContext( );
		 DataStoreUtil.LoadDataStores( context);
		 // Both data store names are fetched here; the cursor helper itself reports "GAM".
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Gam");
		 IsMain = true;
		 context.SetDefaultTheme("Modern", false) ;
	  }

	  public usersetdenysharingdatawithoauthapplication( IGxContext context )
	  {
		 this.context = context;
		 IsMain = false;
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Gam");
	  }

	  public void execute( string aP0_ApplicationCliId ,
                           out bool aP1_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	  {
		 this.AV9ApplicationCliId = aP0_ApplicationCliId;
		 // isOk starts false and only S111 sets it true, so every error path reports false.
		 this.AV14isOk = false ;
		 this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		 initialize();
		 ExecutePrivate();
		 aP1_isOk=this.AV14isOk;
		 aP2_Errors=this.AV13Errors;
	  }

	  public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
                                                       out bool aP1_isOk )
	  {
		 // aP2_Errors is the private field, used as a throwaway out target; the same collection is
		 // returned from AV13Errors.
		 execute(aP0_ApplicationCliId, out aP1_isOk, out aP2_Errors);
		 return AV13Errors ;
	  }

	  public void executeSubmit( string aP0_ApplicationCliId ,
                                 out bool aP1_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	  {
		 this.AV9ApplicationCliId = aP0_ApplicationCliId;
		 this.AV14isOk = false ;
		 this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		 SubmitImpl();
		 aP1_isOk=this.AV14isOk;
		 aP2_Errors=this.AV13Errors;
	  }

	  protected override void ExecutePrivate( )
	  {
		 new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
		 if ( AV13Errors.Count > 0 )
		 {
			 cleanup();
			 return  ;
		 }
		 // Tracing is driven by the repository's Enabletracing value and writes through
		 // StatusMessage, starting with the client id received.
		 if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
		 {
			 context.StatusMessage( "GAMTrace-"+"==+++UserSetDenySharingDataWithOAuthApplication ====== START ---") ;
			 context.StatusMessage( "GAMTrace-"+"Parm1:"+AV9ApplicationCliId) ;
		 }
		 new gamreadwebsessionsession(context ).execute( out  AV16Session) ;
		 // A user counts as signed in only if the GUID is non-blank after RTrim and differs from
		 // the repository's anonymous user GUID. For example, a session carrying Anonymoususerguid
		 // falls through to error 8.
		 if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_User.gxTpr_Guid))||StringUtil.StrCmp(AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Anonymoususerguid)==0) )
		 {
			 // The lookup fills the application by ref through a temporary; only the client id is
			 // supplied, and 0 and "" fill the other key arguments.
			 GXt_SdtApplicationSDT1 = AV8Application;
			 new gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  0,  "",  AV9ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
			 AV8Application = GXt_SdtApplicationSDT1;
			 // A blank application GUID after the lookup is treated as no such application.
			 if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid))) )
			 {
				 // Either remote flag is enough; with both false, error 605 is added with the
				 // application's Clientid formatted into its message.
				 if ( ( AV8Application.gxTpr_Clientallowremoterestauthentication ) || ( AV8Application.gxTpr_Clientallowremoteauthentication ) )
				 {
					 S111 ();
					 if (returnInSub)
					 {
						 cleanup();
						 return;
					 }
				 }
				 else
				 {
					 AV12Error = new SdtErrorSDT(context);
					 AV12Error.gxTpr_Code = 605;
					 AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					 AV13Errors.Add(AV12Error, 0);
				 }
			 }
			 else
			 {
				 AV12Error = new SdtErrorSDT(context);
				 AV12Error.gxTpr_Code = 39;
				 // The message is formatted with whatever Clientid the lookup left in
				 // AV8Application.
				 AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
				 AV13Errors.Add(AV12Error, 0);
			 }
		 }
		 else
		 {
			 AV12Error = new SdtErrorSDT(context);
			 AV12Error.gxTpr_Code = 8;
			 AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
			 AV13Errors.Add(AV12Error, 0);
		 }
		 // The closing trace dumps the error collection as JSON along with the isOk result.
		 if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
		 {
			 context.StatusMessage( "GAMTrace-"+"&Errors:"+AV13Errors.ToJSonString(false)) ;
			 context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV14isOk)) ;
			 context.StatusMessage( "GAMTrace-"+"==++-UserSetDenySharingDataWithOAuthApplication ====== END !!!") ;
		 }
		 cleanup();
	  }

	  protected void S111( )
	  {
		 /* 'SETDENYSHARINGDATA' Routine */
		 returnInSub = false;
		 // The time is taken once and written as the new UserAppScopesDate.
		 AV15Now = DateTimeUtil.Now( context);
		 // False goes ahead of the date, which the cursor declares Nullable, so the date is
		 // written as a value rather than null.
		 n1180UserAppScopesDate = false;
		 n1178UserAppScopes = false;
		 /* Using cursor P00RW2 */
		 pr_default.execute(0, new Object[] {n1180UserAppScopesDate, AV15Now, AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
		 // Cursor 0 is closed right after the update; no rows are read back.
		 pr_default.close(0);
		 // Reports the UserApp table as updated to the provider's smart cache after the write.
		 pr_default.SmartCacheProvider.SetUpdated("UserApp" ) ;
		 // isOk is set whether or not the update matched a row; the affected row count is not
		 // checked.
		 AV14isOk = true;
	  }

	  public override void cleanup( )
	  {
		  CloseCursors();
		  // Connections are closed only when this procedure created its own context.
		  if ( IsMain )
		  {
		  context.CloseConnections();
		  }
		  ExitApp();
	  }

	  public override void initialize( )
	  {
		 AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		 AV11CacheRepository = new SdtCacheRepository(context);
		 AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
		 AV16Session = new SdtSessionSDT(context);
		 AV8Application = new SdtApplicationSDT(context);
		 GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
		 AV12Error = new SdtErrorSDT(context);
		 // DateTime.MinValue holds both date fields empty until S111 sets AV15Now.
		 AV15Now = (DateTime)(DateTime.MinValue);
		 A1180UserAppScopesDate = (DateTime)(DateTime.MinValue);
		 // Cursor 0 is an update, so its result buffer list is empty.
		 pr_default = new DataStoreProvider(context, new usersetdenysharingdatawithoauthapplication__default(),
		  new Object[][] {
				  new Object[] {
				 }
			  }
		  );
	  }

	  private string AV9ApplicationCliId ;
	  private DateTime AV15Now ;
	  private DateTime A1180UserAppScopesDate ;
	  private bool AV14isOk ;
	  private bool returnInSub ;
	  private bool n1180UserAppScopesDate ;
	  private bool n1178UserAppScopes ;
	  private IGxDataStore dsGAM ;
	  private IGxDataStore dsDefault ;
	  private GXBaseCollection<SdtErrorSDT> AV13Errors ;
	  private SdtCacheRepository AV11CacheRepository ;
	  private SdtCacheConnectionCli AV10CacheConnectionCli ;
	  private SdtSessionSDT AV16Session ;
	  private SdtApplicationSDT AV8Application ;
	  private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
	  private SdtErrorSDT AV12Error ;
	  private IDataStoreProvider pr_default ;
	  private bool aP1_isOk ;
	  private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Cursor definitions for the procedure's single UPDATE, built lazily into the static def array
   /// that all instances share.
   /// </summary>
   public class usersetdenysharingdatawithoauthapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
	  public ICursor[] getCursors( )
	  {
		  // The definitions are built on first use, then def[0] is wrapped as an UpdateCursor at
		  // the index S111 executes.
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
		Object[] prmP00RW2;
		 // Order must match the placeholders and the values S111 passes: date, user GUID,
		 // repository id, application id. The statement also sets UserAppScopes to an empty
		 // string.
		 prmP00RW2 = new Object[] {
		new ParDef("UserAppScopesDate",GXType.DateTime,10,5){Nullable=true} ,
		new ParDef("AV16Session__User__Guid",GXType.VarChar,40,0){ChkEmpty=true} ,
		new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
		new ParDef("AV8Application__Id",GXType.Int64,12,0) 
		};
		 def = new CursorDef[] {
			new CursorDef("P00RW2", "UPDATE UserApp SET UserAppScopesDate=:UserAppScopesDate, UserAppScopes=''  WHERE UserGUID = :AV16Session__User__Guid and RepId = :AV11CacheRepository__Id and UserAppAppId = :AV8Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RW2)
		};
				  }
	  }

	  /// <summary>
	  /// Empty because the only cursor is an update and returns no rows.
	  /// </summary>
	  public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	  {
	  }

	  public override string getDataStoreName()
	  {
		 return "GAM";
	  }

   }

}
