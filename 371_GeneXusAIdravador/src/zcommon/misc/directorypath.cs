/*
 * Resolves a directory for one of several named storage kinds and makes sure it exists.
 * ExecutePrivate picks a base path and a subdirectory name from the type argument. "PrivateTemp",
 * "PublicTemp" and "Resources" use the application base directory plus a folder name, while
 * "UserTemp" and "UserSpace" use the platform temporary or application data path. Both parts are
 * normalised to forward slashes and joined, and S111 then walks the joined path, creating and
 * logging every missing level. The final path, with no trailing slash, is returned through the out
 * parameter or by executeUdp.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
namespace GeneXus.AI.dravador.zcommon.misc
{
	public class directorypath : GXProcedure
	{
		public directorypath( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public directorypath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_type ,
                             out string aP1_FilePath )
		{
			this.AV16type = aP0_type;
			this.AV11FilePath = "" ;
			initialize();
			ExecutePrivate();
			aP1_FilePath=this.AV11FilePath;
		}

		public string executeUdp( string aP0_type )
		{
			execute(aP0_type, out aP1_FilePath);
			return AV11FilePath ;
		}

		public void executeSubmit( string aP0_type ,
                                   out string aP1_FilePath )
		{
			this.AV16type = aP0_type;
			this.AV11FilePath = "" ;
			SubmitImpl();
			aP1_FilePath=this.AV11FilePath;
		}

		protected override void ExecutePrivate( )
		{
			AV9directory.Source = ".";
			AV13srcPath = AV9directory.GetAbsoluteName();
			AV13srcPath = GxRegex.Replace( AV13srcPath, "^[\\.\\\\]?(.*?)[\\.\\\\]?$", "$1");
			// The AppDomain base directory is the default base for every type. An unrecognised
			// type gets no subdirectory and resolves to the application root.
			AV17srvPath = AppDomain.CurrentDomain.BaseDirectory;
			AV8appPath = AV17srvPath;
			if ( StringUtil.StrCmp(AV16type, "PrivateTemp") == 0 )
			{
				AV14subPath = "WEB-INF";
				// The PrivateTemp and PublicTemp folder names come from configuration keys, so
				// they depend on deployment settings; Resources uses the fixed name "Resources".
				AV10dirName = new SdtConfigurationManager(context).getvalue("TMPMEDIA_DIR");
				AV10dirName = AV10dirName;
			}
			else
			{
				if ( StringUtil.StrCmp(AV16type, "PublicTemp") == 0 )
				{
					AV10dirName = new SdtConfigurationManager(context).getvalue("CS_BLOB_PATH");
				}
				else
				{
					if ( StringUtil.StrCmp(AV16type, "Resources") == 0 )
					{
						AV14subPath = new SdtConfigurationManager(context).getvalue("WEB_IMAGE_DIR");
						AV10dirName = "Resources";
						AV10dirName = AV10dirName;
					}
					else
					{
						if ( StringUtil.StrCmp(AV16type, "UserTemp") == 0 )
						{
							AV8appPath = GxDirectory.TemporaryFilesPath;
						}
						else
						{
							if ( StringUtil.StrCmp(AV16type, "UserSpace") == 0 )
							{
								AV8appPath = GxDirectory.ApplicationDataPath;
							}
							else
							{
							}
						}
					}
				}
			}
			// Backslashes are converted first, then one leading "." or "/" and one trailing "/"
			// are stripped. For example "Temp\" becomes "Temp/", then "Temp", then "/Temp". An
			// empty name stays empty, so no separator is added.
			AV10dirName = StringUtil.StringReplace( AV10dirName, "\\", "/");
			AV10dirName = GxRegex.Replace( AV10dirName, "^[\\.\\/]?(.*?)\\/?$", "$1");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10dirName)) )
			{
				AV10dirName = "/" + AV10dirName;
			}
			AV8appPath = StringUtil.StringReplace( AV8appPath, "\\", "/");
			// Drops a trailing "/bin" and a trailing slash, so a base of "C:\site\bin\" becomes
			// "C:/site", and with "/Temp" the result is "C:/site/Temp".
			AV8appPath = GxRegex.Replace( AV8appPath, "^(.*?)(?:\\/bin)?\\/?$", "$1");
			AV11FilePath = AV8appPath + AV10dirName;
			/* Execute user subroutine: 'CHECKPATH' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CHECKPATH' Routine */
			returnInSub = false;
			AV15tempPath = "";
			AV19GXV2 = 1;
			// The path is split on "/" and rebuilt one segment at a time, so "C:/site/Temp" is
			// checked as "C:/", "C:/site/" and "C:/site/Temp/". A path starting with "/" yields an
			// empty first segment, making "/" the first prefix checked. Collection indexes start
			// at 1.
			AV18GXV1 = GxRegex.Split(AV11FilePath,"/");
			while ( AV19GXV2 <= AV18GXV1.Count )
			{
				AV14subPath = AV18GXV1.GetString(AV19GXV2);
				AV15tempPath = AV15tempPath + AV14subPath + "/";
				AV9directory.Source = AV15tempPath;
				// Only missing levels are created and logged, so repeated calls on an existing
				// path create nothing.
				if ( ! AV9directory.Exists() )
				{
					AV9directory.Create();
					AV12log.debug( StringUtil.Format( "Creating '%1'", AV15tempPath, "", "", "", "", "", "", "", ""), AV20Pgmname);
				}
				AV19GXV2 = (int)(AV19GXV2+1);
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
			AV11FilePath = "";
			AV9directory = new GxDirectory(context.GetPhysicalPath());
			AV13srcPath = "";
			AV17srvPath = "";
			AV8appPath = "";
			AV14subPath = "";
			AV10dirName = "";
			AV15tempPath = "";
			AV18GXV1 = new GxSimpleCollection<string>();
			AV12log = new SdtLog(context);
			AV20Pgmname = "";
			/* GeneXus formulas. */
			AV20Pgmname = "DravaDor.zCommon.Misc.DirectoryPath" ;
		}

		private int AV19GXV2 ;
		private string AV20Pgmname ;
		private bool returnInSub ;
		private string AV16type ;
		private string AV11FilePath ;
		private string AV13srcPath ;
		private string AV17srvPath ;
		private string AV8appPath ;
		private string AV14subPath ;
		private string AV10dirName ;
		private string AV15tempPath ;
		private GxDirectory AV9directory ;
		private GxSimpleCollection<string> AV18GXV1 ;
		private SdtLog AV12log ;
		private string aP1_FilePath ;
	}

}
