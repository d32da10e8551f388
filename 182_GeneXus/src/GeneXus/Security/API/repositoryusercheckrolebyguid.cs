/*
 * Checks whether the current session holds a role with the given GUID. ExecutePrivate loads the
 * cached repository, then reads the session through gamsessionapiread in GET mode with type 1. It
 * scans the session's roles comparing trimmed GUIDs and stops at the first match. The result stays
 * false when the repository or session cannot be loaded or no role matches. Errors from the
 * session read are passed to gamsaverepositoryerror before cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositoryusercheckrolebyguid : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// 1-based index into the session's role collection.
		/// </summary>
		private int AV17GXV1 ;
		private string AV8GUID ;
		private bool AV9isOK ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionRoleSDT AV13RoleItem ;
		private bool aP1_isOK ;
		public repositoryusercheckrolebyguid( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryusercheckrolebyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GUID ,
							 out bool aP1_isOK )
		{
			this.AV8GUID = aP0_GUID;
			this.AV9isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
		}

		public bool executeUdp( string aP0_GUID )
		{
			execute(aP0_GUID, out aP1_isOK);
			return AV9isOK ;
		}

		public void executeSubmit( string aP0_GUID ,
								   out bool aP1_isOK )
		{
			this.AV8GUID = aP0_GUID;
			this.AV9isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			// A failed repository load returns false without saving its errors.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV9isOK = false ;
			AV16SessionPar.gxTpr_Mode = "GET";
			AV16SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV11CacheRepository,  AV16SessionPar, out  AV15Session, out  AV12Errors ) ;
			if ( AV12Errors.Count == 0 )
			{
				AV17GXV1 = 1;
				// Item is 1-based, so the loop runs from 1 to Count inclusive. For example, with
				// three roles and a match at the second, it stops at index 2.
				while ( AV17GXV1 <= AV15Session.gxTpr_Roles.Count )
				{
					AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV17GXV1));
					// Both sides are trimmed, so " abc " matches "abc"; apart from that the
					// comparison is exact.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13RoleItem.gxTpr_Guid), StringUtil.Trim( AV8GUID)) == 0 )
					{
						AV9isOK = true;
						if (true) break;
					}
					AV17GXV1 = (int)(AV17GXV1+1);
				}
			}
			if ( AV12Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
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
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			AV13RoleItem = new SdtSessionRoleSDT(context);
		}

	}

}
