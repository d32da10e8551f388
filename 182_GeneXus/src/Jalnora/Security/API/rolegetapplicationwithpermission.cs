using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure that returns the applications in which the given role holds a permission, each read from the
   /// application cache (written from its callers: 110's GAMRole.GetApplicationsWithPermission and agamapi).
   /// </summary>
   public class rolegetapplicationwithpermission : GXProcedure
   {
      public rolegetapplicationwithpermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public rolegetapplicationwithpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           out GXBaseCollection<SdtApplicationSDT> aP1_Applications ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12RoleId = aP0_RoleId;
         this.AV11Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "jalnora.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Applications=this.AV11Applications;
         aP2_Errors=this.AV10Errors;
      }

      void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P00RA2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12RoleId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A131AppId = P00RA2_A131AppId[0];
            AV13Application = new SdtApplicationSDT(context);
            new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  A131AppId,  "", ref  AV13Application) ;
            // The cache procedure gives an empty application when none is found: it is left out.
            if ( AV13Application.gxTpr_Id > 0 )
            {
               AV11Applications.Add(AV13Application, 0);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Application = new SdtApplicationSDT(context);
         P00RA2_A131AppId = new long[1] ;
         pr_default = new DataStoreProvider(context, new rolegetapplicationwithpermission__default(),
            new Object[][] {
                new Object[] {
               P00RA2_A131AppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV12RoleId ;
      private long A131AppId ;
      private GXBaseCollection<SdtApplicationSDT> AV11Applications ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtApplicationSDT AV13Application ;
      private IDataStoreProvider pr_default ;
      private long[] P00RA2_A131AppId ;
   }

}
