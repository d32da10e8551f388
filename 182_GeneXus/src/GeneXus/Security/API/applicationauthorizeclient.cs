/*
 * Authorizes an application client against the GAM repository. It resolves the current repository
 * and cache connection, then loads the application's cached data by id, GUID and client id, and
 * reports success when a GUID comes back. If that application carries a client-revoked date other
 * than DateTime.MinValue, it updates the Application row with the current time and logged user,
 * sets AppCliRevoked to 0001-01-01, flags the table in the smart cache and drops the application's
 * cache entry. A missing GUID adds error code 39 instead. The nested helper defines the single
 * UPDATE cursor that pr_default runs.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class applicationauthorizeclient : GXProcedure
   {
      public applicationauthorizeclient( )
      {
         // The standalone constructor builds its own context and loads the data stores. IsMain is
         // true, so cleanup closes this context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public applicationauthorizeclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtApplicationSDT aP0_Application ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9Application = aP0_Application;
         this.AV14isOK = false ;
         // This collection is replaced again by initialize and then by the out value of
         // gamgetrepositoryconnection. The caller receives that last collection plus any error
         // added afterwards.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV14isOK;
         aP2_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       out bool aP1_isOK )
      {
         // The aP2_Errors field only serves as the out target. The returned AV13Errors is the same
         // collection execute handed back.
         execute(aP0_Application, out aP1_isOK, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9Application = aP0_Application;
         this.AV14isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Unlike execute, initialize is not called here before the run. The out values are copied
         // as soon as SubmitImpl returns.
         SubmitImpl();
         aP1_isOK=this.AV14isOK;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Output Files */
         /* Start of Source */
         AV14isOK = false;
         // Overwrites AV13Errors with the connection lookup's errors. A non-empty result stops the
         // procedure at the check below.
         new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++ApplicationAuthorizeClient ====== START ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV9Application.ToJSonString(false, true));
         }
         if ( AV13Errors.Count > 0 )
         {
            // On connection errors isOK stays false and no application data is read. The END trace
            // is not written on this path.
            cleanup();
         }
         else
         {
            // The loaded data replaces AV9Application through ref. An empty GUID afterwards is the
            // only sign that no application matched.
            new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  AV9Application.gxTpr_Id,  AV9Application.gxTpr_Guid,  AV9Application.gxTpr_Clientid, ref  AV9Application) ;
            // RTrim makes a GUID of only blanks count as empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
            {
               AV14isOK = true;
               // DateTime.MinValue is the not-revoked value. Any other date triggers the update
               // that writes 0001-01-01 into AppCliRevoked.
               if ( AV9Application.gxTpr_Clientrevoked != DateTime.MinValue )
               {
                  GXt_char1 = AV17UserGUIDLoged;
                  new GeneXus.Security.API.getuserguidloged(context ).execute( out  GXt_char1) ;
                  AV17UserGUIDLoged = GXt_char1;
                  AV16Now = DateTimeUtil.Now( context);
                  /*
                     UPDATE RECORD ON TABLE Application

                  */
                  n402AppUpdDate = false;
                  // The null flags are set false so the date and user are written as values, not
                  // NULL. In the argument array each flag directly precedes its value.
                  n403AppUpdUser = false;
                  n873AppCliRevoked = false;
                  /* Using cursor P00BO2 */
                  pr_default.execute(0, new Object[] {n402AppUpdDate, AV16Now, n403AppUpdUser, AV17UserGUIDLoged, AV11CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                  // The update returns no rows, so the cursor is closed at once.
                  pr_default.close(0);
                  // Marks the Application table as updated in the smart cache provider after the
                  // write.
                  pr_default.SmartCacheProvider.SetUpdated("Application");
                  // Example: Id 42 gives Str(42, 12, 0) as a right-aligned 12-character field,
                  // Trim turns it into "42", and the key becomes "AppId:42-".
                  AV21GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0)) + "-";
                  // Removes this application's entry from the "com.genexus.gam.applications" cache
                  // so the cleared revocation is not read back from it.
                  new GeneXus.Security.API.gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV22GAMChacheAdditionalName,  AV21GAMCacheKey) ;
               }
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               // Message text is looked up from the GAM error-message domain by this code.
               AV12Error.gxTpr_Code = 39;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
            // The END trace records the final isOK and the errors as JSON. It only appears when
            // the connection step succeeded.
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV14isOK));
               context.StatusMessage( "GAMTrace-"+"&Errors:"+AV13Errors.ToJSonString(false));
               context.StatusMessage( "GAMTrace-"+"==++-ApplicationAuthorizeClient ====== END !!!");
            }
            cleanup();
         }
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only for a standalone instance, then exits.
         CloseCursors();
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
         AV17UserGUIDLoged = "";
         GXt_char1 = "";
         AV16Now = (DateTime)(DateTime.MinValue);
         A402AppUpdDate = (DateTime)(DateTime.MinValue);
         A403AppUpdUser = "";
         AV21GAMCacheKey = "";
         AV22GAMChacheAdditionalName = "";
         AV12Error = new SdtErrorSDT(context);
         // Registers the helper's cursors with one empty result-buffer set, since the only cursor
         // is an update.
         pr_default = new DataStoreProvider(context, new applicationauthorizeclient__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private string AV17UserGUIDLoged ;
      private string GXt_char1 ;
      private string AV21GAMCacheKey ;
      private DateTime AV16Now ;
      private DateTime A402AppUpdDate ;
      private bool AV14isOK ;
      private bool n402AppUpdDate ;
      private bool n403AppUpdUser ;
      private bool n873AppCliRevoked ;
      private string A403AppUpdUser ;
      private string AV22GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtApplicationSDT AV9Application ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private SdtErrorSDT AV12Error ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Cursor definitions live in a static array built on the first getCursors call and reused by
   /// every later instance.
   /// </summary>
   public class applicationauthorizeclient__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 here is the cursor that pr_default.execute(0, ...) runs.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BO2;
            // The two nullable parameters each take a null flag followed by a value in the execute
            // array. That is why six items are passed for four parameters, in this order.
            prmP00BO2 = new Object[] {
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("AppUpdUser",GXType.VarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV9Application__Id",GXType.Decimal,12,0)
            } ;
            // The WHERE on both RepId and AppId limits the update to this application's row in the
            // current repository.
            def= new CursorDef[] {
                new CursorDef("P00BO2", "UPDATE Application SET AppUpdDate=:AppUpdDate, AppUpdUser=:AppUpdUser, AppCliRevoked=TO_DATE('0001-01-01', 'YYYY-MM-DD')  WHERE RepId = :AV11CacheRepository__Id and AppId = :AV9Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BO2) 
             };
         }
      }

      /// <summary>
      /// Left empty because the update cursor yields no result columns.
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
