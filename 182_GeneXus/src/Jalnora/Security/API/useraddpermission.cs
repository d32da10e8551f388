/*
 * Grants a permission to a user. When the user has a non-blank GUID and is not auto-registered, it
 * copies the permission's application id, GUID, name, token, type, inheritance flag and properties
 * into a user-application-permission record and passes it to userappprmapi with the "Insert"
 * action. isOK becomes true only when that call returns no errors, and those errors are what the
 * caller receives. A blank GUID or an auto-registered user produces a single error with code 7
 * instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class useraddpermission : GXProcedure
   {
	private bool AV16isOK;
	private bool aP2_isOK;
	private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	private GXBaseCollection<SdtErrorSDT> AV13Errors ;
	private SdtErrorSDT AV12Error ;
	private SdtUserSDT AV21User ;
	private SdtUserApplicationPermissionSDT AV22UserAppPrm ;
	private SdtPermissionSDT AV18Permission ;
	public useraddpermission( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public useraddpermission( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

   public void release( )
   {
   }

   /// <summary>
   /// The error collection is created before initialize, and initialize must run before
   /// executePrivate because it creates the record and error objects that executePrivate fills.
   /// </summary>
   public void execute( SdtUserSDT aP0_User ,
                        SdtPermissionSDT aP1_Permission ,
                        out bool aP2_isOK ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV21User = aP0_User;
      this.AV18Permission = aP1_Permission;
      this.AV16isOK = false ;
      this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP2_isOK=this.AV16isOK;
      aP3_Errors=this.AV13Errors;
   }

   /// <summary>
   /// Same flow as execute, but the error collection is returned as the method's value.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                    SdtPermissionSDT aP1_Permission ,
                                                    out bool aP2_isOK )
   {
      this.AV21User = aP0_User;
      this.AV18Permission = aP1_Permission;
      this.AV16isOK = false ;
      this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP2_isOK=this.AV16isOK;
      aP3_Errors=this.AV13Errors;
      return AV13Errors ;
   }

   /// <summary>
   /// Queues a fresh, already initialized instance on the thread pool; its context is configured
   /// from this one by SetSubmitInitialConfig.
   /// </summary>
   public void executeSubmit( SdtUserSDT aP0_User ,
                              SdtPermissionSDT aP1_Permission ,
                              out bool aP2_isOK ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      useraddpermission objuseraddpermission;
      objuseraddpermission = new useraddpermission();
      objuseraddpermission.AV21User = aP0_User;
      objuseraddpermission.AV18Permission = aP1_Permission;
      objuseraddpermission.AV16isOK = false ;
      objuseraddpermission.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      objuseraddpermission.context.SetSubmitInitialConfig(context);
      objuseraddpermission.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuseraddpermission);
      aP2_isOK=this.AV16isOK;
      aP3_Errors=this.AV13Errors;
   }

   /// <summary>
   /// Thread-pool callback: an exception from the queued run is logged to the event log and
   /// rethrown.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((useraddpermission)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      AV16isOK = false;
      // RTrim makes a GUID of only spaces count as blank, so "   " takes the error branch exactly
      // like an empty string.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21User.gxTpr_Guid)) && ! AV21User.gxTpr_Isautoregistereduser )
      {
         AV22UserAppPrm.gxTpr_Userguid = AV21User.gxTpr_Guid;
         AV22UserAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
         AV22UserAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
         AV22UserAppPrm.gxTpr_Permissionname = AV18Permission.gxTpr_Name;
         AV22UserAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
         AV22UserAppPrm.gxTpr_Permissiontype = AV18Permission.gxTpr_Type;
         AV22UserAppPrm.gxTpr_Permissioninherit = AV18Permission.gxTpr_Inherited;
         AV22UserAppPrm.gxTpr_Properties = AV18Permission.gxTpr_Properties;
         // The out argument replaces AV13Errors with the collection returned by userappprmapi, so
         // only that call's errors decide isOK.
         new userappprmapi(context ).execute( "Insert", AV22UserAppPrm, out  AV13Errors) ;
         if ( AV13Errors.Count == 0 )
         {
            AV16isOK = true;
         }
      }
      else
      {
         // The message text for error code 7 is looked up from the code through
         // gxdomaingamerrormessages.
         AV12Error = new SdtErrorSDT(context);
         AV12Error.gxTpr_Code = 7;
         AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
         // isOK stays false on this branch, because it was reset at the top of the method.
         AV13Errors.Add(AV12Error, 0);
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
   /// Runs before executePrivate and creates a new record and error object for each run.
   /// </summary>
   public override void initialize( )
   {
      AV22UserAppPrm = new SdtUserApplicationPermissionSDT(context);
      AV12Error = new SdtErrorSDT(context);
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

}

}
