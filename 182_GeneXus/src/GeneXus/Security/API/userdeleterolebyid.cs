/*
 * Removes one role from a user by sending a Delete request to userroleapi, naming the user by GUID
 * and the role by id. The caller gets a success flag and the error collection. The flag is true
 * only when the role API reports no errors. A user with a blank GUID never reaches the API and
 * gets error code 8 instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class userdeleterolebyid : GXProcedure
	{
		public userdeleterolebyid( )
		{
			this.context = (IGxContext) (new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userdeleterolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 long aP1_RoleId ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14User = aP0_User;
			this.AV12RoleId = aP1_RoleId;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize, called next, replaces this collection with another empty one, so the
			// returned errors start empty either way.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 long aP1_RoleId ,
														 out bool aP2_isOK )
		{
			// executeUdp returns the error collection and passes the success flag through its out
			// argument; the aP3_Errors field only receives the out value.
			execute(aP0_User, aP1_RoleId, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_RoleId ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14User = aP0_User;
			this.AV12RoleId = aP1_RoleId;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOK = false;
			// RTrim makes a GUID made only of spaces count as missing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) )
			{
				AV9UserRole = new SdtUserMemberRoleSDT(context);
				AV9UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
				AV9UserRole.gxTpr_Roleid = AV12RoleId;
				// The role API hands back its own error collection, which replaces the one built
				// here, so on this path the errors come only from that call.
				new userroleapi(context ).execute("Delete",  AV9UserRole, out  AV11Errors) ;
				if ( AV11Errors.Count == 0 )
				{
					AV13isOK = true;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9UserRole = new SdtUserMemberRoleSDT(context);
			AV10Error = new SdtErrorSDT(context);
		}

		private long AV12RoleId ;
		private bool AV13isOK ;
		private bool aP2_isOK ;
		private SdtUserSDT AV14User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtUserMemberRoleSDT AV9UserRole ;
		private SdtErrorSDT AV10Error ;
	}

}
