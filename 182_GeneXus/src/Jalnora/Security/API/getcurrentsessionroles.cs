using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure that returns the roles of the current session, each read from the repository by
   /// the Id the session holds (written from its callers: 110's GAMSession.GetRoles and agamapi).
   /// </summary>
   public class getcurrentsessionroles : GXProcedure
   {
      public getcurrentsessionroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getcurrentsessionroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtRoleSDT> aP0_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "jalnora.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_Roles=this.AV11Roles;
         aP1_Errors=this.AV10Errors;
      }

      void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV16SessionPar.gxTpr_Mode = "GET";
         AV16SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV16SessionPar, out  AV15Session, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            AV19GXV1 = 1;
            while ( AV19GXV1 <= AV15Session.gxTpr_Roles.Count )
            {
               AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV19GXV1));
               AV17RoleFilter = new SdtRoleFilterSDT(context);
               AV17RoleFilter.gxTpr_Id = AV13RoleItem.gxTpr_Id;
               AV17RoleFilter.gxTpr_Start = 1;
               AV17RoleFilter.gxTpr_Limit = 1;
               new gamgetallroles(context ).execute(  AV9CacheRepository,  false,  0,  "",  AV17RoleFilter, out  AV18Found, out  AV12Errors2) ;
               new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV10Errors,  AV12Errors2) ;
               if ( AV18Found.Count > 0 )
               {
                  AV11Roles.Add((SdtRoleSDT)AV18Found.Item(1), 0);
               }
               AV19GXV1 = (int)(AV19GXV1+1);
            }
         }
         if ( AV10Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
         }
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
         AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV16SessionPar = new SdtAPISessionParSDT(context);
         AV15Session = new SdtSessionSDT(context);
         AV13RoleItem = new SdtSessionRoleSDT(context);
         AV17RoleFilter = new SdtRoleFilterSDT(context);
         AV18Found = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "jalnora.security");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV19GXV1 ;
      private GXBaseCollection<SdtRoleSDT> AV11Roles ;
      private GXBaseCollection<SdtRoleSDT> AV18Found ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionRoleSDT AV13RoleItem ;
      private SdtRoleFilterSDT AV17RoleFilter ;
      private SdtSessionSDT AV15Session ;
      private SdtAPISessionParSDT AV16SessionPar ;
   }

}
