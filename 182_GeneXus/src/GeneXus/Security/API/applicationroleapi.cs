/*
 * Inserts, deletes or reads one application-role link in the current GAM repository, choosing the
 * action from the APIMode text and returning any problems as an error collection. ExecutePrivate
 * first fetches the cached repository connection, whose error list becomes the list handed back.
 * It then fills the AppRole business component with the repository id, application id and role id
 * and runs approlebc in the requested mode. Delete loads the record with Display before deleting
 * it, and Display copies the creation and update audit fields back into the caller's
 * ApplicationRole object. Whenever the final status is false, the component's messages are merged
 * into the errors.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus;
using GeneXus.XMLSerialize;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationroleapi : GXProcedure
   {
      string AV8APIMode ;
      string GXt_char1 ;
      bool AV13StatusBC ;
      SdtApplicationRoleSDT AV14ApplicationRole ;
      GXBaseCollection<SdtErrorSDT> AV16Errors ;
      SdtCacheRepository AV10CacheRepository ;
      SdtCacheConnectionCli AV9CacheConnectionCli ;
      SdtAppRole AV15ApplicationRoleBC ;
      GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
      SdtErrorSDT AV11Error ;
      GXBaseCollection<SdtErrorSDT> aP2_Errors ;

      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public applicationroleapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shared use: runs inside the caller's context with IsMain false.
      /// </summary>
      public applicationroleapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_APIMode ,
                           SdtApplicationRoleSDT aP1_ApplicationRole ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14ApplicationRole = aP1_ApplicationRole;
         // initialize replaces this collection, and the connection lookup assigns it again through
         // its out parameter. The list returned is therefore the lookup's list plus any errors
         // appended afterwards.
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtApplicationRoleSDT aP1_ApplicationRole )
      {
         execute(aP0_APIMode, aP1_ApplicationRole, out aP2_Errors);
         return AV16Errors ;
      }

      public void executeSubmit( string aP0_APIMode ,
                                 SdtApplicationRoleSDT aP1_ApplicationRole ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14ApplicationRole = aP1_ApplicationRole;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
         // Errors from the connection lookup end the call before any role work, and those errors
         // are what the caller receives.
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Starts false, so an unrecognised mode or a failed component call reaches the message
         // merge below.
         AV13StatusBC = false;
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            AV15ApplicationRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15ApplicationRoleBC.gxTpr_Approleappid = AV14ApplicationRole.gxTpr_Applicationid;
            AV15ApplicationRoleBC.gxTpr_Approleroleid = AV14ApplicationRole.gxTpr_Roleid;
            // The mode is passed by ref to approlebc, so it is reassigned before every call
            // instead of relying on the value left by the previous one.
            GXt_char1 = "Insert";
            new GeneXus.Security.API.approlebc(context ).execute(  ref AV15ApplicationRoleBC,  ref GXt_char1,  ref AV12Messages, out  AV13StatusBC) ;
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            AV15ApplicationRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15ApplicationRoleBC.gxTpr_Approleappid = AV14ApplicationRole.gxTpr_Applicationid;
            AV15ApplicationRoleBC.gxTpr_Approleroleid = AV14ApplicationRole.gxTpr_Roleid;
            GXt_char1 = "Display";
            new GeneXus.Security.API.approlebc(context ).execute(  ref AV15ApplicationRoleBC,  ref GXt_char1,  ref AV12Messages, out  AV13StatusBC) ;
            // Delete runs only if Display found and loaded the record; otherwise the false Display
            // status leads to its messages being merged.
            if ( AV13StatusBC )
            {
               GXt_char1 = "Delete";
               new GeneXus.Security.API.approlebc(context ).execute(  ref AV15ApplicationRoleBC,  ref GXt_char1,  ref AV12Messages, out  AV13StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            AV15ApplicationRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15ApplicationRoleBC.gxTpr_Approleappid = AV14ApplicationRole.gxTpr_Applicationid;
            AV15ApplicationRoleBC.gxTpr_Approleroleid = AV14ApplicationRole.gxTpr_Roleid;
            GXt_char1 = "Display";
            new GeneXus.Security.API.approlebc(context ).execute(  ref AV15ApplicationRoleBC,  ref GXt_char1,  ref AV12Messages, out  AV13StatusBC) ;
            // The audit fields are written into the caller's ApplicationRole object, so on success
            // the caller sees them through the argument it passed.
            if ( AV13StatusBC )
            {
               AV14ApplicationRole.gxTpr_Datecreated = AV15ApplicationRoleBC.gxTpr_Approlecredate;
               AV14ApplicationRole.gxTpr_Usercreated = AV15ApplicationRoleBC.gxTpr_Approlecreuser;
               AV14ApplicationRole.gxTpr_Dateupdated = AV15ApplicationRoleBC.gxTpr_Approleupddate;
               AV14ApplicationRole.gxTpr_Userupdated = AV15ApplicationRoleBC.gxTpr_Approleupduser;
            }
         }
         else
         {
            // Any other mode, for example "Update", adds error 48 with its description from the
            // GAM error-message domain.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV16Errors.Add(AV11Error, 0);
         }
         // Also reached after error 48, where the message list is still the empty one created by
         // initialize.
         if ( ! AV13StatusBC )
         {
            new GeneXus.Security.API.gamconcaterrorsmessagesbc(context ).execute(  ref AV16Errors,  AV12Messages) ;
         }
         cleanup();
      }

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
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15ApplicationRoleBC = new SdtAppRole(context);
         AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_char1 = "";
         AV11Error = new SdtErrorSDT(context);
      }

   }

}
