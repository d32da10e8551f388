/*
 * Reports whether the session returned by gamsessionapiread contains a role whose GUID matches the
 * one given. executePrivate first obtains the repository connection; if that step reports errors,
 * it stops with isOK false. Otherwise it reads the session with mode "GET" and type 1, then walks
 * its roles and stops at the first match on trimmed GUIDs. Errors from the session read are passed
 * to gamsaverepositoryerror. Each entry point sets the fields and calls initialize before
 * executePrivate, and every path ends in cleanup.
 */
#pragma warning disable 162
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Services;
namespace Jalnora.Security.API
{
	public class repositoryusercheckrolebyguid : GXProcedure
	{
		public repositoryusercheckrolebyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositoryusercheckrolebyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_GUID ,
							 out bool aP1_isOK )
		{
			this.AV8GUID = aP0_GUID;
			this.AV9isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
		}

		/// <summary>
		/// Same run as execute, but returns the match result directly.
		/// </summary>
		public bool executeUdp( string aP0_GUID )
		{
			this.AV8GUID = aP0_GUID;
			this.AV9isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			return AV9isOK ;
		}

		/// <summary>
		/// The result is read from this instance's field as soon as the work is queued, before the
		/// background run finishes.
		/// </summary>
		public void executeSubmit( string aP0_GUID ,
								   out bool aP1_isOK )
		{
			repositoryusercheckrolebyguid objrepositoryusercheckrolebyguid;
			objrepositoryusercheckrolebyguid = new repositoryusercheckrolebyguid();
			objrepositoryusercheckrolebyguid.AV8GUID = aP0_GUID;
			objrepositoryusercheckrolebyguid.AV9isOK = false ;
			objrepositoryusercheckrolebyguid.context.SetSubmitInitialConfig(context);
			objrepositoryusercheckrolebyguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (object)(objrepositoryusercheckrolebyguid));
			aP1_isOK=this.AV9isOK;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryusercheckrolebyguid)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// initialize must already have run, because it creates the repository object passed by
			// ref and the error collection.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				// Connection errors end the run here and are not passed to gamsaverepositoryerror.
				cleanup();
				return  ;
			}
			AV9isOK = false;
			AV16SessionPar.gxTpr_Mode = "GET";
			AV16SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV11CacheRepository,  AV16SessionPar, out  AV15Session, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				AV19GXV1 = 1;
				// The roles collection is indexed from 1. An empty list skips the loop and leaves
				// isOK false.
				while ( AV19GXV1 <= AV15Session.gxTpr_Roles.Count )
				{
					AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV19GXV1));
					// Both sides are trimmed first, so a role GUID of " abc " matches an argument
					// of "abc".
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13RoleItem.gxTpr_Guid), StringUtil.Trim( AV8GUID)) == 0 )
					{
						AV9isOK = true;
						if (true) break;
					}
					AV19GXV1 = (int)(AV19GXV1+1);
				}
			}
			// Only errors from the session read can reach this point, because connection errors
			// returned earlier.
			if ( AV12Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			AV13RoleItem = new SdtSessionRoleSDT(context);
			context.Gx_err = 0;
		}

		private int AV19GXV1 ;
		private string AV8GUID ;
		private bool AV9isOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtSessionRoleSDT AV13RoleItem ;
		private SdtSessionSDT AV15Session ;
		private SdtAPISessionParSDT AV16SessionPar ;
	}

}
