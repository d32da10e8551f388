/*
 * Asks the GXquery server whether a session is still valid. executePrivate lets
 * checksessioncontext adjust the SessionSDT, sends its session context as JSON to
 * "gxquery_isvalidsessionservice" over the session's own connection, and reads IsValid and any
 * errors from the reply. When the REST call reports a non-zero error code, makegxqueryerrors turns
 * the code and description into error items, and IsValid keeps its starting value of false.
 * initialize has to precede executePrivate, since it creates the input, output and error objects
 * used there.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.GXquery.API

{
	public class isvalidsession : GXProcedure
	{
		public isvalidsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public isvalidsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs start as false and an empty error list, so a failed call returns false with
		/// the errors filled in.
		/// </summary>
		public void execute( SdtSessionSDT aP0_SessionSDT ,
			                 out IGxCollection aP1_ErrorSDTs ,
			                 out bool aP2_IsValid )
		{
			this.AV15SessionSDT = aP0_SessionSDT;
			this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			this.AV16IsValid = false;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV10ErrorSDTs;
			aP2_IsValid=this.AV16IsValid;
		}

		/// <summary>
		/// Returns IsValid directly; the errors still come back through the out parameter.
		/// </summary>
		public bool executeUdp( SdtSessionSDT aP0_SessionSDT ,
			                    out IGxCollection aP1_ErrorSDTs )
		{
			this.AV15SessionSDT = aP0_SessionSDT;
			this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			this.AV16IsValid = false;
			initialize();
			executePrivate();
			aP1_ErrorSDTs=this.AV10ErrorSDTs;
			aP2_IsValid=this.AV16IsValid;
			return AV16IsValid ;
		}

		/// <summary>
		/// The instance given to the thread pool has its own fields, and this call returns before
		/// the check has run.
		/// </summary>
		public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
			                       out IGxCollection aP1_ErrorSDTs ,
			                       out bool aP2_IsValid )
		{
			isvalidsession objisvalidsession;
			objisvalidsession = new isvalidsession();
			objisvalidsession.AV15SessionSDT = aP0_SessionSDT;
			objisvalidsession.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			objisvalidsession.AV16IsValid = false;
			objisvalidsession.context.SetSubmitInitialConfig(context);
			objisvalidsession.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objisvalidsession);
			aP1_ErrorSDTs=this.AV10ErrorSDTs;
			aP2_IsValid=this.AV16IsValid;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((isvalidsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The field is passed by ref, so if checksessioncontext replaces the session, the
			// context and connection read below come from the new object.
			new checksessioncontext(context ).execute( ref  AV15SessionSDT) ;
			AV11GXquery_IsValidSession_Input.gxTpr_Gxquerycontext = AV15SessionSDT.gxTpr_Sessioncontext;
			// Only the session context goes into the request body; the connection and the session
			// are passed to callrestservice as separate arguments.
			AV13ServiceInput_JSON = AV11GXquery_IsValidSession_Input.ToJSonString(false);
			new callrestservice(context ).execute(  AV15SessionSDT.gxTpr_Connection,  AV15SessionSDT,  true,  "gxquery_isvalidsessionservice",  AV13ServiceInput_JSON, out  AV14ServiceOutput_JSON, out  AV8ErrCode, out  AV9ErrDescription) ;
			// A zero code means the REST call succeeded; the service may still report false
			// together with its own errors.
			if ( AV8ErrCode == 0 )
			{
				AV12GXquery_IsValidSession_Output.FromJSonString(AV14ServiceOutput_JSON);
				AV16IsValid = AV12GXquery_IsValidSession_Output.gxTpr_Isvalid;
				AV10ErrorSDTs = AV12GXquery_IsValidSession_Output.gxTpr_Gxqueryerrors;
			}
			else
			{
				// The temporary receives the out value from makegxqueryerrors, which then becomes
				// the returned error list.
				GXt_objcol_SdtErrorSDT1 = AV10ErrorSDTs;
				new makegxqueryerrors(context ).execute(  AV8ErrCode,  AV9ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
				AV10ErrorSDTs = GXt_objcol_SdtErrorSDT1;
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
			AV11GXquery_IsValidSession_Input = new SdtGXquery_IsValidSession_Input(context);
			AV13ServiceInput_JSON = "";
			AV14ServiceOutput_JSON = "";
			AV9ErrDescription = "";
			AV12GXquery_IsValidSession_Output = new SdtGXquery_IsValidSession_Output(context);
			GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API")  ;
			context.Gx_err = 0;
		}

		private IGxCollection aP1_ErrorSDTs ;
		private bool aP2_IsValid ;
		private short AV8ErrCode ;
		private string AV13ServiceInput_JSON ;
		private string AV14ServiceOutput_JSON ;
		private string AV9ErrDescription ;
		private bool AV16IsValid ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV10ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection GXt_objcol_SdtErrorSDT1 ;
		private SdtGXquery_IsValidSession_Input AV11GXquery_IsValidSession_Input ;
		private SdtGXquery_IsValidSession_Output AV12GXquery_IsValidSession_Output ;
		private SdtSessionSDT AV15SessionSDT ;
	}

}
