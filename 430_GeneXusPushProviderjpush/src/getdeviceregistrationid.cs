/*
 * Works out the JPush registration id for a device token that may be a JSON device-token document
 * or the bare id itself. The token is parsed into SdtDeviceToken. When that yields a non-blank
 * NotificationPlatformId, that id is used; otherwise the result is the whole input string,
 * trimmed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.PushProvider.jpush {
	public class getdeviceregistrationid : GXProcedure
	{
		public getdeviceregistrationid( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);

		}

		public getdeviceregistrationid( IGxContext context )
		{
			this.context = context;
			 IsMain = false;

		}
		public void execute( string aP0_DeviceTokenS ,
                          out string aP1_RegistrationId )
		{
			this.AV9DeviceTokenS = aP0_DeviceTokenS;
			this.AV12RegistrationId = "" ;
			initialize();
			executePrivate();
			aP1_RegistrationId=this.AV12RegistrationId;
		}

		/// <summary>
		/// Returns the id directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_DeviceTokenS )
		{
			execute(aP0_DeviceTokenS, out aP1_RegistrationId);
			return AV12RegistrationId ;
		}

		public void executeSubmit( string aP0_DeviceTokenS ,
                                  out string aP1_RegistrationId )
		{
			getdeviceregistrationid objgetdeviceregistrationid;
			objgetdeviceregistrationid = new getdeviceregistrationid();
			objgetdeviceregistrationid.AV9DeviceTokenS = aP0_DeviceTokenS;
			objgetdeviceregistrationid.AV12RegistrationId = "" ;
			objgetdeviceregistrationid.context.SetSubmitInitialConfig(context);
			objgetdeviceregistrationid.initialize();
			Submit( executePrivateCatch,objgetdeviceregistrationid);
			aP1_RegistrationId=this.AV12RegistrationId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdeviceregistrationid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8DeviceToken.FromJSonString(AV9DeviceTokenS, null);
			// The trimmed raw input is set first as the fallback. If parsing leaves
			// NotificationPlatformId blank, an input of " abc " yields "abc".
			AV12RegistrationId = StringUtil.Trim( AV9DeviceTokenS);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DeviceToken.gxTpr_Notificationplatformid)) )
			{
				// A parsed id wins over the raw text and is also trimmed.
				AV12RegistrationId = StringUtil.Trim( AV8DeviceToken.gxTpr_Notificationplatformid);
			}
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
			// Reset here so each run starts from an empty result and a fresh token object, even on
			// a reused instance.
			AV12RegistrationId = "";
			AV8DeviceToken = new SdtDeviceToken(context);
		}

		private string AV9DeviceTokenS ;
		private string AV12RegistrationId ;
		private string aP1_RegistrationId ;
		private SdtDeviceToken AV8DeviceToken ;
	}

}
