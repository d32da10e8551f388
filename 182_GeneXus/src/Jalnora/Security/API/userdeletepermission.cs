/*
 * Revokes a permission from a user. It fills a user-application-permission record with the user's
 * GUID and the permission's application id, GUID and token, then calls userappprmapi with the
 * "Delete" action. isOK becomes true only when that call returns an empty error collection, and
 * that collection is what the caller gets back. The user's GUID and auto-registration flag are not
 * checked here, so every call reaches userappprmapi.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class userdeletepermission : GXProcedure
   {
	private bool AV17isOK;
	private bool aP2_isOK;
	private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	private GXBaseCollection<SdtErrorSDT> AV14Errors ;
	private SdtPermissionSDT AV18Permission ;
	private SdtUserSDT AV22User ;
	private SdtUserApplicationPermissionSDT AV23UserAppPrm ;
	public userdeletepermission( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public userdeletepermission( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

   public void release( )
   {
   }

   /// <summary>
   /// initialize must run before executePrivate, since it creates the record that executePrivate
   /// fills.
   /// </summary>
   public void execute( SdtUserSDT aP0_User ,
                        SdtPermissionSDT aP1_Permission ,
                        out bool aP2_isOK ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV22User = aP0_User;
      this.AV18Permission = aP1_Permission;
      this.AV17isOK = false ;
      this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP2_isOK=this.AV17isOK;
      aP3_Errors=this.AV14Errors;
   }

   /// <summary>
   /// Same flow as execute, but the error collection is returned as the method's value.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                    SdtPermissionSDT aP1_Permission ,
                                                    out bool aP2_isOK )
   {
      this.AV22User = aP0_User;
      this.AV18Permission = aP1_Permission;
      this.AV17isOK = false ;
      this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP2_isOK=this.AV17isOK;
      aP3_Errors=this.AV14Errors;
      return AV14Errors ;
   }

   /// <summary>
   /// Queues a fresh, already initialized instance on the thread pool, with a context configured
   /// from this one.
   /// </summary>
   public void executeSubmit( SdtUserSDT aP0_User ,
                              SdtPermissionSDT aP1_Permission ,
                              out bool aP2_isOK ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      userdeletepermission objuserdeletepermission;
      objuserdeletepermission = new userdeletepermission();
      objuserdeletepermission.AV22User = aP0_User;
      objuserdeletepermission.AV18Permission = aP1_Permission;
      objuserdeletepermission.AV17isOK = false ;
      objuserdeletepermission.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      objuserdeletepermission.context.SetSubmitInitialConfig(context);
      objuserdeletepermission.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserdeletepermission);
      aP2_isOK=this.AV17isOK;
      aP3_Errors=this.AV14Errors;
   }

   /// <summary>
   /// Thread-pool callback: an exception from the queued run is logged to the event log and
   /// rethrown.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((userdeletepermission)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      // Reset first, so any error from the Delete call leaves isOK false.
      AV17isOK = false;
      // Only these four key fields are set; name, type, inheritance and properties stay as
      // initialize created them.
      AV23UserAppPrm.gxTpr_Userguid = AV22User.gxTpr_Guid;
      AV23UserAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
      AV23UserAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
      AV23UserAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
      // The out argument replaces the collection created in execute with the one returned by
      // userappprmapi.
      new userappprmapi(context ).execute( "Delete", AV23UserAppPrm, out  AV14Errors) ;
      if ( AV14Errors.Count == 0 )
      {
         AV17isOK = true;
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
   /// Creates a new record on each run, so field values from an earlier run do not carry over.
   /// </summary>
   public override void initialize( )
   {
      AV23UserAppPrm = new SdtUserApplicationPermissionSDT(context);
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

}

}
