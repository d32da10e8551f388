using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: the name of
	/// the role of the given GUID, or an empty name when it can't be had. With no repository to look
	/// in, the name is always empty.
	/// </summary>
	public class trygetrolename : GXProcedure {
		public trygetrolename( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public trygetrolename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RoleGUID ,
							 out string aP1_RoleName )
		{
			this.AV10RoleGUID = aP0_RoleGUID;
			this.AV8RoleName = "";
			initialize();
			executePrivate();
			aP1_RoleName=this.AV8RoleName;
		}

		public string executeUdp( string aP0_RoleGUID )
		{
			execute(aP0_RoleGUID, out aP1_RoleName);
			return aP1_RoleName ;
		}

		private void executePrivate( )
		{
			AV8RoleName = "";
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV10RoleGUID ;
		private string AV8RoleName ;
		private string aP1_RoleName ;
	}

}
