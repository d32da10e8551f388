/*
 * Fetches the list of metadata entries for a GXquery session by calling the REST service
 * "gxquery_getmetadatasservice". The session context is first synced with the web session through
 * checksessioncontext. It is then placed into the service input, which is sent as JSON through
 * callrestservice together with the session's connection. On a zero error code the JSON reply is
 * parsed, and its metadata and error collections become the outputs. On any other code,
 * makegxqueryerrors turns the code and description into the error collection. Unlike setmetadata,
 * nothing from the reply is saved into the session.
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
	public class getmetadatas : GXProcedure
	{
		private void executePrivate( )
		{
			// Must run first, so that an empty session context is restored from the web session
			// before it is copied into the input below.
			new Jalnora.GXquery.API.checksessioncontext(context ).execute( ref  AV28SessionSDT) ;
			AV23GXquery_GetMetadatas_Input.gxTpr_Gxquerycontext = AV28SessionSDT.gxTpr_Sessioncontext;
			AV18ServiceInput_JSON = AV23GXquery_GetMetadatas_Input.ToJSonString(false);
			new Jalnora.GXquery.API.callrestservice(context ).execute(  AV28SessionSDT.gxTpr_Connection,  AV28SessionSDT,  true,  "gxquery_getmetadatasservice",  AV18ServiceInput_JSON, out  AV19ServiceOutput_JSON, out  AV9ErrCode, out  AV10ErrDescription) ;
			// A zero code means the service call itself succeeded; errors reported by GXquery
			// still arrive in the reply's Gxqueryerrors.
			if ( AV9ErrCode == 0 )
			{
				AV24GXquery_GetMetadatas_Output.FromJSonString(AV19ServiceOutput_JSON);
				// These assignments replace the empty collections allocated in execute; on the
				// other branch the metadata output stays that empty collection rather than null.
				AV25MetadataSDTs = AV24GXquery_GetMetadatas_Output.gxTpr_Metadatas;
				AV13ErrorSDTs = AV24GXquery_GetMetadatas_Output.gxTpr_Gxqueryerrors;
			}
			else
			{
				new Jalnora.GXquery.API.makegxqueryerrors(context ).execute(  AV9ErrCode,  AV10ErrDescription, out  AV13ErrorSDTs) ;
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
			AV23GXquery_GetMetadatas_Input = new SdtGXquery_GetMetadatas_Input(context);
			AV18ServiceInput_JSON = "";
			AV19ServiceOutput_JSON = "";
			AV10ErrDescription = "";
			AV24GXquery_GetMetadatas_Output = new SdtGXquery_GetMetadatas_Output(context);
			context.Gx_err = 0;
		}

		public getmetadatas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public getmetadatas( )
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
		/// Both output collections are created before initialize and executePrivate, so the
		/// metadata output is a collection even when the service call fails.
		/// </summary>
		public void execute( SdtSessionSDT aP0_SessionSDT ,
							 out IGxCollection aP1_ErrorSDTs ,
							 out IGxCollection aP2_MetadataSDTs )
		{
			this.AV28SessionSDT = aP0_SessionSDT;
			this.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV25MetadataSDTs = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV13ErrorSDTs;
			aP2_MetadataSDTs=this.AV25MetadataSDTs;
		}

		/// <summary>
		/// Same run as execute, but the metadata collection is the return value and the errors come
		/// back through the out parameter.
		/// </summary>
		public IGxCollection executeUdp( SdtSessionSDT aP0_SessionSDT ,
										 out IGxCollection aP1_ErrorSDTs )
		{
			this.AV28SessionSDT = aP0_SessionSDT;
			this.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV25MetadataSDTs = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV13ErrorSDTs;
			aP2_MetadataSDTs=this.AV25MetadataSDTs;
			return AV25MetadataSDTs ;
		}

		public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
								   out IGxCollection aP1_ErrorSDTs ,
								   out IGxCollection aP2_MetadataSDTs )
		{
			getmetadatas objgetmetadatas;
			objgetmetadatas = new getmetadatas();
			objgetmetadatas.AV28SessionSDT = aP0_SessionSDT;
			objgetmetadatas.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objgetmetadatas.AV25MetadataSDTs = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API") ;
			objgetmetadatas.context.SetSubmitInitialConfig(context);
			objgetmetadatas.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetmetadatas);
			aP1_ErrorSDTs=this.AV13ErrorSDTs;
			aP2_MetadataSDTs=this.AV25MetadataSDTs;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmetadatas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private short AV9ErrCode ;
		private string AV18ServiceInput_JSON ;
		private string AV19ServiceOutput_JSON ;
		private string AV10ErrDescription ;
		private IGxCollection aP1_ErrorSDTs ;
		private IGxCollection aP2_MetadataSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV13ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtMetadataSDT ))]
		private IGxCollection AV25MetadataSDTs ;
		private SdtGXquery_GetMetadatas_Input AV23GXquery_GetMetadatas_Input ;
		private SdtGXquery_GetMetadatas_Output AV24GXquery_GetMetadatas_Output ;
		private SdtSessionSDT AV28SessionSDT ;
	}

}
