/*
 * Fetches a stored query by name from a remote REST service for an existing session.
 * executePrivate first passes the session by ref to checksessioncontext. It then packs the session
 * context and query name into an input object, serializes it to JSON and sends it through
 * callrestservice to "gxquery_getquerybynameservice". A zero error code means the reply JSON is
 * parsed, and its query and error list become the outputs; any other code is turned into an error
 * list by makegxqueryerrors. execute returns both outputs, executeUdp returns the query directly,
 * and executeSubmit queues the work on the thread pool.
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
	public class getquerybyname : GXProcedure
	{
		public getquerybyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public getquerybyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error list and query start as new empty objects, so after a failed call the caller
		/// still gets a non-null, empty query.
		/// </summary>
		public void execute( SdtSessionSDT aP0_SessionSDT ,
						 string aP1_QueryName ,
						 out IGxCollection aP2_ErrorSDTs ,
						 out SdtQuerySDT aP3_QuerySDT )
		{
			this.AV17SessionSDT = aP0_SessionSDT;
			this.AV13QueryName = aP1_QueryName;
			this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV14QuerySDT = new SdtQuerySDT(context) ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV10ErrorSDTs;
			aP3_QuerySDT=this.AV14QuerySDT;
		}

		public SdtQuerySDT executeUdp( SdtSessionSDT aP0_SessionSDT ,
								  string aP1_QueryName ,
								  out IGxCollection aP2_ErrorSDTs )
		{
			this.AV17SessionSDT = aP0_SessionSDT;
			this.AV13QueryName = aP1_QueryName;
			this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			this.AV14QuerySDT = new SdtQuerySDT(context) ;
			initialize();
			executePrivate();
			aP2_ErrorSDTs=this.AV10ErrorSDTs;
			aP3_QuerySDT=this.AV14QuerySDT;
			return AV14QuerySDT ;
		}

		public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
								 string aP1_QueryName ,
								 out IGxCollection aP2_ErrorSDTs ,
								 out SdtQuerySDT aP3_QuerySDT )
		{
			getquerybyname objgetquerybyname;
			objgetquerybyname = new getquerybyname();
			objgetquerybyname.AV17SessionSDT = aP0_SessionSDT;
			objgetquerybyname.AV13QueryName = aP1_QueryName;
			objgetquerybyname.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objgetquerybyname.AV14QuerySDT = new SdtQuerySDT(context) ;
			objgetquerybyname.context.SetSubmitInitialConfig(context);
			objgetquerybyname.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetquerybyname);
			aP2_ErrorSDTs=this.AV10ErrorSDTs;
			aP3_QuerySDT=this.AV14QuerySDT;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getquerybyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The session is passed by ref, so the object whose context and connection are read
			// below may have been replaced by this call.
			new checksessioncontext(context ).execute( ref  AV17SessionSDT) ;
			AV11GXquery_GetQueryByName_Input.gxTpr_Gxquerycontext = AV17SessionSDT.gxTpr_Sessioncontext;
			AV11GXquery_GetQueryByName_Input.gxTpr_Queryname = AV13QueryName;
			AV15ServiceInput_JSON = ((GeneXus.Utils.GxUserType)(AV11GXquery_GetQueryByName_Input)).ToJSonString(false);
			// Sends through the connection stored on the session itself; a session built by
			// startsessionbytoken has the caller's connection copied onto it. The reply JSON,
			// error code and description come back as out values.
			new callrestservice(context ).execute(  AV17SessionSDT.gxTpr_Connection,  AV17SessionSDT,  true,  "gxquery_getquerybynameservice",  AV15ServiceInput_JSON, out  AV16ServiceOutput_JSON, out  AV8ErrCode, out  AV9ErrDescription) ;
			// Only a zero code takes the success branch; every other value goes to
			// makegxqueryerrors.
			if ( AV8ErrCode == 0 )
			{
				((GeneXus.Utils.GxUserType)(AV12GXquery_GetQueryByName_Output)).FromJSonString(AV16ServiceOutput_JSON);
				AV14QuerySDT = AV12GXquery_GetQueryByName_Output.gxTpr_Query;
				AV14QuerySDT.gxTpr_Session = AV17SessionSDT;
				// Even on success the error list is taken from the service's reply, so it may
				// still hold entries.
				AV10ErrorSDTs = AV12GXquery_GetQueryByName_Output.gxTpr_Gxqueryerrors;
			}
			else
			{
				// The temporary's earlier value is discarded because makegxqueryerrors fills it as
				// an out parameter; the list it builds replaces AV10ErrorSDTs.
				GXt_objcol_SdtErrorSDT1 = AV10ErrorSDTs;
				new makegxqueryerrors(context ).execute(  AV8ErrCode,  AV9ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
				AV10ErrorSDTs = GXt_objcol_SdtErrorSDT1;
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. Connections are closed only for a standalone
		/// instance that owns its context.
		/// </summary>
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
		/// Creates the request and reply objects and the error temporary that executePrivate uses;
		/// running executePrivate without this step would hit null references.
		/// </summary>
		public override void initialize( )
		{
			AV11GXquery_GetQueryByName_Input = new SdtGXquery_GetQueryByName_Input(context);
			AV15ServiceInput_JSON = "";
			AV16ServiceOutput_JSON = "";
			AV9ErrDescription = "";
			AV12GXquery_GetQueryByName_Output = new SdtGXquery_GetQueryByName_Output(context);
			GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxCollection aP2_ErrorSDTs ;
		private SdtQuerySDT aP3_QuerySDT ;
		private short AV8ErrCode ;
		private String AV13QueryName ;
		private String AV15ServiceInput_JSON ;
		private String AV16ServiceOutput_JSON ;
		private String AV9ErrDescription ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV10ErrorSDTs ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection GXt_objcol_SdtErrorSDT1 ;
		private SdtGXquery_GetQueryByName_Input AV11GXquery_GetQueryByName_Input ;
		private SdtGXquery_GetQueryByName_Output AV12GXquery_GetQueryByName_Output ;
		private SdtQuerySDT AV14QuerySDT ;
		private SdtSessionSDT AV17SessionSDT ;
	}
}
