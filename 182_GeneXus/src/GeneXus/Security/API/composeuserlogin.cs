using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Security.API
{
	public class composeuserlogin : GXProcedure
	{
		public composeuserlogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public composeuserlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NameSpace ,
							 string aP1_AuthenticationTypeName ,
							 string aP2_UserName ,
							 out string aP3_GAMUserLogin )
		{
			this.AV10NameSpace = aP0_NameSpace;
			this.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
			this.AV11UserName = aP2_UserName;
			this.AV9GAMUserLogin = "" ;
			initialize();
			ExecutePrivate();
			aP3_GAMUserLogin=this.AV9GAMUserLogin;
		}

		public string executeUdp( string aP0_NameSpace ,
								   string aP1_AuthenticationTypeName ,
								   string aP2_UserName )
		{
			execute(aP0_NameSpace, aP1_AuthenticationTypeName, aP2_UserName, out aP3_GAMUserLogin);
			return AV9GAMUserLogin ;
		}

		/// <summary>
		/// Unlike execute, this path does not call initialize. The login is set to empty here
		/// before SubmitImpl runs.
		/// </summary>
		public void executeSubmit( string aP0_NameSpace ,
								   string aP1_AuthenticationTypeName ,
								   string aP2_UserName ,
								   out string aP3_GAMUserLogin )
		{
			this.AV10NameSpace = aP0_NameSpace;
			this.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
			this.AV11UserName = aP2_UserName;
			this.AV9GAMUserLogin = "" ;
			SubmitImpl();
			aP3_GAMUserLogin=this.AV9GAMUserLogin;
		}

		protected override void ExecutePrivate( )
		{
			// Empty parts are not dropped, so the separators stay in place. For example, namespace
			// "", type "local" and user "x" give "\local\x".
			AV9GAMUserLogin = ((StringUtil.Trim( AV10NameSpace)) + (@"\")) + (((((StringUtil.Trim( AV8AuthenticationTypeName)) + (@"\"))) + (StringUtil.Trim( AV11UserName))));
			// Lowercasing makes logins that differ only in letter case compose to the same string.
			AV9GAMUserLogin = StringUtil.Lower( AV9GAMUserLogin);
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
			AV9GAMUserLogin = "";
		}

		private string AV10NameSpace ;
		private string AV8AuthenticationTypeName ;
		private string AV11UserName ;
		private string AV9GAMUserLogin ;
		private string aP3_GAMUserLogin ;
	}

}
