/*
 * Turns message entries into error entries. Each message in Messages whose Type is 1 is appended
 * to the caller's Errors collection as a new error with code 42 and the trimmed message
 * description; other types are skipped. execute runs this on the calling thread and hands the
 * collection back through the ref argument. executeSubmit builds a fresh instance configured from
 * this context and runs it on a thread pool worker. initialize must run before executePrivate, and
 * cleanup closes connections only when the instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamconcaterrorsmessagesbc : GXProcedure
	{

		public gamconcaterrorsmessagesbc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamconcaterrorsmessagesbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
								GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			initialize();
			executePrivate();
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
									GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			gamconcaterrorsmessagesbc objgamconcaterrorsmessagesbc;
			objgamconcaterrorsmessagesbc = new gamconcaterrorsmessagesbc();
			objgamconcaterrorsmessagesbc.AV9Errors = aP0_Errors;
			objgamconcaterrorsmessagesbc.AV10Messages = aP1_Messages;
			objgamconcaterrorsmessagesbc.context.SetSubmitInitialConfig(context);
			objgamconcaterrorsmessagesbc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch ) ), objgamconcaterrorsmessagesbc);
			aP0_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamconcaterrorsmessagesbc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The index runs from 1 to Count inclusive, matching the 1-based Item accessor, so an
			// empty Messages collection adds nothing.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV10Messages.Count )
			{
				AV11Message = ((SdtMessages_Message)AV10Messages.Item(AV14GXV1));
				if ( AV11Message.gxTpr_Type == 1 )
				{
					// Each match gets a new error object, which keeps the added entries
					// independent; reusing one object would put the same instance in the
					// collection repeatedly. For Types [1, 2, 1], two errors are added.
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 42;
					AV8Error.gxTpr_Message = StringUtil.Trim( AV11Message.gxTpr_Description);
					AV9Errors.Add(AV8Error, 1);
				}
				AV14GXV1 = (int)(AV14GXV1+1);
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Message = new SdtMessages_Message(context);
			AV8Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
		private SdtErrorSDT AV8Error ;
		private SdtMessages_Message AV11Message ;
	}

}
