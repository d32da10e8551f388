/*
 * Picks the text of an incoming Botmaker WhatsApp payload. It uses the top-level message when that
 * has non-blank content, otherwise the message of the first entry in the messages list, and
 * otherwise an empty string. The result comes back through the out parameter or as the executeUdp
 * return value.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.UI;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	public class getincomingtextmessage : GXProcedure
	{
		public getincomingtextmessage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine"  , false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public getincomingtextmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtIncomingData aP0_IncomingData ,
							 out string aP1_Message )
		{
			this.AV8IncomingData = aP0_IncomingData;
			this.AV9Message = "" ;
			initialize();
			ExecutePrivate();
			aP1_Message=this.AV9Message;
		}

		public string executeUdp( SdtIncomingData aP0_IncomingData )
		{
			execute(aP0_IncomingData, out aP1_Message);
			return AV9Message ;
		}

		public void executeSubmit( SdtIncomingData aP0_IncomingData ,
								   out string aP1_Message )
		{
			this.AV8IncomingData = aP0_IncomingData;
			this.AV9Message = "" ;
			SubmitImpl();
			aP1_Message=this.AV9Message;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim before the emptiness check means a message made only of trailing spaces counts
			// as missing and falls through to the list.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IncomingData.gxTpr_Message)) )
			{
				AV9Message = AV8IncomingData.gxTpr_Message;
			}
			else if ( AV8IncomingData.gxTpr_Messages.Count > 0 )
			{
				// The collection is one-based, so Item(1) is the first entry; later entries are
				// ignored.
				AV9Message = ((SdtIncomingData_messagesItem)AV8IncomingData.gxTpr_Messages.Item(1)).gxTpr_Message;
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
			AV9Message = "";
		}

		private string AV9Message ;
		private string aP1_Message ;
		private SdtIncomingData AV8IncomingData ;
	}

}
