/*
 * Revokes a user's API key for one application. After resolving the repository and the application
 * by client id, it sets the user's UserApp row to status 0 and stamps who changed it and when.
 * execute stores the inputs, and initialize creates the work objects and a DataStoreProvider over
 * userrevokeapplicationapikey__default. ExecutePrivate validates the input, then calls the S111
 * subroutine, which runs the single UPDATE cursor. Validation failures add error 8 (empty or
 * anonymous user), 39 (application not found) or 605 (API keys disabled) and leave isOk false.
 * When repository tracing is enabled, the inputs and results are written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class userrevokeapplicationapikey : GXProcedure
{
   /// <summary>
   /// Standalone entry with its own context. IsMain true makes cleanup close its connections.
   /// </summary>
   public userrevokeapplicationapikey( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: it reuses the caller's context, and IsMain false leaves the caller's
   /// connections open.
   /// </summary>
   public userrevokeapplicationapikey( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// initialize must run before ExecutePrivate because it creates the provider and the objects
   /// that S111 uses. isOk starts false and is set true only at the end of S111.
   /// </summary>
   public void execute( SdtUserSDT aP0_User ,
                        string aP1_ApplicationCliId ,
                        out bool aP2_isOk ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV12User = aP0_User;
      this.AV14ApplicationCliId = aP1_ApplicationCliId;
      this.AV11isOk = false ;
      this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      initialize();
      ExecutePrivate();
      aP2_isOk=this.AV11isOk;
      aP3_Errors=this.AV10Errors;
   }

   /// <summary>
   /// Returns the error list. aP3_Errors is filled with the same list by execute.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                    string aP1_ApplicationCliId ,
                                                    out bool aP2_isOk )
   {
      execute(aP0_User, aP1_ApplicationCliId, out aP2_isOk, out aP3_Errors);
      return AV10Errors ;
   }

   /// <summary>
   /// Runs through SubmitImpl, then copies out whatever isOk and the error list hold afterwards.
   /// </summary>
   public void executeSubmit( SdtUserSDT aP0_User ,
                              string aP1_ApplicationCliId ,
                              out bool aP2_isOk ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV12User = aP0_User;
      this.AV14ApplicationCliId = aP1_ApplicationCliId;
      this.AV11isOk = false ;
      this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      SubmitImpl();
      aP2_isOk=this.AV11isOk;
      aP3_Errors=this.AV10Errors;
   }

   protected override void ExecutePrivate( )
   {
      // The connection call replaces the error list. If it reports errors, the run stops at once
      // and no trace lines are written.
      new gamgetrepositoryconnection(context).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
      if ( AV10Errors.Count > 0 )
      {
         cleanup();
         if (true) return;
      }
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-==+++UserGenerateApplicationAPIkey ====== START ---");
         context.StatusMessage( "GAMTrace-Parm1:"+AV12User.gxTpr_Guid);
         context.StatusMessage( "GAMTrace-Parm2:"+AV14ApplicationCliId);
      }
      // RTrim makes an all-blank GUID count as empty. The repository's anonymous user GUID is
      // rejected too, and both cases lead to error 8.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
      {
         // The application is fetched through a temporary passed by ref and then copied back into
         // AV19Application. Id 0 and an empty string are passed, so the client id is the only
         // non-empty key supplied.
         GXt_SdtApplicationSDT1 = AV19Application;
         new gamgetcacheapplicationdata(context).execute( AV9CacheRepository, 0, "", AV14ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
         AV19Application = GXt_SdtApplicationSDT1;
         // An empty GUID after the lookup means the application was not found, which gives error
         // 39.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Application.gxTpr_Guid)) )
         {
            if ( AV19Application.gxTpr_Apikeyenable )
            {
               /* Execute user subroutine: 'REVOKEAPIKEY' */
               S111 ();
               // returnInSub lets the subroutine end the procedure early. S111 clears it on entry.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV20Error = new SdtErrorSDT(context);
               AV20Error.gxTpr_Code = 605;
               // The message for error 605 is formatted with the client id as its first
               // placeholder. The remaining eight arguments are empty strings.
               AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV10Errors.Add(AV20Error, 0);
            }
         }
         else
         {
            AV20Error = new SdtErrorSDT(context);
            AV20Error.gxTpr_Code = 39;
            AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
            AV10Errors.Add(AV20Error, 0);
         }
      }
      else
      {
         AV20Error = new SdtErrorSDT(context);
         AV20Error.gxTpr_Code = 8;
         AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
         AV10Errors.Add(AV20Error, 0);
      }
      // The closing trace includes the error list as JSON and the final isOk.
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-&APIkey:"+AV13APIkey);
         context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV11isOk));
         context.StatusMessage( "GAMTrace-==++-UserGenerateApplicationAPIkey ====== END !!!");
      }
      cleanup();
   }

   protected void S111( )
   {
      /* 'REVOKEAPIKEY' Routine */
      returnInSub = false;
      // One timestamp and one logged-in user GUID feed both the update stamp and the API key
      // generation stamp, so the four columns agree.
      AV16Now = DateTimeUtil.Now( context);
      GXt_char2 = AV17UserGUIDLoged;
      new getuserguidloged(context ).execute( out  GXt_char2) ;
      AV17UserGUIDLoged = GXt_char2;
      // Each flag is passed just ahead of its nullable value in the parameter array. False marks
      // that value as non-null.
      n1174UserAppUpdUser = false;
      n1173UserAppUpdDate = false;
      n1176UserAppApiKeyGenerationDate = false;
      n1175UserAppApiKeyGenerationUser = false;
      n1183UserAppApiKeyStatus = false;
      A1174UserAppUpdUser = AV17UserGUIDLoged;
      A1173UserAppUpdDate = AV16Now;
      A1176UserAppApiKeyGenerationDate = AV16Now;
      A1175UserAppApiKeyGenerationUser = AV17UserGUIDLoged;
      /* Using cursor P00RR2 */
      pr_default.execute(0, new Object[] {n1174UserAppUpdUser, A1174UserAppUpdUser, n1173UserAppUpdDate, A1173UserAppUpdDate, n1176UserAppApiKeyGenerationDate, A1176UserAppApiKeyGenerationDate, n1175UserAppApiKeyGenerationUser, A1175UserAppApiKeyGenerationUser, AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV19Application.gxTpr_Id});
      // The UPDATE matched on user GUID, repository id and application id and set
      // UserAppApiKeyStatus to 0. Closing releases cursor 0.
      pr_default.close(0);
      // Reports UserApp to the smart cache as updated.
      pr_default.SmartCacheProvider.SetUpdated("UserApp");
      // Set once the statement has run. No affected-row count is checked, so this holds even if no
      // row matched.
      AV11isOk = true;
   }

   /// <summary>
   /// Reached from the early return, the subroutine path and the normal end. Connections close only
   /// for a standalone run.
   /// </summary>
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
      AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV19Application = new SdtApplicationSDT(context);
      GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
      AV20Error = new SdtErrorSDT(context);
      AV13APIkey = "";
      AV16Now = (DateTime)(DateTime.MinValue);
      AV17UserGUIDLoged = "";
      GXt_char2 = "";
      A1174UserAppUpdUser = "";
      A1173UserAppUpdDate = (DateTime)(DateTime.MinValue);
      A1176UserAppApiKeyGenerationDate = (DateTime)(DateTime.MinValue);
      A1175UserAppApiKeyGenerationUser = "";
      // Cursor 0 is an update and returns no rows, so its buffer list is empty.
      pr_default = new DataStoreProvider(context, new GeneXus.Security.API.userrevokeapplicationapikey__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
   }

   private string AV14ApplicationCliId ;
   private string AV17UserGUIDLoged ;
   private string GXt_char2 ;
   private DateTime AV16Now ;
   private DateTime A1173UserAppUpdDate ;
   private DateTime A1176UserAppApiKeyGenerationDate ;
   private bool AV11isOk ;
   private bool returnInSub ;
   private bool aP2_isOk ;
   private bool n1174UserAppUpdUser ;
   private bool n1173UserAppUpdDate ;
   private bool n1176UserAppApiKeyGenerationDate ;
   private bool n1175UserAppApiKeyGenerationUser ;
   private bool n1183UserAppApiKeyStatus ;
   private string AV13APIkey ;
   private string A1174UserAppUpdUser ;
   private string A1175UserAppApiKeyGenerationUser ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   private SdtUserSDT AV12User ;
   private GXBaseCollection<SdtErrorSDT> AV10Errors ;
   private SdtCacheRepository AV9CacheRepository ;
   private SdtCacheConnectionCli AV8CacheConnectionCli ;
   private SdtApplicationSDT AV19Application ;
   private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
   private SdtErrorSDT AV20Error ;
   private IDataStoreProvider pr_default ;
}

public class userrevokeapplicationapikey__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      };
   }

   /// <summary>
   /// Built on the first getCursors call and shared across instances as a static field.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00RR2;
         // The order must match the UPDATE placeholders: the four SET values first, then the three
         // WHERE keys. The user columns are nullable strings of up to 250 characters, and the date
         // columns are nullable.
         prmP00RR2 = new Object[] {
         new ParDef("UserAppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKeyGenerationDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKeyGenerationUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("AV12User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV19Application__Id",GXType.Number,12,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00RR2", "UPDATE UserApp SET UserAppUpdUser=:UserAppUpdUser, UserAppUpdDate=:UserAppUpdDate, UserAppApiKeyGenerationDate=:UserAppApiKeyGenerationDate, UserAppApiKeyGenerationUser=:UserAppApiKeyGenerationUser, UserAppApiKeyStatus=0  WHERE UserGUID = :AV12User__Guid and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV19Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RR2)
         };
      }
   }

   /// <summary>
   /// Empty because the only cursor is an UPDATE with no result columns.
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

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] buf )
   {
      base.setParameters(cursor, stmt, buf);
   }

}

}
