/*
 * Turns each message of Type 1 into an error with code 42 and the message's trimmed description,
 * and appends it to the caller's error collection. execute stores both collections in fields,
 * builds the working objects in initialize, runs ExecutePrivate through ExecuteImpl, and then
 * hands the errors back by reference. Only the parameterless constructor marks the run as main, so
 * cleanup closes the context's connections only in that case.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
	public class gamconcaterrorsmessagesbc : GXProcedure
	{
		public gamconcaterrorsmessagesbc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconcaterrorsmessagesbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
							 GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			initialize();
			ExecuteImpl();
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
								   GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			SubmitImpl();
			aP0_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12GXV1 = 1;
			// Items are indexed from 1 through Count, so an empty message collection adds nothing.
			while ( AV12GXV1 <= AV10Messages.Count )
			{
				AV11Message = ((GeneXus.Utils.SdtMessages_Message)AV10Messages.Item(AV12GXV1));
				// Messages of any other type are skipped without adding an error.
				if ( AV11Message.gxTpr_Type == 1 )
				{
					// A new error object is made for each matching message instead of reusing the
					// one from initialize.
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 42;
					AV8Error.gxTpr_Message = StringUtil.Trim( AV11Message.gxTpr_Description);
					AV9Errors.Add(AV8Error, 1);
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV8Error = new SdtErrorSDT(context);
		}

		private int AV12GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.SdtMessages_Message AV11Message ;
		private SdtErrorSDT AV8Error ;
	}

}
