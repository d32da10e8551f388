/*
 * Reads the sender's WhatsApp number from an incoming Botmaker payload, which may carry it under
 * either of two field spellings. The first non-blank one is returned, with whatsapp_number checked
 * before whatsappnumber. If both are blank the result is an empty string. As in the other helpers,
 * execute copies the input, calls initialize, runs ExecutePrivate and then hands back the result.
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
	public class getwhatsappnumber : GXProcedure
	{
		public getwhatsappnumber( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine"  , false);
		}

		public getwhatsappnumber( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtIncomingData aP0_IncomingData ,
							 out string aP1_WhatsappNumber )
		{
			this.AV8IncomingData = aP0_IncomingData;
			this.AV9WhatsappNumber = "" ;
			initialize();
			ExecutePrivate();
			aP1_WhatsappNumber=this.AV9WhatsappNumber;
		}

		/// <summary>
		/// Returns the number directly; the out argument is a private field that is written but not
		/// read.
		/// </summary>
		public string executeUdp( SdtIncomingData aP0_IncomingData )
		{
			execute(aP0_IncomingData, out aP1_WhatsappNumber);
			return AV9WhatsappNumber ;
		}

		public void executeSubmit( SdtIncomingData aP0_IncomingData ,
								   out string aP1_WhatsappNumber )
		{
			this.AV8IncomingData = aP0_IncomingData;
			this.AV9WhatsappNumber = "" ;
			SubmitImpl();
			aP1_WhatsappNumber=this.AV9WhatsappNumber;
		}

		protected override void ExecutePrivate( )
		{
			// Blank is judged after RTrim, so a value of only spaces is skipped; when both fields
			// hold numbers, the underscored one wins.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IncomingData.gxTpr_Whatsapp_number)) )
			{
				AV9WhatsappNumber = AV8IncomingData.gxTpr_Whatsapp_number;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IncomingData.gxTpr_Whatsappnumber)) )
			{
				AV9WhatsappNumber = AV8IncomingData.gxTpr_Whatsappnumber;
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
			AV9WhatsappNumber = "";
		}

		private string AV9WhatsappNumber ;
		private string aP1_WhatsappNumber ;
		private SdtIncomingData AV8IncomingData ;
	}

}
