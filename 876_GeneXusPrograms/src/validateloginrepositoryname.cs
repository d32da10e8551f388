using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: it
	/// checks the repository a user signs in to, by its name and the user's, and gives the
	/// repository name to connect to. It never accepts one: the sign-in is refused, and the error
	/// tells that the security repository is not available.
	/// </summary>
	public class validateloginrepositoryname : GXProcedure {
		public validateloginrepositoryname( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public validateloginrepositoryname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RepositoryName ,
							 string aP1_UserName ,
							 out string aP2_ValidRepositoryName ,
							 out IGxCollection aP3_GXqueryErrors )
		{
			this.AV10RepositoryName = aP0_RepositoryName;
			this.AV11UserName = aP1_UserName;
			this.AV12ValidRepositoryName = "";
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_ValidRepositoryName=this.AV12ValidRepositoryName;
			aP3_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivate( )
		{
			// This build has no security server: the request is refused with its one error.
			AV9GXqueryErrors = new gamerrorstogxqueryerrors(context ).executeUdp( SdtGAMError.NotAvailable(context));
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV10RepositoryName ;
		private string AV11UserName ;
		private string AV12ValidRepositoryName ;
		private IGxCollection AV9GXqueryErrors ;
	}

}
