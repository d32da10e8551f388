/*
 * Appends one message to a caller-supplied message collection, unless the message text is blank.
 * The collection is changed in place, so callers such as adddevicegroups see the new entry in the
 * collection they passed in. Nothing is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.PushProvider.jpush {
	public class addmessage : GXProcedure
	{
		public addmessage( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);

		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public addmessage( IGxContext context )
		{
			this.context = context;
			 IsMain = false;

		}
		public void execute( GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages ,
                          short aP1_Id ,
                          short aP2_MessageType ,
                          string aP3_Message )
		{
			this.AV12Messages = aP0_Messages;
			this.AV10Id = aP1_Id;
			this.AV13MessageType = aP2_MessageType;
			this.AV11Message = aP3_Message;
			initialize();
			executePrivate();
		}

		public void executeSubmit( GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages ,
                                  short aP1_Id ,
                                  short aP2_MessageType ,
                                  string aP3_Message )
		{
			addmessage objaddmessage;
			objaddmessage = new addmessage();
			objaddmessage.AV12Messages = aP0_Messages;
			objaddmessage.AV10Id = aP1_Id;
			objaddmessage.AV13MessageType = aP2_MessageType;
			objaddmessage.AV11Message = aP3_Message;
			objaddmessage.context.SetSubmitInitialConfig(context);
			objaddmessage.initialize();
			Submit( executePrivateCatch,objaddmessage);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addmessage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A message that is empty or only spaces adds nothing, and no error is raised.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Message)) )
			{
				// The id becomes a four-wide string with no decimals, so an id of 1 is stored as "
				// 1". Leading and trailing spaces are trimmed from the description.
				AV14NewMessage.gxTpr_Id = StringUtil.Str( (decimal)(AV10Id), 4, 0);
				AV14NewMessage.gxTpr_Description = StringUtil.Trim( AV11Message);
				AV14NewMessage.gxTpr_Type = AV13MessageType;
				AV12Messages.Add(AV14NewMessage, 0);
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
			// A new message object is created on each run, so every call adds a distinct entry
			// instead of reusing one already in the collection.
			AV14NewMessage = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private short AV10Id ;
		private short AV13MessageType ;
		private string AV11Message ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private GeneXus.Utils.SdtMessages_Message AV14NewMessage ;
	}

}
