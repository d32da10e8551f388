/*
 * Builds the directory path of the GAMInitResources folder using the platform's path separator.
 * getgeneralsettingenabletracing first fills the settings, which are passed by ref and handed back
 * to the caller. S111 then writes a trace line before and after the path is built when tracing is
 * enabled. Because the path starts empty, the result is ".." followed by a separator,
 * "GAMInitResources" and another separator. For example, with "/" as the separator this gives
 * "../GAMInitResources/".
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getpathgaminitresources : GXProcedure
	{
		public getpathgaminitresources( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getpathgaminitresources( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The settings object is passed by ref because the tracing call fills it, and the result
		/// goes back to the caller.
		/// </summary>
		public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
							 out string aP1_FilePath )
		{
			this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV9FilePath = "" ;
			initialize();
			ExecutePrivate();
			aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
			aP1_FilePath=this.AV9FilePath;
		}

		public string executeUdp( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			execute(ref aP0_GAMGeneralSettingSDT, out aP1_FilePath);
			return AV9FilePath ;
		}

		public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
								   out string aP1_FilePath )
		{
			this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV9FilePath = "" ;
			SubmitImpl();
			aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
			aP1_FilePath=this.AV9FilePath;
		}

		protected override void ExecutePrivate( )
		{
			// This call must come first, because S111 reads Enabletracing from the settings it
			// fills.
			new getgeneralsettingenabletracing(context ).execute( ref  AV10GAMGeneralSettingSDT) ;
			AV11Message = "httpContext.getDefaultPath():" + AV9FilePath ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// The path is checked after RTrim, so a path of only spaces counts as empty and falls
			// back to "..".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FilePath)) )
			{
				AV13WebInfPath = AV8File.Separator+"WEB-INF";
			}
			else
			{
				AV9FilePath = "..";
			}
			// The separators come from the GxFile that initialize creates on the application's
			// physical path.
			AV9FilePath = AV9FilePath + AV8File.Separator;
			AV9FilePath = AV9FilePath + "GAMInitResources";
			AV9FilePath = AV9FilePath + AV8File.Separator;
			AV11Message = AV9FilePath ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Writes one trace line when Enabletracing is above 0, with %1 replaced by the trimmed
		/// AV11Message. It also clears returnInSub, which the caller checks after each call to
		/// decide whether to stop early.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV12Text = StringUtil.Format( "GAMTrace-GetPathGAMInitResources - Read file path (%1).", StringUtil.Trim( AV11Message), "", "", "", "", "", "", "", "");
				context.StatusMessage( AV12Text);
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
			AV9FilePath = "" ;
			AV11Message = "" ;
			AV13WebInfPath = "" ;
			// Only this GxFile's Separator is used when the path is built.
			AV8File = new GxFile(context.GetPhysicalPath( ));
			AV12Text = "" ;
		}

		private string AV11Message ;
		private string AV13WebInfPath ;
		private string AV12Text ;
		private bool returnInSub ;
		private String aP1_FilePath ;
		private String AV9FilePath ;
		private GxFile AV8File ;
		private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
		private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
	}

}
