/*
 * Adds a device to one or more JPush tags and reports the outcome through a message collection and
 * a success flag. execute copies the arguments into fields, initialize resets the working objects,
 * and executePrivate does the work. executePrivate gathers the non-blank group names into the
 * device data, resolves the registration id with getdeviceregistrationid, and posts the change
 * with sendjpushdevice. Any failure becomes a message added through addmessage. Those helpers are
 * built with this instance's context, so they share its connections.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.PushProvider.jpush {
	public class adddevicegroups : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup closes
		/// that context's connections at the end of the run.
		/// </summary>
		public adddevicegroups( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);

		}

		/// <summary>
		/// Used when another procedure calls this one. It shares the caller's context, and IsMain
		/// false leaves the connections open for that caller.
		/// </summary>
		public adddevicegroups( IGxContext context )
		{
			this.context = context;
			 IsMain = false;

		}
		public void execute( GeneXus.Utils.PrireNor aP0_ProviderConfig ,
                          string aP1_DeviceToken ,
                          GeneXus.Utils.GxSimpleCollection<string> aP2_Groups ,
                          out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                          out bool aP4_Success )
		{
			this.AV18ProviderConfig = aP0_ProviderConfig;
			this.AV10DeviceToken = aP1_DeviceToken;
			this.AV12Groups = aP2_Groups;
			this.AV16Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV21Success = false ;
			// initialize runs after the fields are set and replaces AV16Messages with a new empty
			// collection. The collection handed back in aP3_Messages is therefore the one created
			// there and filled by executePrivate.
			initialize();
			executePrivate();
			aP3_Messages=this.AV16Messages;
			aP4_Success=this.AV21Success;
		}

		/// <summary>
		/// Same as execute, but returns the success flag; the messages still come back through the
		/// out parameter.
		/// </summary>
		public bool executeUdp( GeneXus.Utils.PrireNor aP0_ProviderConfig ,
                               string aP1_DeviceToken ,
                               GeneXus.Utils.GxSimpleCollection<string> aP2_Groups ,
                               out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_Groups, out aP3_Messages, out aP4_Success);
			return AV21Success ;
		}

		public void executeSubmit( GeneXus.Utils.PrireNor aP0_ProviderConfig ,
                                  string aP1_DeviceToken ,
                                  GeneXus.Utils.GxSimpleCollection<string> aP2_Groups ,
                                  out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                  out bool aP4_Success )
		{
			adddevicegroups objadddevicegroups;
			objadddevicegroups = new adddevicegroups();
			objadddevicegroups.AV18ProviderConfig = aP0_ProviderConfig;
			objadddevicegroups.AV10DeviceToken = aP1_DeviceToken;
			objadddevicegroups.AV12Groups = aP2_Groups;
			objadddevicegroups.AV16Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			objadddevicegroups.AV21Success = false ;
			// The new instance owns a fresh context, seeded from this one before Submit hands the
			// instance to executePrivateCatch.
			objadddevicegroups.context.SetSubmitInitialConfig(context);
			objadddevicegroups.initialize();
			Submit( executePrivateCatch,objadddevicegroups);
			aP3_Messages=this.AV16Messages;
			aP4_Success=this.AV21Success;
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows it with its stack intact, so the
		/// failure still propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adddevicegroups)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Groups is read 1-based, from index 1 through Count. Names that are empty after
			// trailing spaces are trimmed are skipped and not counted. For example, ["a", "  ",
			// "b"] puts "a" and "b" into the tags' add list and leaves AV22GroupAdded at 2.
			AV22GroupAdded = 0;
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV12Groups.Count )
			{
				AV11Group = AV12Groups.GetString(AV23GXV1);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Group)) )
				{
					AV22GroupAdded = (short)(AV22GroupAdded+1);
					AV14JPushDeviceData.gxTpr_Tags.gxTpr_Add.Add(AV11Group, 0);
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			// The request is sent only when at least one group was added. An empty or all-blank
			// list fails with message id 1 and makes no HTTP call.
			if ( AV22GroupAdded > 0 )
			{
				AV13JPushConnectionInfo = new SdtConnectionInfo(context);
				// Credentials come from the provider settings under the exact keys "AppKey" and
				// "MasterSecret". A missing key yields whatever PrireNor.Get returns for it.
				AV13JPushConnectionInfo.gxTpr_Appkey = AV18ProviderConfig.Get("AppKey");
				AV13JPushConnectionInfo.gxTpr_Mastersecret = AV18ProviderConfig.Get("MasterSecret");
				AV13JPushConnectionInfo.gxTpr_Host = "device.jpush.cn";
				AV13JPushConnectionInfo.gxTpr_Baseurl = "/v3/";
				GXt_char1 = AV20RegistrationId;
				// The device token may be a JSON device-token document or a plain id; the value
				// returned here becomes the last segment of the request path.
				new getdeviceregistrationid(context ).execute(  AV10DeviceToken, out  GXt_char1) ;
				AV20RegistrationId = GXt_char1;
				GXt_SdtJPushDeviceResponse2 = AV15JPushDeviceResponse;
				new sendjpushdevice(context ).execute(  AV13JPushConnectionInfo,  AV20RegistrationId,  AV14JPushDeviceData, out  GXt_SdtJPushDeviceResponse2) ;
				AV15JPushDeviceResponse = GXt_SdtJPushDeviceResponse2;
				// sendjpushdevice sets this flag from the HTTP client's error code, not from the
				// reply body.
				AV21Success = AV15JPushDeviceResponse.gxTpr_Success;
				if ( ! AV21Success )
				{
					// On failure the JPush error code and message become a type-1 entry;
					// addmessage drops the entry if the message text is blank.
					new addmessage(context ).execute(  AV16Messages,  AV15JPushDeviceResponse.gxTpr_Errordata.gxTpr_Code,  1,  AV15JPushDeviceResponse.gxTpr_Errordata.gxTpr_Message) ;
				}
			}
			else
			{
				AV21Success = false;
				new addmessage(context ).execute(  AV16Messages,  1,  1,  "Empty Group is not allowed") ;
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
			AV16Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Group = "";
			AV14JPushDeviceData = new SdtJPushDeviceData(context);
			AV13JPushConnectionInfo = new SdtConnectionInfo(context);
			AV20RegistrationId = "";
			GXt_char1 = "";
			AV15JPushDeviceResponse = new SdtJPushDeviceResponse(context);
			GXt_SdtJPushDeviceResponse2 = new SdtJPushDeviceResponse(context);
		}

		private short AV22GroupAdded ;
		private int AV23GXV1 ;
		private string AV10DeviceToken ;
		private string AV11Group ;
		private string AV20RegistrationId ;
		private string GXt_char1 ;
		private bool AV21Success ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private bool aP4_Success ;
		private GeneXus.Utils.GxSimpleCollection<string> AV12Groups ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		private GeneXus.Utils.PrireNor AV18ProviderConfig ;
		private SdtConnectionInfo AV13JPushConnectionInfo ;
		private SdtJPushDeviceData AV14JPushDeviceData ;
		private SdtJPushDeviceResponse AV15JPushDeviceResponse ;
		private SdtJPushDeviceResponse GXt_SdtJPushDeviceResponse2 ;
	}

}
