/*
 * Forwards an event for a set of targets to the sendmessage procedure, passing through the
 * provider configuration, event, custom JSON data, target and delivery settings. It adds no
 * decisions of its own, and the messages and success flag it returns are the ones sendmessage
 * writes. Callers run it inline through execute or executeUdp, or hand a separate instance to
 * Submit for a background run. In every case, initialize must have run so the notification object
 * passed along exists.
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
using GeneXus.Reorganization;
using GeneXus.Core.genexus.common.notifications;
namespace GeneXus.PushProvider.jpush
{
	public class sendeventtargets : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public sendeventtargets( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context; cleanup then leaves the caller's connections
		/// open.
		/// </summary>
		public sendeventtargets( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( PrireNor aP0_ProviderConfig ,
							 SdtTarget aP1_Target ,
							 SdtEvent aP2_Event ,
							 string aP3_CustomJSONData ,
							 SdtDelivery aP4_Delivery ,
							 out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
							 out bool aP6_Success )
		{
			this.AV21ProviderConfig = aP0_ProviderConfig;
			this.AV14Target = aP1_Target;
			this.AV15Event = aP2_Event;
			this.AV23CustomJSONData = aP3_CustomJSONData;
			this.AV8Delivery = aP4_Delivery;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			// initialize replaces the message collection just created and also builds the
			// notification object that executePrivate forwards.
			initialize();
			executePrivate();
			aP5_Messages=this.AV9Messages;
			aP6_Success=this.AV13Success;
		}

		public bool executeUdp( PrireNor aP0_ProviderConfig ,
								SdtTarget aP1_Target ,
								SdtEvent aP2_Event ,
								string aP3_CustomJSONData ,
								SdtDelivery aP4_Delivery ,
								out GXBaseCollection<SdtMessages_Message> aP5_Messages )
		{
			// aP6_Success only receives the out value; the returned flag is the same result.
			execute(aP0_ProviderConfig, aP1_Target, aP2_Event, aP3_CustomJSONData, aP4_Delivery, out aP5_Messages, out aP6_Success);
			return AV13Success ;
		}

		public void executeSubmit( PrireNor aP0_ProviderConfig ,
								   SdtTarget aP1_Target ,
								   SdtEvent aP2_Event ,
								   string aP3_CustomJSONData ,
								   SdtDelivery aP4_Delivery ,
								   out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
								   out bool aP6_Success )
		{
			sendeventtargets objsendeventtargets;
			// The background run works on its own instance, so its inputs are copied onto that
			// object's fields.
			objsendeventtargets = new sendeventtargets();
			objsendeventtargets.AV21ProviderConfig = aP0_ProviderConfig;
			objsendeventtargets.AV14Target = aP1_Target;
			objsendeventtargets.AV15Event = aP2_Event;
			objsendeventtargets.AV23CustomJSONData = aP3_CustomJSONData;
			objsendeventtargets.AV8Delivery = aP4_Delivery;
			objsendeventtargets.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			objsendeventtargets.AV13Success = false ;
			objsendeventtargets.context.SetSubmitInitialConfig(context);
			objsendeventtargets.initialize();
			Submit( executePrivateCatch,objsendeventtargets);
			// Read from this instance's fields, not from the submitted instance.
			aP5_Messages=this.AV9Messages;
			aP6_Success=this.AV13Success;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sendeventtargets)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception, then rethrows so the failure is not hidden.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Posts a fixed status text on the context before delegating.
			context.StatusMessage( "Entró en SendEventTargets");
			// The notification passed is the one built in initialize, and nothing here sets its
			// fields. The out arguments overwrite AV9Messages and AV13Success, so whatever
			// sendmessage returns is what execute hands back.
			new GeneXus.PushProvider.jpush.sendmessage(context ).execute(  AV21ProviderConfig,  AV22NotificationMessage,  AV15Event,  AV23CustomJSONData,  true,  AV14Target,  AV8Delivery, out  AV9Messages, out  AV13Success) ;
			cleanup();
		}

		/// <summary>
		/// Runs after the delegated send; connections are closed only when this instance owns its
		/// context.
		/// </summary>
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
		/// Empty: this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			// Without this object, the call to sendmessage would pass null for the notification.
			AV22NotificationMessage = new SdtNotification(context);
		}

		private bool AV13Success ;
		private string AV23CustomJSONData ;
		private GXBaseCollection<SdtMessages_Message> aP5_Messages ;
		private bool aP6_Success ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private PrireNor AV21ProviderConfig ;
		private SdtDelivery AV8Delivery ;
		private SdtEvent AV15Event ;
		private SdtNotification AV22NotificationMessage ;
		private SdtTarget AV14Target ;
	}

}
