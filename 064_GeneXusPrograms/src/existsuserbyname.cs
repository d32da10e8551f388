using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: whether a user
	/// of the given name (external or not) exists, and its GUID. With no repository to look in, no
	/// user is found: it answers false, with an empty GUID.
	/// </summary>
	public class existsuserbyname : GXProcedure {
		public existsuserbyname( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public existsuserbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_IsExternal ,
							 string aP1_UserName ,
							 out string aP2_UserGUID ,
							 out bool aP3_Exists )
		{
			this.AV10IsExternal = aP0_IsExternal;
			this.AV11UserName = aP1_UserName;
			this.AV12UserGUID = "";
			this.AV8Exists = false;
			initialize();
			executePrivate();
			aP2_UserGUID=this.AV12UserGUID;
			aP3_Exists=this.AV8Exists;
		}

		private void executePrivate( )
		{
			AV12UserGUID = "";
			AV8Exists = false;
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

		private bool AV10IsExternal ;
		private string AV11UserName ;
		private string AV12UserGUID ;
		private string aP2_UserGUID ;
		private bool AV8Exists ;
		private bool aP3_Exists ;
	}

}
