/*
 * Loads user preferences for the user id read from a new SdtGAMUser. executePrivate takes that id,
 * passes it to getuserpreferencesmain and returns the SdtUserPreferencesSDT that procedure
 * produces. Both helper calls use this procedure's context, and cleanup closes connections only
 * when the instance created its own.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
	public class getloggeduserpreferences : GXProcedure
	{
		public getloggeduserpreferences( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getloggeduserpreferences( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output object is created before initialize and then replaced by the object that
		/// getuserpreferencesmain returns.
		/// </summary>
		public void execute( out SdtUserPreferencesSDT aP0_UserPreferences )
		{
			this.AV9UserPreferences = new SdtUserPreferencesSDT(context) ;
			initialize();
			executePrivate();
			aP0_UserPreferences=this.AV9UserPreferences;
		}

		public SdtUserPreferencesSDT executeUdp( )
		{
			execute(out aP0_UserPreferences);
			return AV9UserPreferences ;
		}

		/// <summary>
		/// Queues a thread-pool copy with its own context and its own new preferences object, and
		/// returns without waiting for it.
		/// </summary>
		public void executeSubmit( out SdtUserPreferencesSDT aP0_UserPreferences )
		{
			getloggeduserpreferences objgetloggeduserpreferences;
			objgetloggeduserpreferences = new getloggeduserpreferences();
			objgetloggeduserpreferences.AV9UserPreferences = new SdtUserPreferencesSDT(context) ;
			objgetloggeduserpreferences.context.SetSubmitInitialConfig(context);
			objgetloggeduserpreferences.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetloggeduserpreferences );
			aP0_UserPreferences=this.AV9UserPreferences;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getloggeduserpreferences)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The id comes from an SdtGAMUser freshly created on this context; the caller passes
			// no id.
			AV10UserGUID = new SdtGAMUser(context).getid();
			// Seeds the temporary with the current preferences before the out call, then copies
			// back whatever getuserpreferencesmain returns.
			GXt_SdtUserPreferencesSDT1 = AV9UserPreferences;
			new getuserpreferencesmain(context ).execute( AV10UserGUID, out  GXt_SdtUserPreferencesSDT1) ;
			AV9UserPreferences = GXt_SdtUserPreferencesSDT1;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the id and the temporary so that each run starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV10UserGUID = "";
			GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
			context.Gx_err = 0;
		}

		private string AV10UserGUID ;
		private SdtUserPreferencesSDT aP0_UserPreferences ;
		private SdtUserPreferencesSDT AV9UserPreferences ;
		private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT1 ;
	}

}
