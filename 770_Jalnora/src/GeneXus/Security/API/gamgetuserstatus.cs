/*
 * Reduces a user object's flags to one status word, tested in a fixed order: deleted, disabled in
 * the repository, blocked, inactive, and otherwise active. The result is returned through
 * execute's out parameter or as the value of executeUdp.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public class gamgetuserstatus : GXProcedure
	{
		public gamgetuserstatus( )
		{
			context = new GxContext( ) ;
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
			// The out value starts empty, and initialize clears it again before the checks run.
			this.AV9UserStatus = "" ;
			initialize();
			executePrivate();
			aP1_UserStatus=this.AV9UserStatus;
		}

		public string executeUdp( SdtUserSDT aP0_User )
		{
			execute(aP0_User, out aP1_UserStatus);
			return AV9UserStatus ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
                                 out string aP1_UserStatus )
		{
			gamgetuserstatus objgamgetuserstatus;
			objgamgetuserstatus = new gamgetuserstatus();
			objgamgetuserstatus.AV8User = aP0_User;
			objgamgetuserstatus.AV9UserStatus = "" ;
			objgamgetuserstatus.context.SetSubmitInitialConfig(context);
			objgamgetuserstatus.initialize();
			Submit( executePrivateCatch,objgamgetuserstatus);
			aP1_UserStatus=this.AV9UserStatus;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetuserstatus)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The first matching flag wins. A user who is both deleted and blocked reports
			// "Deleted", so reordering these tests changes the result for users with several flags
			// set.
			if ( AV8User.gxTpr_Isdeleted )
			{
				AV9UserStatus = "Deleted";
			}
			else if ( ! AV8User.gxTpr_Isenabledinrepository )
			{
				AV9UserStatus = "Disabled";
			}
			else if ( AV8User.gxTpr_Isblocked )
			{
				AV9UserStatus = "Blocked";
			}
			else if ( ! AV8User.gxTpr_Isactive )
			{
				AV9UserStatus = "Inactive";
			}
			else
			{
				// "Active" is reached only when the user is not deleted, is enabled, is not
				// blocked and is active.
				AV9UserStatus = "Active";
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9UserStatus = "";
		}

		private string AV9UserStatus ;
		private string aP1_UserStatus ;
		private SdtUserSDT AV8User ;
	}

}
