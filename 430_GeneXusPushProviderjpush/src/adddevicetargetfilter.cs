/*
 * Adds a tag to, or sets the alias of, one JPush device registration, and reports the outcome as a
 * success flag plus a collection of messages. Each public entry point stores its inputs in fields
 * and calls initialize to build fresh working objects. It then runs executePrivate, which checks
 * the filter name, fills the device data and builds connection settings from the provider
 * configuration. It then resolves the registration id from the device token and sends the update.
 * Bad input never throws: it becomes an output message, and success stays false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.PushProvider.jpush
{
	public class adddevicetargetfilter : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context and marks the instance as main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public adddevicetargetfilter( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public adddevicetargetfilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( PrireNor aP0_ProviderConfig ,
							 String aP1_DeviceToken ,
							 String aP2_FilterName ,
							 String aP3_FilterValue ,
							 out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
							 out bool aP5_Success )
		{
			this.AV19ProviderConfig = aP0_ProviderConfig;
			this.AV10DeviceToken = aP1_DeviceToken;
			this.AV11FilterName = aP2_FilterName;
			this.AV12FilterValue = aP3_FilterValue;
			this.AV18OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV22Success = false ;
			// initialize must run before executePrivate because it creates the device data and
			// response objects that executePrivate dereferences. It also gives every call an empty
			// tag list, so tags from an earlier call are not sent again.
			initialize();
			executePrivate();
			aP4_OutMessages=this.AV18OutMessages;
			aP5_Success=this.AV22Success;
		}

		public bool executeUdp( PrireNor aP0_ProviderConfig ,
								String aP1_DeviceToken ,
								String aP2_FilterName ,
								String aP3_FilterValue ,
								out GXBaseCollection<SdtMessages_Message> aP4_OutMessages )
		{
			// aP5_Success is a class field that only receives the out value; the flag returned is
			// the same result.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_OutMessages, out aP5_Success);
			return AV22Success ;
		}

		public void executeSubmit( PrireNor aP0_ProviderConfig ,
								   String aP1_DeviceToken ,
								   String aP2_FilterName ,
								   String aP3_FilterValue ,
								   out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
								   out bool aP5_Success )
		{
			adddevicetargetfilter objadddevicetargetfilter;
			// The background run gets its own instance, so its fields are kept apart from this
			// instance's fields.
			objadddevicetargetfilter = new adddevicetargetfilter();
			objadddevicetargetfilter.AV19ProviderConfig = aP0_ProviderConfig;
			objadddevicetargetfilter.AV10DeviceToken = aP1_DeviceToken;
			objadddevicetargetfilter.AV11FilterName = aP2_FilterName;
			objadddevicetargetfilter.AV12FilterValue = aP3_FilterValue;
			objadddevicetargetfilter.AV18OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			objadddevicetargetfilter.AV22Success = false ;
			objadddevicetargetfilter.context.SetSubmitInitialConfig(context);
			objadddevicetargetfilter.initialize();
			Submit( executePrivateCatch,objadddevicetargetfilter);
			// These outputs are read from this instance's fields, not from the submitted instance.
			aP4_OutMessages=this.AV18OutMessages;
			aP5_Success=this.AV22Success;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adddevicetargetfilter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the exception in the event log, then rethrows with a bare throw so the
				// original stack trace is kept.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim makes a name of only spaces count as empty: for example, "  " goes to the code
			// 1 message and success stays false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FilterName)) )
			{
				// "Tag" appends the value to the Add list of the device's tags, and "Alias"
				// replaces the alias. Any other name, such as "Label", leaves success false and
				// yields message code 2.
				if ( StringUtil.StrCmp(AV11FilterName, "Tag") == 0 )
				{
					AV15JPushDeviceData.gxTpr_Tags.gxTpr_Add.Add(AV12FilterValue, 0);
					AV22Success = true;
				}
				else if ( StringUtil.StrCmp(AV11FilterName, "Alias") == 0 )
				{
					AV15JPushDeviceData.gxTpr_Alias = AV12FilterValue;
					AV22Success = true;
				}
				else
				{
					AV22Success = false;
				}
				// At this point success only means the filter name was accepted; the service
				// result below overwrites it.
				if ( AV22Success )
				{
					AV14JPushConnectionInfo = new SdtConnectionInfo(context);
					AV14JPushConnectionInfo.gxTpr_Appkey = AV19ProviderConfig.Get("AppKey");
					AV14JPushConnectionInfo.gxTpr_Mastersecret = AV19ProviderConfig.Get("MasterSecret");
					AV14JPushConnectionInfo.gxTpr_Host = "device.jpush.cn";
					AV14JPushConnectionInfo.gxTpr_Baseurl = "/v3/";
					// The value copied into GXt_char1 is replaced by the out parameter; the
					// temporary only carries the result back into the registration id field.
					GXt_char1 = AV21RegistrationId;
					new GeneXus.PushProvider.jpush.getdeviceregistrationid(context ).execute( AV10DeviceToken, out  GXt_char1) ;
					AV21RegistrationId = GXt_char1;
					GXt_SdtJPushDeviceResponse2 = AV16JPushDeviceResponse;
					new GeneXus.PushProvider.jpush.sendjpushdevice(context ).execute(  AV14JPushConnectionInfo,  AV21RegistrationId,  AV15JPushDeviceData, out  GXt_SdtJPushDeviceResponse2) ;
					AV16JPushDeviceResponse = GXt_SdtJPushDeviceResponse2;
					// The final flag is whatever the send reports. On failure, the service's error
					// code and text become one output message of type 1.
					AV22Success = AV16JPushDeviceResponse.gxTpr_Success;
					if ( ! AV22Success )
					{
						new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV18OutMessages,  (short)(AV16JPushDeviceResponse.gxTpr_Errordata.gxTpr_Code),  (short)(1),  AV16JPushDeviceResponse.gxTpr_Errordata.gxTpr_Message) ;
					}
				}
				else
				{
					new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV18OutMessages,  (short)(2),  (short)(1),  "Invalid Filter Tag Name. Use TargetName enum values.") ;
				}
			}
			else
			{
				new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV18OutMessages,  (short)(1),  (short)(1),  "Empty Tag Name not allowed.") ;
			}
			// cleanup runs on every branch, after any message has been recorded.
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

		/// <summary>
		/// The body is empty: this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV15JPushDeviceData = new SdtJPushDeviceData(context);
			AV14JPushConnectionInfo = new SdtConnectionInfo(context);
			AV21RegistrationId = "";
			GXt_char1 = "";
			AV16JPushDeviceResponse = new SdtJPushDeviceResponse(context);
			GXt_SdtJPushDeviceResponse2 = new SdtJPushDeviceResponse(context);
		}

		private string AV10DeviceToken ;
		private string AV11FilterName ;
		private string AV12FilterValue ;
		private string AV21RegistrationId ;
		private string GXt_char1 ;
		private bool AV22Success ;
		private GXBaseCollection<SdtMessages_Message> aP4_OutMessages ;
		private bool aP5_Success ;
		private GXBaseCollection<SdtMessages_Message> AV18OutMessages ;
		private PrireNor AV19ProviderConfig ;
		private SdtConnectionInfo AV14JPushConnectionInfo ;
		private SdtJPushDeviceData AV15JPushDeviceData ;
		private SdtJPushDeviceResponse AV16JPushDeviceResponse ;
		private SdtJPushDeviceResponse GXt_SdtJPushDeviceResponse2 ;
	}

}
