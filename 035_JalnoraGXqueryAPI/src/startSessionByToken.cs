/*
 * Opens a remote query session by exchanging a GAM token with a REST service. executePrivate puts
 * the token into an input object, serializes it and sends it through callrestservice to
 * "gxquery_startsessionbytokenservice", using the connection of the GXquery object the caller
 * passed. A zero error code means the reply is parsed: its session token and context are saved
 * into the session object, which also gets the caller's connection, and the reply's error list
 * becomes the error output. Any other code leaves the session empty and builds the error list with
 * makegxqueryerrors.
 */
using System;
using System.Web.UI;
using System.Runtime.Caching;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Threading;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.API
{
	public class startsessionbytoken : GXProcedure
	{
		public startsessionbytoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public startsessionbytoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The session and error list start as new empty objects, so after a failure the caller
		/// still gets non-null outputs.
		/// </summary>
		public void execute( SdtGXquerySDT aP0_GXquerySDT ,
						 string aP1_GAMToken ,
						 out IGxCollection aP2_ErrorSDTs ,
						 out SdtSessionSDT aP3_SessionSDT )
		{
			this.AV26GXquerySDT = aP0_GXquerySDT;
			this.AV21GAMToken = aP1_GAMToken;
			this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV27SessionSDT = new SdtSessionSDT(context) ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
			aP3_SessionSDT=this.AV27SessionSDT;
		}

		public SdtSessionSDT executeUdp( SdtGXquerySDT aP0_GXquerySDT ,
									string aP1_GAMToken ,
									out IGxCollection aP2_ErrorSDTs )
		{
			this.AV26GXquerySDT = aP0_GXquerySDT;
			this.AV21GAMToken = aP1_GAMToken;
			this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV27SessionSDT = new SdtSessionSDT(context) ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
			aP3_SessionSDT=this.AV27SessionSDT;
			return AV27SessionSDT ;
		}

		/// <summary>
		/// Returns right after queuing the worker, which has its own context set up from this one.
		/// </summary>
		public void executeSubmit( SdtGXquerySDT aP0_GXquerySDT ,
								 string aP1_GAMToken ,
								 out IGxCollection aP2_ErrorSDTs ,
								 out SdtSessionSDT aP3_SessionSDT )
		{
			startsessionbytoken objstartsessionbytoken;
			objstartsessionbytoken = new startsessionbytoken();
			objstartsessionbytoken.AV26GXquerySDT = aP0_GXquerySDT;
			objstartsessionbytoken.AV21GAMToken = aP1_GAMToken;
			objstartsessionbytoken.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objstartsessionbytoken.AV27SessionSDT = new SdtSessionSDT(context) ;
			objstartsessionbytoken.context.SetSubmitInitialConfig(context);
			objstartsessionbytoken.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objstartsessionbytoken);
			aP2_ErrorSDTs=this.AV11ErrorSDTs;
			aP3_SessionSDT=this.AV27SessionSDT;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((startsessionbytoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12GXquery_StartSessionByToken_Input.gxTpr_Gamtoken = AV21GAMToken;
			AV18ServiceInput_JSON = ((GeneXus.Utils.GxUserType)(AV12GXquery_StartSessionByToken_Input)).ToJSonString(false);
			// The session passed here is still the empty one created before execution. The
			// connection is taken from the caller's GXquery object because the session has not
			// been given one at this point.
			new callrestservice(context ).execute(  AV26GXquerySDT.gxTpr_Connection,  AV27SessionSDT,  false,  "gxquery_startsessionbytokenservice",  AV18ServiceInput_JSON, out  AV19ServiceOutput_JSON, out  AV9ErrCode, out  AV10ErrDescription) ;
			// Only a zero code takes the success branch; every other value, including negatives,
			// goes to makegxqueryerrors.
			if ( AV9ErrCode == 0 )
			{
				((GeneXus.Utils.GxUserType)(AV13GXquery_StartSessionByToken_Output)).FromJSonString(AV19ServiceOutput_JSON);
				AV24ContextSDT = AV13GXquery_StartSessionByToken_Output.gxTpr_Gxquerycontext;
				AV25GXquerySessionToken = AV13GXquery_StartSessionByToken_Output.gxTpr_Gxquerysessiontoken;
				// The service's own error list is kept even on success, so it may hold entries.
				AV11ErrorSDTs = AV13GXquery_StartSessionByToken_Output.gxTpr_Gxqueryerrors;
				// Both helpers take the session by ref and may replace it, which is why the
				// connection is copied only after they return.
				new savesessiontoken(context ).execute( ref  AV27SessionSDT,  AV25GXquerySessionToken) ;
				new savesessioncontext(context ).execute( ref  AV27SessionSDT,  AV24ContextSDT) ;
				// getquerybyname later sends its requests through the connection stored on the
				// session, so this copy is what those later calls use.
				AV27SessionSDT.gxTpr_Connection = AV26GXquerySDT.gxTpr_Connection;
			}
			else
			{
				// The out parameter discards the temporary's earlier value; the list built from
				// the code and description replaces the error output.
				GXt_objcol_SdtErrorSDT1 = AV11ErrorSDTs;
				new makegxqueryerrors(context ).execute(  AV9ErrCode,  AV10ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
				AV11ErrorSDTs = GXt_objcol_SdtErrorSDT1;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds the request and reply objects, the context object and the error temporary that
		/// executePrivate relies on; skipping this step leaves them null.
		/// </summary>
		public override void initialize( )
		{
			AV12GXquery_StartSessionByToken_Input = new SdtGXquery_StartSessionByToken_Input(context);
			AV18ServiceInput_JSON = "";
			AV19ServiceOutput_JSON = "";
			AV10ErrDescription = "";
			AV13GXquery_StartSessionByToken_Output = new SdtGXquery_StartSessionByToken_Output(context);
			AV24ContextSDT = new SdtContextSDT(context);
			AV25GXquerySessionToken = "";
			GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxCollection aP2_ErrorSDTs ;
		private SdtSessionSDT aP3_SessionSDT ;
		private short AV9ErrCode ;
		private String AV21GAMToken ;
		private String AV18ServiceInput_JSON ;
		private String AV19ServiceOutput_JSON ;
		private String AV10ErrDescription ;
		private String AV25GXquerySessionToken ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV11ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection GXt_objcol_SdtErrorSDT1 ;
		private SdtContextSDT AV24ContextSDT ;
		private SdtGXquery_StartSessionByToken_Input AV12GXquery_StartSessionByToken_Input ;
		private SdtGXquery_StartSessionByToken_Output AV13GXquery_StartSessionByToken_Output ;
		private SdtGXquerySDT AV26GXquerySDT ;
		private SdtSessionSDT AV27SessionSDT ;
	}
}
