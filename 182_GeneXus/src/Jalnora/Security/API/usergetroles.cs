/*
 * Looks up the roles of a user. It first obtains the cached repository and connection through
 * gamgetrepositoryconnection, and stops with those errors if there are any. For a non-blank user
 * GUID it asks gamusergivenidgetroles for the roles, using the repository's anonymous user GUID
 * instead when the user is auto-registered, and appends that call's errors to the main list
 * through gamconcaterrors. A blank GUID produces a single error with code 8 and an empty role
 * list.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class usergetroles : GXProcedure
   {
	private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
	private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	private GXBaseCollection<SdtErrorSDT> AV18Errors ;
	private GXBaseCollection<SdtErrorSDT> AV23Errors2 ;
	private GXBaseCollection<SdtRoleSDT> AV11Roles ;
	private SdtCacheRepository AV9CacheRepository ;
	private SdtCacheConnectionCli AV8CacheConnectionCli ;
	private SdtErrorSDT AV10Error ;
	private SdtUserSDT AV21User ;
	public usergetroles( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public usergetroles( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

   public void release( )
   {
   }

   /// <summary>
   /// Roles start as an empty collection, so the caller receives an empty list whenever the lookup
   /// is skipped.
   /// </summary>
   public void execute( SdtUserSDT aP0_User ,
                        out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV21User = aP0_User;
      this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
      this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP1_Roles=this.AV11Roles;
      aP2_Errors=this.AV18Errors;
   }

   /// <summary>
   /// Same flow as execute, but the error collection is returned as the method's value.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                    out GXBaseCollection<SdtRoleSDT> aP1_Roles )
   {
      this.AV21User = aP0_User;
      this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
      this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP1_Roles=this.AV11Roles;
      aP2_Errors=this.AV18Errors;
      return AV18Errors ;
   }

   /// <summary>
   /// Queues a fresh, already initialized instance on the thread pool, with a context configured
   /// from this one.
   /// </summary>
   public void executeSubmit( SdtUserSDT aP0_User ,
                              out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      usergetroles objusergetroles;
      objusergetroles = new usergetroles();
      objusergetroles.AV21User = aP0_User;
      objusergetroles.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
      objusergetroles.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      objusergetroles.context.SetSubmitInitialConfig(context);
      objusergetroles.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusergetroles);
      aP1_Roles=this.AV11Roles;
      aP2_Errors=this.AV18Errors;
   }

   /// <summary>
   /// Thread-pool callback: an exception from the queued run is logged to the event log and
   /// rethrown.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((usergetroles)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      // The repository object created in initialize is passed by ref. The out errors replace
      // AV18Errors, so any connection errors become the result.
      new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV18Errors) ;
      // This early exit calls cleanup itself, because the cleanup call at the end of the method is
      // skipped.
      if ( AV18Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21User.gxTpr_Guid)) )
      {
         // For an auto-registered user the roles returned are those of the repository's anonymous
         // user GUID, not the user's own GUID.
         if ( AV21User.gxTpr_Isautoregistereduser )
         {
            // The roles collection is replaced by the call's output, and its errors are collected
            // in AV23Errors2 before being merged. Because AV18Errors was empty to reach this
            // point, the merged list holds only the lookup's errors.
            new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV9CacheRepository.gxTpr_Anonymoususerguid,  false,  out  AV11Roles,  out  AV23Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV18Errors,  AV23Errors2) ;
         }
         else
         {
            new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV21User.gxTpr_Guid,  false,  out  AV11Roles,  out  AV23Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV18Errors,  AV23Errors2) ;
         }
      }
      else
      {
         // The message text for error code 8 is looked up from the code through
         // gxdomaingamerrormessages.
         AV10Error = new SdtErrorSDT(context);
         AV10Error.gxTpr_Code = 8;
         AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
         AV18Errors.Add(AV10Error, 0);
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
   /// Creates the repository, connection, secondary error list and error object that executePrivate
   /// passes to the GAM calls, so it must run first.
   /// </summary>
   public override void initialize( )
   {
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV23Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
      AV10Error = new SdtErrorSDT(context);
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

}

}
