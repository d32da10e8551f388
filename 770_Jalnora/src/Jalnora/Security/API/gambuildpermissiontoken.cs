/*
 * Turns a collection of session roles into a permission token string in which each role, sorted by
 * Id, contributes "R:<id>,". execute and executeUdp run it in place, and executeSubmit queues it
 * on the thread pool in a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class gambuildpermissiontoken : GXProcedure
	{
		private int AV13GXV1;
		private String AV9PermissionToken ;
		private String aP1_PermissionToken ;
		private GXBaseCollection<SdtSessionRoleSDT> AV8Roles ;
		private SdtSessionRoleSDT AV10Role ;

		public gambuildpermissiontoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gambuildpermissiontoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles ,
							 out String aP1_PermissionToken )
		{
			this.AV8Roles = aP0_Roles;
			this.AV9PermissionToken = "" ;
			initialize();
			executePrivate();
			aP1_PermissionToken=this.AV9PermissionToken;
		}

		public String executeUdp( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles )
		{
			execute(aP0_Roles, out aP1_PermissionToken);
			return AV9PermissionToken ;
		}

		public void executeSubmit( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles ,
								   out String aP1_PermissionToken )
		{
			gambuildpermissiontoken objgambuildpermissiontoken;
			objgambuildpermissiontoken = new gambuildpermissiontoken();
			objgambuildpermissiontoken.AV8Roles = aP0_Roles;
			objgambuildpermissiontoken.AV9PermissionToken = "" ;
			objgambuildpermissiontoken.context.SetSubmitInitialConfig(context);
			objgambuildpermissiontoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgambuildpermissiontoken);
			aP1_PermissionToken=this.AV9PermissionToken;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gambuildpermissiontoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Reset here as well, so an empty collection yields an empty token.
			AV9PermissionToken = "";
			// Sorting on Id makes the token depend only on which roles are present, not on their
			// order; a single role needs no sort.
			if ( AV8Roles.Count > 1 )
			{
				AV8Roles.Sort("Id");
			}
			if ( AV8Roles.Count > 0 )
			{
				AV13GXV1 = 1;
				// Collection indexes run from 1 to Count. For example, ids 7 and 3 give
				// "R:3,R:7,", and every entry, the last included, ends with a comma.
				while ( AV13GXV1 <= AV8Roles.Count )
				{
					AV10Role = ((SdtSessionRoleSDT)AV8Roles.Item(AV13GXV1));
					// Str formats the id in a width of 12 with no decimals, and Trim removes the
					// leading padding.
					AV9PermissionToken = AV9PermissionToken + "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Role.gxTpr_Id), 12, 0)) + ",";
					AV13GXV1 = (int)(AV13GXV1+1);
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

		public override void initialize( )
		{
			// Creates the working role object; execute stores the roles before calling initialize,
			// and initialize does not touch them.
			AV10Role = new SdtSessionRoleSDT(context);
			context.Gx_err = 0;
		}
	}

}
