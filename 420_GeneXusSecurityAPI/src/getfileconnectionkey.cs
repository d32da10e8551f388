/*
 * Reads a connection key from the file connection.gam in the folder that getpathfilesgam returns
 * and hands it back trimmed. getpathfilesgam also fills the general settings SDT, whose tracing
 * level controls the TRACEMESSAGE subroutine. The key is taken from the node read right after the
 * Connection element, and only if that node is named "key"; otherwise the result stays "". In
 * trace output a non-empty key is masked as asterisks.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class getfileconnectionkey : GXProcedure {
		public getfileconnectionkey( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getfileconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Starts the key at "" so the caller gets an empty string when the file has no key node.
		/// </summary>
		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV17SysConnCfgKey = "" ;
			initialize();
			ExecuteImpl();
			aP0_SysConnCfgKey=this.AV17SysConnCfgKey;
		}

		public String executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV17SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			this.AV17SysConnCfgKey = "" ;
			SubmitImpl();
			aP0_SysConnCfgKey=this.AV17SysConnCfgKey;
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = AV11FileName;
			// getpathfilesgam fills both the settings SDT and the folder path; the seeded
			// GXt_char1 value is replaced by the out value.
			new GeneXus.Security.API.getpathfilesgam(context ).execute(ref  AV15GAMGeneralSettingSDT, out  GXt_char1) ;
			AV11FileName = GXt_char1;
			// The name is appended directly, so the path must already end in a separator, e.g.
			// "/gam/" gives "/gam/connection.gam".
			AV11FileName += "connection.gam";
			AV16Message = "&FileName: "+AV11FileName;
			/* Execute user subroutine: 'TRACEMESSAGE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				new GeneXus.Security.API.gamgetstacktrace(context ).execute();
			}
			AV19XMLReader.Open(AV11FileName);
			AV19XMLReader.ReadType(1, "Connection");
			AV19XMLReader.Read();
			// Only a node named exactly "key" is read; any other node leaves the key at "".
			if ( StringUtil.StrCmp(AV19XMLReader.Name, "key") == 0 )
			{
				AV17SysConnCfgKey = AV19XMLReader.Value;
			}
			AV19XMLReader.Close();
			// Trimming means a value made only of spaces also becomes "".
			AV17SysConnCfgKey = StringUtil.Trim( AV17SysConnCfgKey);
			// Only asterisks are traced, never the key value itself.
			AV16Message = "&SysConnCfgKey: "+(String.IsNullOrEmpty(AV17SysConnCfgKey) ? "" : "********");
			/* Execute user subroutine: 'TRACEMESSAGE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Writes the current AV16Message, trimmed, into a fixed trace template, but only when the
		/// settings tracing level is above zero.
		/// </summary>
		protected void S111( )
		{
			/* 'TRACEMESSAGE' Routine */
			returnInSub = false;
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV20Text = StringUtil.Format( "GAMTrace-GetFileConnectionKey connection.gam file (%1).", StringUtil.Trim( AV16Message), "", "", "", "", "", "", "", "");
				context.StatusMessage( AV20Text);
			}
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
			AV17SysConnCfgKey = "";
			AV11FileName = "";
			GXt_char1 = "";
			AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16Message = "";
			// The reader is created against the application's physical path.
			AV19XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV20Text = "";
		}

		private bool returnInSub ;
		private string AV17SysConnCfgKey ;
		private string GXt_char1 ;
		private string AV16Message ;
		private string AV20Text ;
		private string AV11FileName ;
		private string aP0_SysConnCfgKey ;
		private GeneXus.XML.GXXMLReader AV19XMLReader ;
		private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
	}

}
