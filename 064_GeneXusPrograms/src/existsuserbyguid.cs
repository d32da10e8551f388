using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reports whether the repository returns a user with the given GUID. Any lookup error counts
	/// as the user not existing.
	/// </summary>
	public class existsuserbyguid : GXProcedure
	{
		public existsuserbyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public existsuserbyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							out bool aP1_UserExists )
		{
			this.AV10UserGUID = aP0_UserGUID;
			// Starts as false, so every path leaves a defined answer.
			this.AV11UserExists = false ;
			initialize();
			executePrivate();
			aP1_UserExists=this.AV11UserExists;
		}

		public bool executeUdp( string aP0_UserGUID )
		{
			this.AV10UserGUID = aP0_UserGUID;
			this.AV11UserExists = false ;
			initialize();
			executePrivate();
			aP1_UserExists=this.AV11UserExists;
			return AV11UserExists ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								  out bool aP1_UserExists )
		{
			existsuserbyguid objexistsuserbyguid;
			objexistsuserbyguid = new existsuserbyguid();
			objexistsuserbyguid.AV10UserGUID = aP0_UserGUID;
			objexistsuserbyguid.AV11UserExists = false ;
			objexistsuserbyguid.context.SetSubmitInitialConfig(context);
			objexistsuserbyguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objexistsuserbyguid);
			aP1_UserExists=this.AV11UserExists;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((existsuserbyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9GAMUser = new SdtGAMRepository(context).getuserbyguid(AV10UserGUID, out  AV8GAMErrors);
			if ( AV8GAMErrors.Count == 0 )
			{
				// An error-free lookup is not enough. The returned user must carry exactly the
				// GUID that was requested.
				if ( StringUtil.StrCmp(AV9GAMUser.gxTpr_Guid, AV10UserGUID) == 0 )
				{
					AV11UserExists = true;
				}
				else
				{
					AV11UserExists = false;
				}
			}
			else
			{
				AV11UserExists = false;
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
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV10UserGUID ;
		private bool AV11UserExists ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV8GAMErrors ;
		private bool aP1_UserExists ;
		private SdtGAMUser AV9GAMUser ;
	}

}
