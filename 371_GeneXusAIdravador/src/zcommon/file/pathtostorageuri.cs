using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.file
{
	public class pathtostorageuri : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and marks the run as main, so cleanup
		/// also closes that context's connections.
		/// </summary>
		public pathtostorageuri( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context and leaves its
		/// connections open in cleanup.
		/// </summary>
		public pathtostorageuri( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_filePath ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
							 out string aP2_FileCloudUri )
		{
			this.AV12filePath = aP0_filePath;
			this.AV18Messages = aP1_Messages;
			this.AV10FileCloudUri = "" ;
			initialize();
			ExecutePrivate();
			aP1_Messages=this.AV18Messages;
			aP2_FileCloudUri=this.AV10FileCloudUri;
		}

		/// <summary>
		/// Returns the URI directly; the out argument lands in a field that nothing reads.
		/// </summary>
		public string executeUdp( string aP0_filePath ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			execute(aP0_filePath, ref aP1_Messages, out aP2_FileCloudUri);
			return AV10FileCloudUri ;
		}

		public void executeSubmit( string aP0_filePath ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
								   out string aP2_FileCloudUri )
		{
			this.AV12filePath = aP0_filePath;
			this.AV18Messages = aP1_Messages;
			this.AV10FileCloudUri = "" ;
			SubmitImpl();
			aP1_Messages=this.AV18Messages;
			aP2_FileCloudUri=this.AV10FileCloudUri;
		}

		protected override void ExecutePrivate( )
		{
			AV25traced = AV26webSession.Get("GXAI_TRACE");
			AV26webSession.Remove("GXAI_TRACE");
			AV16logProperties = new GeneXus.Utils.PrireNor();
			GXt_char1 = AV20storageName;
			new GeneXus.AI.dravador.zcommon.misc.serviceproperty(context ).execute(  "Storage",  "name", out GXt_char1) ;
			AV20storageName = GXt_char1;
			AV16logProperties.Set("Provider", AV20storageName);
			AV16logProperties.Set("FilePath", AV12filePath);
			AV9file.Source = AV12filePath;
			// A missing or zero-length file adds GXAI5003 to the messages and ends the run with
			// the URI still empty, before anything is logged.
			if ( ! ( AV9file.Exists() && ( AV9file.GetLength() != 0 ) ) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  1,  "File does not exist or is empty", ref  AV18Messages) ;
				cleanup();
				return;
			}
			GXt_char1 = AV10FileCloudUri;
			new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV12filePath, ref  AV18Messages, out  GXt_char1) ;
			AV10FileCloudUri = GXt_char1;
			AV16logProperties.Set("FileUrl", AV10FileCloudUri);
			// No rewrite happens when pathtouri returned the input unchanged or a blank URI. Any
			// provider other than amazons3 or google also keeps the URL as returned.
			if ( ! ( ( StringUtil.StrCmp(AV12filePath, AV10FileCloudUri) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10FileCloudUri)) ) )
			{
				if ( StringUtil.StrCmp(AV20storageName, "amazons3") == 0 )
				{
					AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "^https?:\\/\\/(?:(.*?)\\.)?s3(?:-.*?)?\\.amazonaws\\.com\\/(.*?)\\/(.*?)$", "$1/$2/$3");
					AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "^\\/", "");
					AV10FileCloudUri = StringUtil.Format( "s3://%1", AV10FileCloudUri, "", "", "", "", "", "", "", "");
				}
				else if ( StringUtil.StrCmp(AV20storageName, "google") == 0 )
				{
					if ( StringUtil.Contains( AV10FileCloudUri, "storage.cloud.google.com") )
					{
						AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "^https?:\\/\\/storage\\.cloud\\.google\\.com\\/(.*?)\\/(.*)\\/(.*)$", "$1/$2/$3");
					}
					else if ( StringUtil.Contains( AV10FileCloudUri, "www.googleapis.com") )
					{
						AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "^https?:\\/\\/www\\.googleapis\\.com\\/download\\/storage\\/.*?\\/\\w\\/(.*?)\\/o\\/(.*?)%2F(.*?)\\?.*$", "$1/$2/$3");
						AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "%2B", "+");
					}
					else if ( StringUtil.Contains( AV10FileCloudUri, "storage.googleapis.com") )
					{
						AV10FileCloudUri = GxRegex.Replace( AV10FileCloudUri, "^https?:\\/\\/(.*?)\\.storage\\.googleapis\\.com\\/(.*)\\/(.*)$", "$1/$2/$3");
					}
					AV10FileCloudUri = StringUtil.Format( "gs://%1", GXUtil.UrlDecode( AV10FileCloudUri), "", "", "", "", "", "", "", "");
				}
			}
			AV16logProperties.Set("CloudUri", AV10FileCloudUri);
			AV17logPropertiesJson = AV16logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV17logPropertiesJson,  AV27Pgmname) ;
			// Restores the trace value removed at the start; the early return above does not reach
			// this line.
			AV26webSession.Set("GXAI_TRACE", AV25traced);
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
			AV10FileCloudUri = "";
			AV25traced = "";
			AV26webSession = context.GetSession();
			AV16logProperties = new GeneXus.Utils.PrireNor();
			AV20storageName = "";
			AV9file = new GxFile(context.GetPhysicalPath( ));
			GXt_char1 = "";
			AV17logPropertiesJson = "";
			AV27Pgmname = "";
			/* GeneXus formulas. */
			AV27Pgmname = "DravaDor.zCommon.File.PathToStorageUri";
		}

		/// <summary>
		/// Scratch target for the out argument of each nested call; it is copied into the real
		/// field right after the call.
		/// </summary>
		private string GXt_char1 ;
		private string AV27Pgmname ;
		private string AV12filePath ;
		private string AV10FileCloudUri ;
		private string AV25traced ;
		private string AV20storageName ;
		private string AV17logPropertiesJson ;
		private IGxSession AV26webSession ;
		private GxFile AV9file ;
		private PrireNor AV16logProperties ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
		private string aP2_FileCloudUri ;
	}

}
