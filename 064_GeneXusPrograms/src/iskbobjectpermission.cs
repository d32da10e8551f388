using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether a permission name is a catalog object's permission (its first token names
	/// an object type, as in "Query_Sales_Execute") rather than a task permission: it is when
	/// parsekbobjectpermissionname finds an object type in it.
	/// </summary>
	public class iskbobjectpermission : GXProcedure
	{
		public iskbobjectpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public iskbobjectpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_PermissionName ,
							out bool aP1_IsKBObjectPermission )
		{
			this.AV8PermissionName = aP0_PermissionName;
			this.AV9IsKBObjectPermission = false ;
			initialize();
			executePrivate();
			aP1_IsKBObjectPermission=this.AV9IsKBObjectPermission;
		}

		void executePrivate( )
		{
			new parsekbobjectpermissionname(context ).execute(  AV8PermissionName, out  AV10KBObjectType, out  AV11KBObjectName, out  AV12KBObjectPermission) ;
			AV9IsKBObjectPermission = ( StringUtil.StrCmp(AV10KBObjectType, "") != 0 );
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

		private string AV8PermissionName ;
		private bool AV9IsKBObjectPermission ;
		private string AV10KBObjectType ;
		private string AV11KBObjectName ;
		private string AV12KBObjectPermission ;
	}

}
