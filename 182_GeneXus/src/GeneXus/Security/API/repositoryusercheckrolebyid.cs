/*
 * Reports whether the current session holds a role with a given id. The procedure first gets the
 * repository connection, then reads the session through gamsessionapiread and scans its role list
 * for a matching id. isOK turns true only on a match. Connection errors end the run silently,
 * while session-read errors are passed to gamsaverepositoryerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Exceptions;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositoryusercheckrolebyid : GeneXus.Procedure.GXProcedure
	{
		public repositoryusercheckrolebyid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositoryusercheckrolebyid( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// isOK starts false, so every early return reports no role.
		/// </summary>
		public void execute( long aP0_RoleId ,
                           out bool aP1_isOK )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV11isOK;
		}

		public bool executeUdp( long aP0_RoleId )
		{
			execute(aP0_RoleId, out aP1_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( long aP0_RoleId ,
                                 out bool aP1_isOK )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV11isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			// The repository is passed by ref, so this call may replace the instance built in
			// initialize. Errors here end the run with isOK false, and unlike session-read errors
			// they are not saved.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV11isOK = false;
			// Reads the current session with mode GET and type 1; its role list is what the loop
			// below scans.
			AV16SessionPar.gxTpr_Mode = "GET";
			AV16SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV9CacheRepository, AV16SessionPar, out  AV15Session, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				// Scans Item(1) through Item(Count), 1-based, and returns on the first id match.
				// For example, roles 3 and 7 with RoleId 7 match on the second pass. An empty list
				// skips the loop and leaves isOK false.
				AV17GXV1 = 1;
				while ( AV17GXV1 <= AV15Session.gxTpr_Roles.Count )
				{
					AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV17GXV1));
					if ( AV13RoleItem.gxTpr_Id == AV12RoleId )
					{
						AV11isOK = true;
						cleanup();
						return  ;
					}
					AV17GXV1 = (int)(AV17GXV1+1);
				}
			}
			// Reached only without a match. Any errors here come from the session read, because
			// connection errors returned earlier.
			if ( AV10Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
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
			// Each execute starts from fresh objects, so no session, role or error data carries
			// over from an earlier run.
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			AV13RoleItem = new SdtSessionRoleSDT(context);
		}

		private int AV17GXV1 ;
		private long AV12RoleId ;
		private bool AV11isOK ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionRoleSDT AV13RoleItem ;
		private bool aP1_isOK ;
	}

}
