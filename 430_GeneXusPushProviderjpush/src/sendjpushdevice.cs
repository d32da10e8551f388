/*
 * Sends a device update to the JPush device API and reports the result. The device data is
 * serialized to JSON and posted over HTTPS, with Basic authentication built from the app key and
 * master secret. The reply fills an SdtJPushDeviceResponse. Its Success flag comes from the HTTP
 * client's error code, and Jsonsent holds the body that was posted.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.PushProvider.jpush {
	public class sendjpushdevice : GXProcedure
	{
		public sendjpushdevice( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);

		}

		public sendjpushdevice( IGxContext context )
		{
			this.context = context;
			 IsMain = false;

		}
		public void execute( SdtConnectionInfo aP0_JPushConnectionInfo ,
                          string aP1_RegistrationId ,
                          SdtJPushDeviceData aP2_JPushDeviceData ,
                          out SdtJPushDeviceResponse aP3_JPushDeviceResponse )
		{
			this.AV9JPushConnectionInfo = aP0_JPushConnectionInfo;
			this.AV13RegistrationId = aP1_RegistrationId;
			this.AV11JPushDeviceData = aP2_JPushDeviceData;
			this.AV14JPushDeviceResponse = new SdtJPushDeviceResponse(context) ;
			// initialize replaces the response created above, so the object returned is the one
			// built there.
			initialize();
			executePrivate();
			aP3_JPushDeviceResponse=this.AV14JPushDeviceResponse;
		}

		public SdtJPushDeviceResponse executeUdp( SdtConnectionInfo aP0_JPushConnectionInfo ,
                                                 string aP1_RegistrationId ,
                                                 SdtJPushDeviceData aP2_JPushDeviceData )
		{
			execute(aP0_JPushConnectionInfo, aP1_RegistrationId, aP2_JPushDeviceData, out aP3_JPushDeviceResponse);
			return AV14JPushDeviceResponse ;
		}

		public void executeSubmit( SdtConnectionInfo aP0_JPushConnectionInfo ,
                                  string aP1_RegistrationId ,
                                  SdtJPushDeviceData aP2_JPushDeviceData ,
                                  out SdtJPushDeviceResponse aP3_JPushDeviceResponse )
		{
			sendjpushdevice objsendjpushdevice;
			objsendjpushdevice = new sendjpushdevice();
			objsendjpushdevice.AV9JPushConnectionInfo = aP0_JPushConnectionInfo;
			objsendjpushdevice.AV13RegistrationId = aP1_RegistrationId;
			objsendjpushdevice.AV11JPushDeviceData = aP2_JPushDeviceData;
			objsendjpushdevice.AV14JPushDeviceResponse = new SdtJPushDeviceResponse(context) ;
			objsendjpushdevice.context.SetSubmitInitialConfig(context);
			objsendjpushdevice.initialize();
			Submit( executePrivateCatch,objsendjpushdevice);
			aP3_JPushDeviceResponse=this.AV14JPushDeviceResponse;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sendjpushdevice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12JPushDeviceDataToJSON = AV11JPushDeviceData.ToJSonString(false, true);
			// Removes a remove list holding one empty string from the body, so
			// "add":["g1"],"remove":[""] becomes "add":["g1"]. Only that exact text is removed; a
			// remove list with real entries stays.
			AV12JPushDeviceDataToJSON = StringUtil.StringReplace( AV12JPushDeviceDataToJSON, ",\"remove\":[\"\"]", "");
			AV8HTTPClient.Host = AV9JPushConnectionInfo.gxTpr_Host;
			// A value of 1 selects HTTPS.
			AV8HTTPClient.Secure = 1;
			AV8HTTPClient.BaseURL = AV9JPushConnectionInfo.gxTpr_Baseurl;
			// Both credentials are trimmed before being joined with a colon. App key "k" and
			// secret "s" give the header "Basic azpz".
			AV8HTTPClient.AddHeader("Authorization", "Basic "+StringUtil.ToBase64( StringUtil.Trim( AV9JPushConnectionInfo.gxTpr_Appkey)+":"+StringUtil.Trim( AV9JPushConnectionInfo.gxTpr_Mastersecret)));
			AV8HTTPClient.AddString(AV12JPushDeviceDataToJSON);
			// The path is BaseURL plus "devices/" plus the registration id. With the "/v3/" base
			// set by adddevicegroups, the path is /v3/devices/ followed by that id.
			AV8HTTPClient.Execute("POST", "devices/"+AV13RegistrationId);
			if ( AV14JPushDeviceResponse.gxTpr_Success )
			{
				AV14JPushDeviceResponse.FromJSonString(AV8HTTPClient.ToString(), null);
			}
			// Success is set from ErrCode after any parse of the reply, so 0 means success and any
			// other code means failure, whatever the body held.
			AV14JPushDeviceResponse.gxTpr_Success = (0==AV8HTTPClient.ErrCode);
			AV14JPushDeviceResponse.gxTpr_Jsonsent = AV12JPushDeviceDataToJSON;
			// The raw reply text is also added to the context's message list.
			GX_msglist.addItem(AV8HTTPClient.ToString());
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Reset on each run, so a reused instance starts with a new response and a new HTTP
			// client.
			AV14JPushDeviceResponse = new SdtJPushDeviceResponse(context);
			AV12JPushDeviceDataToJSON = "";
			AV8HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
		}

		private string AV13RegistrationId ;
		private string AV12JPushDeviceDataToJSON ;
		private SdtJPushDeviceResponse aP3_JPushDeviceResponse ;
		private GeneXus.Http.Client.GxHttpClient AV8HTTPClient ;
		private SdtConnectionInfo AV9JPushConnectionInfo ;
		private SdtJPushDeviceData AV11JPushDeviceData ;
		private SdtJPushDeviceResponse AV14JPushDeviceResponse ;
	}

}
