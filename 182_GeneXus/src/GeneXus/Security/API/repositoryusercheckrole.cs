/*
 * Reports whether the current session holds a named role. It gets the repository connection, reads
 * the session through gamsessionapiread, and scans that session's role list for a trimmed,
 * case-insensitive name match. Errors from the session read are handed to gamsaverepositoryerror
 * before the procedure ends. Errors from the connection step end the run early instead, without
 * being saved.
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
   public class repositoryusercheckrole : GXProcedure
   {
      public repositoryusercheckrole( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public repositoryusercheckrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// isOK is false on every path except a role match in a session that was read without errors.
      /// </summary>
      public void execute( string aP0_RoleName ,
                           out bool aP1_isOK )
      {
         this.AV8RoleName = aP0_RoleName;
         this.AV9isOK = false ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV9isOK;
      }

      public bool executeUdp( string aP0_RoleName )
      {
         execute(aP0_RoleName, out aP1_isOK);
         return AV9isOK ;
      }

      public void executeSubmit( string aP0_RoleName ,
                                 out bool aP1_isOK )
      {
         this.AV8RoleName = aP0_RoleName;
         this.AV9isOK = false ;
         SubmitImpl();
         aP1_isOK=this.AV9isOK;
      }

      protected override void ExecutePrivate( )
      {
         // On connection errors the procedure returns at once, so those errors skip the
         // gamsaverepositoryerror call further down.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository,  out  AV15CacheConnectionCli,  out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV9isOK = false ;
         // The session read is requested with mode "GET" and type 1, set on the parameter object
         // before the call.
         AV14SessionPar.gxTpr_Mode = "GET";
         AV14SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV13CacheRepository,  AV14SessionPar,  out  AV10Session,  out  AV11Errors) ;
         // The role list is scanned only when the session read reported no errors.
         if ( AV11Errors.Count == 0 )
         {
            AV16GXV1 = 1 ;
            while ( AV16GXV1 <= AV10Session.gxTpr_Roles.Count )
            {
               AV12RoleItem = ((SdtSessionRoleSDT)AV10Session.gxTpr_Roles.Item(AV16GXV1));
               // Both sides are trimmed and lowercased, so for example a role stored as "Admin "
               // matches a request for "admin". The loop stops at the first match.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV12RoleItem.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV8RoleName))) == 0 )
               {
                  AV9isOK = true ;
                  if (true) break;
               }
               AV16GXV1 = (int)(AV16GXV1+1) ;
            }
         }
         // Reached only for errors from the session read, since connection errors have already
         // returned.
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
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
         AV13CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV10Session = new SdtSessionSDT(context);
         AV12RoleItem = new SdtSessionRoleSDT(context);
      }

      private int AV16GXV1 ;
      private string AV8RoleName ;
      private bool AV9isOK ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtAPISessionParSDT AV14SessionPar ;
      private SdtSessionSDT AV10Session ;
      private SdtSessionRoleSDT AV12RoleItem ;
      private bool aP1_isOK ;
   }

}
