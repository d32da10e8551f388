/*
 * Deletes a batch of files from Google Cloud Storage, listed in a local CSV, and then deletes the
 * CSV's own copy in storage. ExecutePrivate does nothing unless the configured Storage provider is
 * "google" and the CSV exists locally. It skips the CSV header row, and for each later row it
 * resolves a storage path and fetches that file into the shared AV8extFile. It then logs the
 * file's URI and deletes it. Deletion failures are appended to the caller's message collection,
 * and Success is true only when that collection ends empty.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.zcommon.debug;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	public class deletefiles : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context and loads data stores, and sets IsMain
		/// so that cleanup also closes the connections this instance opened.
		/// </summary>
		public deletefiles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested-call entry point: reuses the caller's context, and IsMain stays false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public deletefiles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref so errors raised here are appended to the caller's collection;
		/// initialize must run before ExecutePrivate because it creates the storage provider, file
		/// and collections used there.
		/// </summary>
		public void execute( string aP0_gcsCsvPath ,
							 ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
							 out bool aP2_Success )
		{
			this.AV12gcsCsvPath = aP0_gcsCsvPath;
			this.AV14Messages = aP1_Messages;
			this.AV18Success = false ;
			initialize();
			ExecutePrivate();
			aP1_Messages=this.AV14Messages;
			aP2_Success=this.AV18Success;
		}

		/// <summary>
		/// Routes Success through the aP2_Success field and returns it, so a caller gets the
		/// boolean as a return value while messages still come back by ref.
		/// </summary>
		public bool executeUdp( string aP0_gcsCsvPath ,
								ref GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			execute(aP0_gcsCsvPath, ref aP1_Messages, out aP2_Success);
			return AV18Success ;
		}

		/// <summary>
		/// Same parameter handling as execute, but runs the work through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_gcsCsvPath ,
								   ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
								   out bool aP2_Success )
		{
			this.AV12gcsCsvPath = aP0_gcsCsvPath;
			this.AV14Messages = aP1_Messages;
			this.AV18Success = false ;
			SubmitImpl();
			aP1_Messages=this.AV14Messages;
			aP2_Success=this.AV18Success;
		}

		protected override void ExecutePrivate( )
		{
			// Success is set true first, so the early returns below (provider not "google",
			// missing CSV, CSV that cannot be opened) all report true.
			AV18Success = true ;
			if ( StringUtil.StrCmp(new GeneXus.AI.dravador.zcommon.misc.serviceproperty(context).executeUdp( "Storage", "name"), "google") != 0 )
			{
				cleanup();
				return  ;
			}
			// An empty or blank path, or a path with no file on disk, is treated as nothing to
			// delete.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12gcsCsvPath)) || ( context.FileExists( AV12gcsCsvPath) == 0 ) )
			{
				cleanup();
				return  ;
			}
			// Backslashes are turned into forward slashes so Windows paths match the storage-style
			// substrings searched later.
			AV10filePath = StringUtil.StringReplace( AV12gcsCsvPath, "\\", "/");
			// Opens the CSV as comma-delimited UTF-8; any nonzero return code is reported with the
			// path and code.
			AV16ret = (short)(context.FileIOInstance.dfropen(AV10filePath, 0, ",", "", "UTF-8"));
			if ( AV16ret != 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 0, StringUtil.Format( "Cannot open '%1'. Code: %2", AV10filePath, StringUtil.LTrimStr( (decimal)(AV16ret), 4, 0), "", "", "", "", "", "", ""), ref  AV14Messages) ;
				cleanup();
				return  ;
			}
			// This first read consumes the header row; the loop's own read then starts on the
			// first data row.
			AV16ret = (short)(context.FileIOInstance.dfrnext());
			AV11fileUriCollection = new GxSimpleCollection<string>();
			while ( true )
			{
				AV16ret = (short)(context.FileIOInstance.dfrnext());
				if ( AV16ret != 0 )
				{
					break;
				}
				// Columns are read in fixed order: purpose, path, label. Only the path is used to
				// delete; the label variable is overwritten after the loop.
				GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV15purpose, 32));
				AV16ret = GXt_int1 ;
				GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV10filePath, 260));
				AV16ret = GXt_int1 ;
				GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV13label, 100));
				AV16ret = GXt_int1 ;
				// Keeps the path from the first occurrence of the configured FOLDER_NAME onward,
				// e.g. with FOLDER_NAME "media", "C:/app/tmp/media/a.wav" becomes "media/a.wav".
				AV10filePath = StringUtil.Substring( AV10filePath, StringUtil.StringSearch( AV10filePath, new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("Storage:FOLDER_NAME"), 1), -1);
				if ( AV17storageProvider.Get(AV10filePath, AV8extFile, AV9extMessages)
				)
				{
					AV11fileUriCollection.Add((string)(AV8extFile.GetURI()), 0);
					AV8extFile.Delete();
					// Every 20 deleted URIs are logged as one JSON array and the list restarts, so
					// logs stay in batches of 20 instead of one growing list.
					if ( AV11fileUriCollection.Count % 20 == 0 )
					{
						new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV11fileUriCollection.ToJSonString(false), AV19Pgmname) ;
						AV11fileUriCollection = new GxSimpleCollection<string>();
					}
				}
				else
				{
					// A storage reply saying the file does not exist is ignored, so rows already
					// gone do not make the run fail; only the first returned message is checked.
					if ( ! GxRegex.IsMatch(((SdtMessages_Message)AV9extMessages.Item(1)).gxTpr_Description,"File doesn't exists") )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 0, StringUtil.Format( "Description: Cannot delete '%1' from Google Cloud Storage. Reason: '%2'", AV10filePath, ((SdtMessages_Message)AV9extMessages.Item(1)).gxTpr_Description, "", "", "", "", "", "", ""), ref  AV14Messages) ;
					}
				}
			}
			AV16ret = (short)(context.FileIOInstance.dfrclose());
			// Builds "<TMPMEDIA_DIR>/" to locate the CSV's path relative to the temporary media
			// folder.
			AV13label = StringUtil.Format( "%1/", new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("TMPMEDIA_DIR"), "", "", "", "", "", "", "", "");
			AV10filePath = StringUtil.StringReplace( AV12gcsCsvPath, "\\", "/");
			// Takes the text after that prefix and puts FOLDER_NAME in front: with TMPMEDIA_DIR
			// "tmp" and FOLDER_NAME "media", "C:\app\tmp\list.csv" becomes "list.csv" and then
			// "media/list.csv".
			AV10filePath = StringUtil.Substring( AV10filePath, StringUtil.StringSearch( AV10filePath, AV13label, 1)+StringUtil.Len( AV13label), -1);
			AV10filePath = StringUtil.Format( "%1/%2", new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("Storage:FOLDER_NAME"), AV10filePath, "", "", "", "", "", "", "");
			if ( AV17storageProvider.Get(AV10filePath, AV8extFile, AV9extMessages)
			)
			{
				AV11fileUriCollection.Add((string)(AV8extFile.GetURI()), 0);
				AV8extFile.Delete();
			}
			else
			{
				// Unlike the per-row case, any failure here, including a not-found reply, is
				// recorded as an error.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 0, StringUtil.Format( "Description: Cannot delete '%1' from Google Cloud Storage. Reason: '%2'", AV10filePath, ((SdtMessages_Message)AV9extMessages.Item(1)).gxTpr_Description, "", "", "", "", "", "", ""), ref  AV14Messages) ;
			}
			// Logs the URIs left after the last full batch of 20, plus the CSV's own URI.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV11fileUriCollection.ToJSonString(false), AV19Pgmname) ;
			// The count includes messages the caller passed in, so a non-empty input collection
			// also yields false.
			AV18Success = (bool)(AV14Messages.Count==0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Runs at the end of every path through ExecutePrivate; connections are closed only
			// for the standalone instance.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10filePath = "" ;
			AV11fileUriCollection = new GxSimpleCollection<string>();
			AV15purpose = "" ;
			AV13label = "" ;
			// A single GxFile and message collection are reused by every storage Get call, so each
			// call overwrites what the previous one left.
			AV8extFile = new GxFile(context.GetPhysicalPath());
			AV9extMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV17storageProvider = new GeneXus.Utils.GxStorageProvider();
			AV19Pgmname = "" ;
			// Program name passed to the debug log as the source of each URI batch.
			AV19Pgmname = "DravaDor.zProvider.GCS.Core.Utils.DeleteFiles";
			AV19Pgmname = "DravaDor.zProvider.GCS.Core.Utils.DeleteFiles";
		}

		private short AV16ret ;
		private short GXt_int1 ;
		private String AV19Pgmname ;
		private bool AV18Success ;
		private String AV12gcsCsvPath ;
		private String AV10filePath ;
		private String AV15purpose ;
		private String AV13label ;
		private GeneXus.Utils.GxStorageProvider AV17storageProvider ;
		private GxFile AV8extFile ;
		private GXBaseCollection<SdtMessages_Message> AV14Messages ;
		private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
		private GxSimpleCollection<String> AV11fileUriCollection ;
		private GXBaseCollection<SdtMessages_Message> AV9extMessages ;
		private bool aP2_Success ;
	}

}
