using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The name of the permission that stands for a task: "Task_" and the task's name (so the task
	/// "NewQuery" has the permission "Task_NewQuery", the name the metadata converter gives it). It only
	/// names the permission; whether anyone holds it is for the security server to say.
	/// </summary>
	public class gettaskpermissionname : GXProcedure {
		public gettaskpermissionname( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gettaskpermissionname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Task ,
							 out string aP1_PermissionName )
		{
			this.AV10Task = aP0_Task;
			this.AV8PermissionName = "";
			initialize();
			executePrivate();
			aP1_PermissionName=this.AV8PermissionName;
		}

		private void executePrivate( )
		{
			AV8PermissionName = "Task_" + AV10Task;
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

		private string AV10Task ;
		private string AV8PermissionName ;
		private string aP1_PermissionName ;
	}

}
