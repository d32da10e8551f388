/*
 * Tells whether a GAM user, found by GUID, holds a role with a given GUID. executePrivate loads
 * the user, fetches the user's roles and scans them in order. It stops at the first role whose
 * GUID matches, and the answer stays false otherwise. As in the other procedures, initialize
 * creates the user, role and collection objects before executePrivate uses them.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GxClasses.Web;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class userhasrole : GXProcedure {
		public userhasrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves the caller's connections open after
		/// cleanup.
		/// </summary>
		public userhasrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 string aP1_RoleGUID ,
							out bool aP2_HasRole )
		{
			this.AV14UserGUID = aP0_UserGUID;
			this.AV13RoleGUID = aP1_RoleGUID;
			// The output starts as false, so the answer is false unless the scan finds a match.
			this.AV15HasRole = false ;
			initialize();
			executePrivate();
			aP2_HasRole=this.AV15HasRole;
		}

		public bool executeUdp( string aP0_UserGUID ,
								string aP1_RoleGUID )
		{
			execute(aP0_UserGUID, aP1_RoleGUID, out aP2_HasRole);
			return AV15HasRole ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								   string aP1_RoleGUID ,
								   out bool aP2_HasRole )
		{
			userhasrole objuserhasrole;
			objuserhasrole = new userhasrole();
			objuserhasrole.AV14UserGUID = aP0_UserGUID;
			objuserhasrole.AV13RoleGUID = aP1_RoleGUID;
			objuserhasrole.AV15HasRole = false ;
			objuserhasrole.context.SetSubmitInitialConfig(context);
			objuserhasrole.initialize();
			// The queued instance holds its own copies of both GUIDs and its own result.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objuserhasrole);
			aP2_HasRole=this.AV15HasRole;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userhasrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset again at the start of the work, so a reused instance cannot report an earlier
			// true.
			AV15HasRole = false;
			AV9GAMUser.load( AV14UserGUID);
			AV12GAMRoles = AV9GAMUser.getroles(out  AV8GAMErrors);
			// Item is indexed from 1 here, so the scan runs from 1 up to and including Count.
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV12GAMRoles.Count )
			{
				AV11GAMRole = ((SdtGAMRole)AV12GAMRoles.Item(AV18GXV1));
				// A match means StrCmp returns 0. With roles [A, B] and role B, the second pass
				// sets the result to true and breaks. An empty role list skips the loop and leaves
				// false.
				if ( StringUtil.StrCmp(AV11GAMRole.gxTpr_Guid, AV13RoleGUID) == 0 )
				{
					AV15HasRole = true;
					break;
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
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
			AV9GAMUser = new SdtGAMUser(context);
			AV12GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV11GAMRole = new SdtGAMRole(context);
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV18GXV1 ;
		private string AV14UserGUID ;
		private string AV13RoleGUID ;
		private bool AV15HasRole ;
		private bool aP2_HasRole ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV8GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMRole ))]
		private IGxCollection AV12GAMRoles ;
		private SdtGAMRole AV11GAMRole ;
		private SdtGAMUser AV9GAMUser ;
	}

}
