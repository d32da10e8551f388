/*
 * Maps a user's flags to one status word. The flags are checked in a fixed order and the first
 * match wins: deleted, then not enabled in the repository, then blocked, then not active; a user
 * who matches none is Active.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	public class gamgetuserstatus : GXProcedure
	{
		public gamgetuserstatus( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetuserstatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 out string aP1_UserStatus )
		{
			this.AV8User = aP0_User;
			this.AV9UserStatus = "" ;
			initialize();
			ExecuteImpl();
			aP1_UserStatus=this.AV9UserStatus;
		}

		/// <summary>
		/// Runs execute with a private field as the out target and returns the status as a value.
		/// </summary>
		public string executeUdp( SdtUserSDT aP0_User )
		{
			execute(aP0_User, out aP1_UserStatus);
			return AV9UserStatus ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out string aP1_UserStatus )
		{
			this.AV8User = aP0_User;
			this.AV9UserStatus = "" ;
			SubmitImpl();
			aP1_UserStatus=this.AV9UserStatus;
		}

		protected override void ExecutePrivate( )
		{
			// Order matters: a deleted user that is also blocked reports "Deleted", and an enabled
			// user that is both blocked and inactive reports "Blocked".
			if ( AV8User.gxTpr_Isdeleted )
			{
				AV9UserStatus = "Deleted";
			}
			else
			{
				if ( ! AV8User.gxTpr_Isenabledinrepository )
				{
					AV9UserStatus = "Disabled";
				}
				else
				{
					if ( AV8User.gxTpr_Isblocked )
					{
						AV9UserStatus = "Blocked";
					}
					else
					{
						if ( ! AV8User.gxTpr_Isactive )
						{
							AV9UserStatus = "Inactive";
						}
						else
						{
							AV9UserStatus = "Active";
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor.
		/// </summary>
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
			AV9UserStatus = "" ;
		}

		private string AV9UserStatus ;
		private SdtUserSDT AV8User ;
		private string aP1_UserStatus ;
	}

}
