/*
 * Keeps the GXquery context of a SessionSDT in step with the web session value stored under the
 * key "GXquerySessionContext". A context with no AppPath is restored from the stored JSON, and a
 * context that has an AppPath is written back as JSON. The SessionSDT is passed by reference and
 * changed in place, so getmetadatas and setmetadata run this first, before they build their
 * service input.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.API
{
	public class checksessioncontext : GXProcedure
	{
		private void executePrivate( )
		{
			// RTrim makes an AppPath made only of spaces count as empty, so "   " takes the
			// restore branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11SessionSDT.gxTpr_Sessioncontext.gxTpr_Apppath)) )
			{
				new Jalnora.GXquery.API.getwebsessionvalue(context ).execute(  "GXquerySessionContext", out  AV10GXquerySessionContextJSON) ;
				// When nothing is stored, the session context is left untouched instead of an
				// empty string being parsed.
				if ( StringUtil.StrCmp(AV10GXquerySessionContextJSON, "") != 0 )
				{
					AV11SessionSDT.gxTpr_Sessioncontext.FromJSonString(AV10GXquerySessionContextJSON);
				}
			}
			else
			{
				new Jalnora.GXquery.API.setwebsessionvalue(context ).execute(  "GXquerySessionContext",  AV11SessionSDT.gxTpr_Sessioncontext.ToJSonString(false)) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10GXquerySessionContextJSON = "";
			context.Gx_err = 0;
		}

		public checksessioncontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public checksessioncontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The SDT is assigned back to the ref parameter after executePrivate, so the caller sees
		/// the restored or stored context.
		/// </summary>
		public void execute( ref SdtSessionSDT aP0_SessionSDT )
		{
			this.AV11SessionSDT = aP0_SessionSDT;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV11SessionSDT;
		}

		public SdtSessionSDT executeUdp( )
		{
			this.AV11SessionSDT = aP0_SessionSDT;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV11SessionSDT;
			return AV11SessionSDT ;
		}

		public void executeSubmit( ref SdtSessionSDT aP0_SessionSDT )
		{
			checksessioncontext objchecksessioncontext;
			objchecksessioncontext = new checksessioncontext();
			objchecksessioncontext.AV11SessionSDT = aP0_SessionSDT;
			objchecksessioncontext.context.SetSubmitInitialConfig(context);
			objchecksessioncontext.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objchecksessioncontext);
			aP0_SessionSDT=this.AV11SessionSDT;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((checksessioncontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private string AV10GXquerySessionContextJSON ;
		private SdtSessionSDT aP0_SessionSDT ;
		private SdtSessionSDT AV11SessionSDT ;
	}

}
