/*
 * Removes a user's membership in the current repository. ExecutePrivate first fetches the
 * repository and its connection through gamgetrepositoryconnection, and stops if that step reports
 * errors. It then ends the user's sessions and runs cursor 0, which the helper class defines as a
 * DELETE on UserRepository by user GUID and repository id. A blank GUID or the repository's
 * anonymous user GUID is refused with error code 8. The outcome comes back as isOK plus the Errors
 * collection, and status messages are written only when the repository enables tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class userrepositorydisable : GXProcedure
   {
      public userrepositorydisable( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public userrepositorydisable( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13User = aP0_User;
         this.AV12isOK = false ;
         // A fresh errors collection is created for each call. initialize and the connection call
         // replace it again, so the caller receives whichever collection the last step produced.
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV12isOK = false;
         // AV9CacheRepository starts as the empty object from initialize and is filled through the
         // ref parameter. The out Errors argument replaces this procedure's collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // Any error from the connection step ends the run with isOK false and those errors
         // returned. cleanup is called before this return, so both exit paths close cursors and,
         // for a main instance, connections.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++UserRepositoryDisable ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV13User.ToJSonString(false, true));
         }
         // Both checks must pass before anything is removed. A GUID of only spaces is blank after
         // RTrim, and a GUID equal to Anonymoususerguid is rejected; either case ends in error 8.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // The user's sessions are ended before the membership row is deleted.
            new gamendsessionsbyuser(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
            /* Using cursor P00CA2 */
            pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
            pr_default.close(0);
            // Flags UserRepository as updated in the smart cache once the DELETE has run.
            pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
            // isOK becomes true once the DELETE has run, whatever number of rows it matched.
            AV12isOK = true;
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            // The message text is looked up from code 8 through the error-messages domain, so the
            // code and the text stay in step.
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-UserRepositoryDisable ====== END !!!");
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
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         // The empty inner array gives cursor 0 no result buffers, since the DELETE returns no
         // rows.
         pr_default = new DataStoreProvider(context, new userrepositorydisable__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private bool AV12isOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV13User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private bool aP1_isOK ;
      private SdtErrorSDT AV10Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Helper holding the single DELETE cursor used by userrepositorydisable.
   /// </summary>
   public class userrepositorydisable__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// This field is static, so the definition is built once on the first getCursors call and
      /// shared by later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           Object[] prmP00CA2 ;
           // Parameters bind in order: the user GUID as a 40-character Char, then the repository
           // id as a 9-digit Int32.
           prmP00CA2 = new Object[] {
           new ParDef("AV13User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
           new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
           } ;
           Object[] cmdBufferP00CA2;
           cmdBufferP00CA2=new Object[] {"DELETE FROM UserRepository  WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id"} ;
           def= new CursorDef[] {
               new CursorDef("P00CA2", cmdBufferP00CA2[0], GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CA2)
              };
         }
      }

      /// <summary>
      /// This method is left empty because the only cursor is an update cursor with no columns to
      /// read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Points the DELETE at the data store named GAM, the same name the procedure's
         // constructors look up.
         return "GAM";
      }

   }

}
