/*
 * Writes a trace line for an error in a named program, but only when the GAM general settings have
 * tracing enabled. The line combines the program name with the trimmed message and is followed by
 * a stack trace from gamgetstacktrace. Nothing is returned, and nothing happens when tracing is
 * off.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgenerategenerallog : GXProcedure
	{
		public gamgenerategenerallog( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerategenerallog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_pPgmname ,
							 String aP1_Message )
		{
			this.AV11pPgmname = aP0_pPgmname;
			this.AV9Message = aP1_Message;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( String aP0_pPgmname ,
								   String aP1_Message )
		{
			this.AV11pPgmname = aP0_pPgmname;
			this.AV9Message = aP1_Message;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				// For example, pPgmname "Login" and message " timeout " give "GAMTrace-Error when
				// Login timeout"; the trailing empty arguments fill the unused format slots.
				AV10Text = StringUtil.Format( "GAMTrace-Error when %1 %2", AV11pPgmname, StringUtil.Trim( AV9Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV10Text);
				new gamgetstacktrace(context ).execute( ) ;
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
			AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV10Text = "";
		}

		private String AV11pPgmname ;
		private String AV9Message ;
		private String AV10Text ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
	}

}
