/*
 * Applies a single database command to session data for one user, identified by the current time,
 * the repository id, the application id, the authentication type name and the user GUID. It
 * returns nothing to the caller. The only visible result is the command itself, followed by
 * marking the Session table as updated in the smart cache. The command is cursor 0 of the helper
 * class gamotprevokecodesindb__default.
 */
using System;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamotprevokecodesindb : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain=true makes cleanup close the connections it
      /// opened.
      /// </summary>
      public gamotprevokecodesindb( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry that shares the caller's context and connections.
      /// </summary>
      public gamotprevokecodesindb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// All four inputs are required: the repository, the application and the user objects are
      /// read for their id and GUID properties without any check.
      /// </summary>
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
         ExecutePrivate();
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
         // The timestamp comes from the context's clock, not the machine clock, and it is the
         // first value bound to the command.
         AV11Now = DateTimeUtil.Now( context);
         n1139SesEndedByOtherLogin = false;
         n1150SesOTP = false;
         /* Using cursor P00OR2 */
         pr_default.execute(0, new Object[] {AV11Now, AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9AuthenticationTypeName, AV12User.gxTpr_Guid});
         pr_default.close(0);
         // Marks the Session table as changed in the smart cache, so session data cached before
         // the command is not reused.
         pr_default.SmartCacheProvider.SetUpdated("Session");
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
         // Both dates start at DateTime.MinValue; AV11Now is overwritten in ExecutePrivate before
         // it is used.
         AV11Now = (DateTime)(DateTime.MinValue);
         A94SesEndDate = (DateTime)(DateTime.MinValue);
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

}
