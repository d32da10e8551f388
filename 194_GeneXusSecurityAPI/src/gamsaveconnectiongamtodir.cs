/*
 * Saves a connection XML string to a file named connection.gam inside a given directory. The
 * directory path is trimmed, and "." is treated as empty so the bare file name is used. A
 * separator is appended only when the path is non-empty and does not already end with one; with
 * "/" as separator, "/opt/app" becomes "/opt/app/connection.gam". Writing the file is delegated to
 * gamsaveconnectiongamtofile, whose error collection replaces the one created here and is returned
 * to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamsaveconnectiongamtodir : GXProcedure
	{
		public gamsaveconnectiongamtodir( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsaveconnectiongamtodir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pDirectoryPath ,
							 string aP1_ConnectionXML ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV23pDirectoryPath = aP0_pDirectoryPath;
			this.AV19ConnectionXML = aP1_ConnectionXML;
			this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP2_Errors=this.AV21Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_pDirectoryPath ,
														 string aP1_ConnectionXML )
		{
			execute(aP0_pDirectoryPath, aP1_ConnectionXML, out aP2_Errors);
			return AV21Errors ;
		}

		public void executeSubmit( string aP0_pDirectoryPath ,
								   string aP1_ConnectionXML ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV23pDirectoryPath = aP0_pDirectoryPath;
			this.AV19ConnectionXML = aP1_ConnectionXML;
			this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV21Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV9DirectoryPath = StringUtil.Trim( AV23pDirectoryPath);
			if ( StringUtil.StrCmp(AV9DirectoryPath, ".") == 0 )
			{
				AV9DirectoryPath = "";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9DirectoryPath)) && new GeneXus.Security.API.gamiswebapplication(context).executeUdp( ) )
			{
				AV26WebInfPath = AV25File.Separator+"WEB-INF";
			}
			AV10FileName = AV9DirectoryPath;
			// Compares the last character, taken by Substring at position Len with length 1,
			// against the platform separator so that no doubled separator is added.
			if ( ( StringUtil.Len( AV10FileName) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV10FileName, StringUtil.Len( AV10FileName), 1), AV25File.Separator) != 0 ) )
			{
				AV10FileName += AV25File.Separator;
			}
			AV10FileName += "connection.gam";
			// The callee's out parameter overwrites AV21Errors, so only the errors it reports
			// reach the caller.
			new gamsaveconnectiongamtofile(context).execute(  AV10FileName,  AV19ConnectionXML, out  AV21Errors) ;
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
			AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9DirectoryPath = "";
			AV26WebInfPath = "";
			// GxFile is rooted at the context's physical path and is used here for its Separator
			// value.
			AV25File = new GxFile(context.GetPhysicalPath());
			AV10FileName = "";
		}

		private string AV10FileName ;
		private string AV23pDirectoryPath ;
		private string AV19ConnectionXML ;
		private string AV9DirectoryPath ;
		private string AV26WebInfPath ;
		private GxFile AV25File ;
		private GXBaseCollection<SdtErrorSDT> AV21Errors ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
