/*
 * Copies an existing application, either inside the current repository or into another repository,
 * and returns the new copy. It first gets the current repository and client connection, then reads
 * the source application's GUID and name with cursor 0. A target id of zero means the current
 * repository. When the target is another repository, cursor 1 must show that repository's master
 * repository property pointing back to the current one. When the copy stays in the same
 * repository, it gets a freshly generated GUID and a "Copy" suffix on its name. The copy itself is
 * done by applicationsaveasinternal, and the new application is then reloaded through
 * applicationapi "Display", with results handed back as out parameters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class applicationsaveas : GeneXus.Procedure.GXProcedure {
   /// <summary>
   /// Found flag for cursor P00TQ2: set to 0 before the query and to 1 once a row is read, so 0
   /// afterwards means the source application does not exist in the current repository.
   /// </summary>
   private short AV41GXLvl14 ;
   private int A1RepId ;
   private int AV38ToRepId ;
   private long AV12AppId ;
   private long AV39ToRepositoryId ;
   private long A131AppId ;
   /// <summary>
   /// Target repository's master repository id, parsed from the text value that cursor P00TQ3
   /// reads.
   /// </summary>
   private long AV9RepPropVal ;
   private long AV34NewAppId ;
   private string A311AppGUID ;
   private string A310AppName ;
   private string AV36ToAppGUID ;
   private string AV37ToAppName ;
   private string A700RepPropToken ;
   private string A226RepPropId ;
   private string GXt_char1 ;
   private bool AV30isOK ;
   private bool n310AppName ;
   private bool n227RepPropVal ;
   private string A227RepPropVal ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers that the data store provider fills with the current row of a cursor;
   /// initialize registers them in the same order that getResults in applicationsaveas__default
   /// writes them.
   /// </summary>
   private long[] P00TQ2_A131AppId ;
   private int[] P00TQ2_A1RepId ;
   private string[] P00TQ2_A311AppGUID ;
   private string[] P00TQ2_A310AppName ;
   private bool[] P00TQ2_n310AppName ;
   private string[] P00TQ3_A700RepPropToken ;
   private string[] P00TQ3_A226RepPropId ;
   private int[] P00TQ3_A1RepId ;
   private string[] P00TQ3_A227RepPropVal ;
   private bool[] P00TQ3_n227RepPropVal ;
   private GeneXus.Data.IGxDataStore dsGAM ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private SdtApplicationSDT AV13Application ;
   private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV24Errors ;
   private SdtCacheRepository AV22CacheRepository ;
   private SdtCacheConnectionCli AV21CacheConnectionCli ;
   private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
   private SdtErrorSDT AV23Error ;
   private GeneXus.Utils.SdtMessages_Message AV32Message ;
   private SdtApplicationSDT aP2_Application ;
   private bool aP3_isOK ;
   private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors ;

   public applicationsaveas( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   public applicationsaveas( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
   }

   /// <summary>
   /// Stores the inputs, runs initialize and ExecutePrivate, then copies the result fields into the
   /// out parameters. initialize builds new Application and Errors objects, so the ones created
   /// just above are replaced before the work starts.
   /// </summary>
   public void execute( long aP0_AppId ,
                        long aP1_ToRepositoryId ,
                        out SdtApplicationSDT aP2_Application ,
                        out bool aP3_isOK ,
                        out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
   {
      this.AV12AppId = aP0_AppId;
      this.AV39ToRepositoryId = aP1_ToRepositoryId;
      this.AV13Application = new SdtApplicationSDT(context) ;
      this.AV30isOK = false ;
      this.AV24Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      ExecutePrivate();
      aP2_Application=this.AV13Application;
      aP3_isOK=this.AV30isOK;
      aP4_Errors=this.AV24Errors;
   }

   /// <summary>
   /// Same as execute, but it returns the error collection and leaves it out of the out parameters.
   /// </summary>
   public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_AppId ,
                                                                  long aP1_ToRepositoryId ,
                                                                  out SdtApplicationSDT aP2_Application ,
                                                                  out bool aP3_isOK )
   {
      execute(aP0_AppId, aP1_ToRepositoryId, out aP2_Application, out aP3_isOK, out aP4_Errors);
      return AV24Errors ;
   }

   /// <summary>
   /// Runs the procedure through SubmitImpl rather than calling initialize and ExecutePrivate
   /// directly; the out parameters get whatever the fields hold when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( long aP0_AppId ,
                              long aP1_ToRepositoryId ,
                              out SdtApplicationSDT aP2_Application ,
                              out bool aP3_isOK ,
                              out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
   {
      this.AV12AppId = aP0_AppId;
      this.AV39ToRepositoryId = aP1_ToRepositoryId;
      this.AV13Application = new SdtApplicationSDT(context) ;
      this.AV30isOK = false ;
      this.AV24Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      aP2_Application=this.AV13Application;
      aP3_isOK=this.AV30isOK;
      aP4_Errors=this.AV24Errors;
   }

   protected override void ExecutePrivate( )
   {
      AV30isOK = false;
      // Any error from the connection lookup ends the procedure at once, with isOK still false and
      // those errors returned.
      new gamgetrepositoryconnection(context ).execute( ref  AV22CacheRepository, out  AV21CacheConnectionCli, out  AV24Errors) ;
      if ( AV24Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      // While tracing is enabled, the start marker and both parameters are written as status
      // messages.
      if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
      {
         AV22CacheRepository.gxTpr_Enabletracing = AV8GAMGeneralSettingSDT.gxTpr_Enabletracing
         ;
         context.StatusMessage( "GAMTrace-==+++ApplicationSaveAs ====== START ---");
         context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12AppId), 12, 0)));
         context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39ToRepositoryId), 12, 0)));
      }
      AV41GXLvl14 = 0;
      /* Using cursor P00TQ2 */
      pr_default.execute(0, new Object[] {AV22CacheRepository.gxTpr_Id, AV12AppId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A131AppId = P00TQ2_A131AppId[0] ;
         A1RepId = P00TQ2_A1RepId[0] ;
         A311AppGUID = P00TQ2_A311AppGUID[0] ;
         A310AppName = P00TQ2_A310AppName[0] ;
         n310AppName = P00TQ2_n310AppName[0] ;
         AV41GXLvl14 = 1;
         AV36ToAppGUID = A311AppGUID;
         AV37ToAppName = A310AppName;
         if (true) break;
      }
      pr_default.close(0);
      // A missing source adds error code 39, but processing goes on. The non-empty error list
      // later stops the copy from being called.
      if ( AV41GXLvl14 == 0 )
      {
         AV23Error = new SdtErrorSDT(context);
         AV23Error.gxTpr_Code = 39;
         AV23Error.gxTpr_Message = StringUtil.Trim( AV32Message.gxTpr_Id) + " - " + StringUtil.Trim( AV32Message.gxTpr_Description);
         AV24Errors.Add(AV23Error, 0);
      }
      // A zero target means the copy stays in the current repository; for example, a target of 0
      // with current repository 5 gives AV38ToRepId 5 and takes the same-repository branch below.
      if ( ((0==AV39ToRepositoryId)) || (AV39ToRepositoryId==0) )
      {
         AV38ToRepId = AV22CacheRepository.gxTpr_Id;
      }
      else
      {
         // Narrows the long id to int to match the Int32 RepId parameter of cursor 1.
         AV38ToRepId = (int)(AV39ToRepositoryId);
      }
      // For a different target, cursor 1 reads at most one AuthenticationMasterRepositoryId
      // property of that repository. The target is accepted only when the property equals the
      // current repository id. For example, target 7 with property "5" passes from repository 5
      // but gives error 337 from repository 6.
      if ( AV38ToRepId != AV22CacheRepository.gxTpr_Id )
      {
         /* Using cursor P00TQ3 */
         pr_default.execute(1, new Object[] {AV38ToRepId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A700RepPropToken = P00TQ3_A700RepPropToken[0] ;
            A226RepPropId = P00TQ3_A226RepPropId[0] ;
            A1RepId = P00TQ3_A1RepId[0] ;
            A227RepPropVal = P00TQ3_A227RepPropVal[0] ;
            n227RepPropVal = P00TQ3_n227RepPropVal[0] ;
            // The property is stored as text; it is parsed with "." as the decimal separator and
            // then truncated to long.
            AV9RepPropVal = (long)(NumberUtil.Val( A227RepPropVal, "."));
            if (true) break;
         }
         pr_default.close(1);
         if ( AV9RepPropVal != AV22CacheRepository.gxTpr_Id )
         {
            AV23Error = new SdtErrorSDT(context);
            AV23Error.gxTpr_Code = 337;
            AV23Error.gxTpr_Message = StringUtil.Trim( AV32Message.gxTpr_Id) + " - " + StringUtil.Trim( AV32Message.gxTpr_Description);
            AV24Errors.Add(AV23Error, 0);
         }
      }
      else
      {
         // In the same repository the copy cannot keep the source GUID, so a new one is generated,
         // and the localized " - Copy %1" text is appended to the trimmed source name.
         GXt_char1 = AV36ToAppGUID;
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV36ToAppGUID = GXt_char1;
         AV37ToAppName = StringUtil.Trim( AV37ToAppName) + context.GetMessage( " - Copy %1", "");
      }
      // The internal copy runs only when no error has been collected so far; it returns the new
      // AppId, a success flag and its own error list.
      if ( AV24Errors.Count == 0 )
      {
         new applicationsaveasinternal(context ).execute(  AV22CacheRepository,  AV22CacheRepository.gxTpr_Id,  AV12AppId,  AV38ToRepId,  AV37ToAppName,  AV36ToAppGUID, out  AV34NewAppId, out  AV30isOK, out  AV24Errors) ;
         if ( AV30isOK )
         {
            // isOK is reset so that it becomes true only if reloading the new application through
            // "Display" also produces no errors; that call replaces the error list.
            AV30isOK = false;
            AV13Application = new SdtApplicationSDT(context);
            AV13Application.gxTpr_Id = AV34NewAppId;
            new applicationapi(context ).execute(  "Display",  AV13Application, out  AV24Errors) ;
            if ( AV24Errors.Count == 0 )
            {
               AV30isOK = true;
            }
         }
      }
      // While tracing is enabled, the returned application, the flag and the errors are written as
      // status messages.
      if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&Application:" + AV13Application.ToJSonString(false, true));
         context.StatusMessage( "GAMTrace-&isOK:" + StringUtil.BoolToStr( AV30isOK));
         context.StatusMessage( "GAMTrace-&Errors:" + AV24Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-==++-ApplicationSaveAs ====== END !!!");
      }
      cleanup();
   }

   /// <summary>
   /// Used on both the early return and the normal end; it closes the cursors and closes
   /// connections only when this instance created its own context (IsMain).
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

   /// <summary>
   /// The cursor buffers must exist before the DataStoreProvider is built, because the provider
   /// receives references to them; their order in each inner array matches the buf indexes used by
   /// getResults.
   /// </summary>
   public override void initialize( )
   {
      AV13Application = new SdtApplicationSDT(context);
      AV24Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV22CacheRepository = new SdtCacheRepository(context);
      AV21CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
      P00TQ2_A131AppId = new long[1] ;
      P00TQ2_A1RepId = new int[1] ;
      P00TQ2_A311AppGUID = new string[] {""} ;
      P00TQ2_A310AppName = new string[] {""} ;
      P00TQ2_n310AppName = new bool[] {false} ;
      A311AppGUID = "";
      A310AppName = "";
      AV36ToAppGUID = "";
      AV37ToAppName = "";
      AV23Error = new SdtErrorSDT(context);
      AV32Message = new GeneXus.Utils.SdtMessages_Message(context);
      P00TQ3_A700RepPropToken = new string[] {""} ;
      P00TQ3_A226RepPropId = new string[] {""} ;
      P00TQ3_A1RepId = new int[1] ;
      P00TQ3_A227RepPropVal = new string[] {""} ;
      P00TQ3_n227RepPropVal = new bool[] {false} ;
      A700RepPropToken = "";
      A226RepPropId = "";
      A227RepPropVal = "";
      GXt_char1 = "";
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new applicationsaveas__default(),
         new Object[][] {
             new Object[] {
            P00TQ2_A131AppId, P00TQ2_A1RepId, P00TQ2_A311AppGUID, P00TQ2_A310AppName, P00TQ2_n310AppName
            }
            , new Object[] {
            P00TQ3_A700RepPropToken, P00TQ3_A226RepPropId, P00TQ3_A1RepId, P00TQ3_A227RepPropVal, P00TQ3_n227RepPropVal
            }
         }
      );
   }

}

}
