/*
 * Sends a metadata name, together with the session's GXquery context, to the REST service
 * "gxquery_setmetadataservice". The session context is synced through checksessioncontext and put
 * into the input as Gxquerycontextin alongside the name; the input is then serialized and posted
 * with callrestservice. On a zero error code, the errors in the reply become the output, and its
 * Gxquerycontextout is passed to savesessioncontext with the session by reference. Any other code
 * is turned into errors by makegxqueryerrors. The only output is the error collection.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.API
{
	public class setmetadata : GXProcedure
	{
		private void executePrivate( )
		{
			// Runs before the input is built, so the context sent as Gxquerycontextin is the one
			// restored from, or stored in, the web session.
			new Jalnora.GXquery.API.checksessioncontext(context ).execute( ref  AV27SessionSDT) ;
			AV12GXquery_SetMetadata_Input.gxTpr_Gxquerycontextin = AV27SessionSDT.gxTpr_Sessioncontext;
			AV12GXquery_SetMetadata_Input.gxTpr_Metadataname = AV24MetadataName;
			AV19ServiceInput_JSON = AV12GXquery_SetMetadata_Input.ToJSonString(false);
			new Jalnora.GXquery.API.callrestservice(context ).execute(  AV27SessionSDT.gxTpr_Connection,  AV27SessionSDT,  true,  "gxquery_setmetadataservice",  AV19ServiceInput_JSON, out  AV20ServiceOutput_JSON, out  AV9ErrCode, out  AV10ErrDescription) ;
			// Only a zero code reaches the reply parsing and the context save; on failure the
			// session is left as checksessioncontext made it.
			if ( AV9ErrCode == 0 )
			{
				AV13GXquery_SetMetadata_Output.FromJSonString(AV20ServiceOutput_JSON);
				AV11ErrorSDTs = AV13GXquery_SetMetadata_Output.gxTpr_Gxqueryerrors;
				// Passes the context returned by the service to savesessioncontext; the session
				// goes by reference and may be updated there.
				new Jalnora.GXquery.API.savesessioncontext(context ).execute( ref  AV27SessionSDT,  AV13GXquery_SetMetadata_Output.gxTpr_Gxquerycontextout) ;
			}
			else
			{
				new Jalnora.GXquery.API.makegxqueryerrors(context ).execute(  AV9ErrCode,  AV10ErrDescription, out  AV11ErrorSDTs) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12GXquery_SetMetadata_Input = new SdtGXquery_SetMetadata_Input(context);
			AV19ServiceInput_JSON = "";
			AV20ServiceOutput_JSON = "";
			AV10ErrDescription = "";
			AV13GXquery_SetMetadata_Output = new SdtGXquery_SetMetadata_Output(context);
			context.Gx_err = 0;
		}

		public setmetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public setmetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error collection is created before executePrivate; both branches then replace it
		/// with the reply's collection or the one from makegxqueryerrors.
		/// </summary>
		public void execute( SdtSessionSDT aP0_SessionSDT ,
							 string aP1_MetadataName ,
							 out IGxCollection aP2_ErrorSDTs )
		{
			this.AV27SessionSDT = aP0_SessionSDT;
			this.AV24MetadataName = aP1_MetadataName;
			this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
		}

		public IGxCollection executeUdp( SdtSessionSDT aP0_SessionSDT ,
										 string aP1_MetadataName )
		{
			this.AV27SessionSDT = aP0_SessionSDT;
			this.AV24MetadataName = aP1_MetadataName;
			this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
			return AV11ErrorSDTs ;
		}

		public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
								   string aP1_MetadataName ,
								   out IGxCollection aP2_ErrorSDTs )
		{
			setmetadata objsetmetadata;
			objsetmetadata = new setmetadata();
			objsetmetadata.AV27SessionSDT = aP0_SessionSDT;
			objsetmetadata.AV24MetadataName = aP1_MetadataName;
			objsetmetadata.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objsetmetadata.context.SetSubmitInitialConfig(context);
			objsetmetadata.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objsetmetadata);
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setmetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private short AV9ErrCode ;
		private string AV24MetadataName ;
		private string AV19ServiceInput_JSON ;
		private string AV20ServiceOutput_JSON ;
		private string AV10ErrDescription ;
		private IGxCollection aP2_ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV11ErrorSDTs ;
		private SdtGXquery_SetMetadata_Input AV12GXquery_SetMetadata_Input ;
		private SdtGXquery_SetMetadata_Output AV13GXquery_SetMetadata_Output ;
		private SdtSessionSDT AV27SessionSDT ;
	}

}
