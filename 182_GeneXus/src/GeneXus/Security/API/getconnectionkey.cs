/*
 * Finds the system connection configuration key, first from the environment and then from a file.
 * An environment value is trimmed before it is returned, while a file value is returned as read.
 * If both are blank, a migration procedure runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
namespace GeneXus.Security.API
{
	public class getconnectionkey : GXProcedure
	{
		public getconnectionkey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV8SysConnCfgKey = "" ;
			initialize();
			ExecutePrivate();
			aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
		}

		public string executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV8SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			this.AV8SysConnCfgKey = "" ;
			SubmitImpl();
			aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
		}

		protected override void ExecutePrivate( )
		{
			 new getenvironmentconnectionkey(context ).execute( out  AV8SysConnCfgKey) ;
			// A value made only of spaces counts as blank here, so it falls through to the file
			// lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SysConnCfgKey)) )
			{
				 new getfileconnectionkey(context ).execute( out  AV8SysConnCfgKey) ;
			}
			else
			{
				AV8SysConnCfgKey = StringUtil.Trim( AV8SysConnCfgKey);
			}
			// When both sources are blank, the migration procedure runs. Its output goes into
			// GXt_char1, not into the key, so the returned key stays empty on this pass.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SysConnCfgKey)) )
			{
				GXt_char1 = "";
				 new migraconnectiongamfileto405(context ).execute( out  GXt_char1) ;
			}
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
			AV8SysConnCfgKey = "";
			GXt_char1 = "";
		}

		private string AV8SysConnCfgKey ;
		private string GXt_char1 ;
		private string aP0_SysConnCfgKey ;
	}

}
