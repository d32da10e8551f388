/*
 * Removes a tag from, or clears the alias of, one JPush device registration, and returns a success
 * flag and a collection of messages. The flow matches the add procedure. Inputs go into fields and
 * initialize creates fresh device data and response objects. executePrivate then checks the filter
 * name, records the change in the device data, builds connection settings from the AppKey and
 * MasterSecret entries of the provider configuration, resolves the registration id and sends the
 * request. Invalid or empty names produce an output message instead of an exception.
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
	public class removedevicetargetfilter : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public removedevicetargetfilter( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: reuses the caller's context; with IsMain false, cleanup does not close the
		/// caller's connections.
		/// </summary>
		public removedevicetargetfilter( IGxContext context )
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
			this.AV21ProviderConfig = aP0_ProviderConfig;
			this.AV11DeviceToken = aP1_DeviceToken;
			this.AV12FilterName = aP2_FilterName;
			this.AV13FilterValue = aP3_FilterValue;
			this.AV19OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV24Success = false ;
			// Required before executePrivate: it creates the device data, whose tag Remove list
			// starts empty on every call, and the response objects used later.
			initialize();
			executePrivate();
			aP4_OutMessages=this.AV19OutMessages;
			aP5_Success=this.AV24Success;
		}

		public bool executeUdp( PrireNor aP0_ProviderConfig ,
								String aP1_DeviceToken ,
								String aP2_FilterName ,
								String aP3_FilterValue ,
								out GXBaseCollection<SdtMessages_Message> aP4_OutMessages )
		{
			// The field aP5_Success only receives the out value; the method returns the same flag.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_OutMessages, out aP5_Success);
			return AV24Success ;
		}

		public void executeSubmit( PrireNor aP0_ProviderConfig ,
								   String aP1_DeviceToken ,
								   String aP2_FilterName ,
								   String aP3_FilterValue ,
								   out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
								   out bool aP5_Success )
		{
			removedevicetargetfilter objremovedevicetargetfilter;
			// The submitted work runs on a separate instance with its own copies of the inputs.
			objremovedevicetargetfilter = new removedevicetargetfilter();
			objremovedevicetargetfilter.AV21ProviderConfig = aP0_ProviderConfig;
			objremovedevicetargetfilter.AV11DeviceToken = aP1_DeviceToken;
			objremovedevicetargetfilter.AV12FilterName = aP2_FilterName;
			objremovedevicetargetfilter.AV13FilterValue = aP3_FilterValue;
			objremovedevicetargetfilter.AV19OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			objremovedevicetargetfilter.AV24Success = false ;
			objremovedevicetargetfilter.context.SetSubmitInitialConfig(context);
			objremovedevicetargetfilter.initialize();
			Submit( executePrivateCatch,objremovedevicetargetfilter);
			// These values are taken from this instance's fields, not from the submitted instance.
			aP4_OutMessages=this.AV19OutMessages;
			aP5_Success=this.AV24Success;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((removedevicetargetfilter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception, then rethrows it unchanged so the caller still sees the
				// failure.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A name of only spaces trims to empty and takes the code 1 branch, leaving success
			// false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FilterName)) )
			{
				if ( StringUtil.StrCmp(AV12FilterName, "Tag") == 0 )
				{
					// For "Tag", the value goes into the Remove list, so only that one tag is
					// asked to be removed.
					AV16JPushDeviceData.gxTpr_Tags.gxTpr_Remove.Add(AV13FilterValue, 0);
					AV24Success = true;
				}
				else if ( StringUtil.StrCmp(AV12FilterName, "Alias") == 0 )
				{
					// For "Alias", the filter value is not used: the alias is set to an empty
					// string and sent.
					AV16JPushDeviceData.gxTpr_Alias = "";
					AV24Success = true;
				}
				else
				{
					// Any other name, for example "Label", keeps success false and leads to
					// message code 2 below.
					AV24Success = false;
				}
				if ( AV24Success )
				{
					// Host and base path are fixed; only the key and secret come from the provider
					// configuration.
					AV15JPushConnectionInfo = new SdtConnectionInfo(context);
					AV15JPushConnectionInfo.gxTpr_Appkey = AV21ProviderConfig.Get("AppKey");
					AV15JPushConnectionInfo.gxTpr_Mastersecret = AV21ProviderConfig.Get("MasterSecret");
					AV15JPushConnectionInfo.gxTpr_Host = "device.jpush.cn";
					AV15JPushConnectionInfo.gxTpr_Baseurl = "/v3/";
					// The out parameter overwrites GXt_char1, so the value copied in beforehand
					// does not reach the call.
					GXt_char1 = AV23RegistrationId;
					new GeneXus.PushProvider.jpush.getdeviceregistrationid(context ).execute( AV11DeviceToken, out  GXt_char1) ;
					AV23RegistrationId = GXt_char1;
					GXt_SdtJPushDeviceResponse2 = AV17JPushDeviceResponse;
					new GeneXus.PushProvider.jpush.sendjpushdevice(context ).execute(  AV15JPushConnectionInfo,  AV23RegistrationId,  AV16JPushDeviceData, out  GXt_SdtJPushDeviceResponse2) ;
					AV17JPushDeviceResponse = GXt_SdtJPushDeviceResponse2;
					// The earlier true only meant the name was valid; the service response decides
					// the final result. A failed response adds its error code and message as one
					// type 1 message.
					AV24Success = AV17JPushDeviceResponse.gxTpr_Success;
					if ( ! AV24Success )
					{
						new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV19OutMessages,  (short)(AV17JPushDeviceResponse.gxTpr_Errordata.gxTpr_Code),  (short)(1),  AV17JPushDeviceResponse.gxTpr_Errordata.gxTpr_Message) ;
					}
				}
				else
				{
					new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV19OutMessages,  (short)(2),  (short)(1),  "Invalid Filter Tag Name. Use TargetName enum values.") ;
				}
			}
			else
			{
				new GeneXus.PushProvider.jpush.addmessage(context ).execute(  AV19OutMessages,  (short)(1),  (short)(1),  "Empty Tag Name not allowed.") ;
			}
			// cleanup is reached on every branch, after any message is added.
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
		/// Empty: no cursors are opened by this procedure.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV19OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV16JPushDeviceData = new SdtJPushDeviceData(context);
			AV15JPushConnectionInfo = new SdtConnectionInfo(context);
			AV23RegistrationId = "";
			GXt_char1 = "";
			AV17JPushDeviceResponse = new SdtJPushDeviceResponse(context);
			GXt_SdtJPushDeviceResponse2 = new SdtJPushDeviceResponse(context);
		}

		private string AV11DeviceToken ;
		private string AV12FilterName ;
		private string AV13FilterValue ;
		private string AV23RegistrationId ;
		private string GXt_char1 ;
		private bool AV24Success ;
		private GXBaseCollection<SdtMessages_Message> aP4_OutMessages ;
		private bool aP5_Success ;
		private GXBaseCollection<SdtMessages_Message> AV19OutMessages ;
		private PrireNor AV21ProviderConfig ;
		private SdtConnectionInfo AV15JPushConnectionInfo ;
		private SdtJPushDeviceData AV16JPushDeviceData ;
		private SdtJPushDeviceResponse AV17JPushDeviceResponse ;
		private SdtJPushDeviceResponse GXt_SdtJPushDeviceResponse2 ;
	}

}
