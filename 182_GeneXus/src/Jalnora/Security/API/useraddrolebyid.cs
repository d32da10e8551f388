/*
 * Adds a role, given by id, to a user unless that user is auto-registered. Each entry point sets
 * the user and role id, resets isOK to false and creates an empty error list before running
 * executePrivate. For an auto-registered user, executePrivate adds error 185 and stops. Otherwise
 * it builds a user-role record from the user GUID and the role id, passes it to userroleapi with
 * the "Insert" action, and sets isOK when that returns no errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API {
   public class useraddrolebyid : GXProcedure
   {
      /// <summary>
      /// Standalone form that creates its own context; IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public useraddrolebyid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested form over the caller's context; cleanup leaves those connections open.
      /// </summary>
      public useraddrolebyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           long aP1_RoleId ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV17User = aP0_User;
         this.AV13RoleId = aP1_RoleId;
         this.AV15isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV15isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the error list and gives isOK as the only out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       long aP1_RoleId ,
                                                       out bool aP2_isOK )
      {
         this.AV17User = aP0_User;
         this.AV13RoleId = aP1_RoleId;
         this.AV15isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV15isOK;
         aP3_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 long aP1_RoleId ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         useraddrolebyid objuseraddrolebyid;
         objuseraddrolebyid = new useraddrolebyid();
         objuseraddrolebyid.AV17User = aP0_User;
         objuseraddrolebyid.AV13RoleId = aP1_RoleId;
         objuseraddrolebyid.AV15isOK = false ;
         objuseraddrolebyid.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuseraddrolebyid.context.SetSubmitInitialConfig(context);
         objuseraddrolebyid.initialize();
         // The copy runs on the thread pool with the culture carried over; the call returns
         // without waiting.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objuseraddrolebyid);
         aP2_isOK=this.AV15isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Writes an exception from the queued run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((useraddrolebyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV15isOK = false ;
         // Auto-registered users are refused before any insert is tried; isOK stays false and the
         // list holds only error 185.
         if ( AV17User.gxTpr_Isautoregistereduser )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 185;
            // The message is the gxdomaingamerrormessages description for code 185, with no
            // placeholders filled.
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         else
         {
            // A new record is built each time, so no values from an earlier run are sent with the
            // GUID and role id.
            AV9UserRole = new SdtUserMemberRoleSDT(context);
            AV9UserRole.gxTpr_Userguid = AV17User.gxTpr_Guid;
            AV9UserRole.gxTpr_Roleid = AV13RoleId;
            // AV12Errors is replaced by the list that userroleapi returns, and that list alone
            // decides isOK.
            new userroleapi(context ).execute( "Insert", AV9UserRole, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV15isOK = true ;
            }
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

      /// <summary>
      /// Gives both records a fresh value before each run.
      /// </summary>
      public override void initialize( )
      {
         AV11Error = new SdtErrorSDT(context);
         AV9UserRole = new SdtUserMemberRoleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV13RoleId ;
      private bool AV15isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
      private SdtUserSDT AV17User ;
      private SdtUserMemberRoleSDT AV9UserRole ;
   }

}
