/*
 * Looks up one application by its GUID by delegating to getallapplications with a filter. The
 * filter asks for that GUID with environments loaded and environment Id 1. When nothing matches,
 * an error with code 39 is added after any errors the lookup already reported. Otherwise the first
 * application in the result becomes the output. Callers receive the application and the error
 * collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace Jalnora.Security.API {
	public class getapplicationbyguid : GXProcedure {
		public getapplicationbyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getapplicationbyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		int AV18GXV1 ;
		public void release( )
		{
		}

		/// <summary>
		/// A new, empty SdtApplicationSDT is prepared first, so the output is a blank application
		/// rather than null when no match is found.
		/// </summary>
		public void execute( string aP0_AppGUID ,
                           out SdtApplicationSDT aP1_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8AppGUID = aP0_AppGUID;
			this.AV9Application = new SdtApplicationSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Application=this.AV9Application;
			aP2_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AppGUID ,
                                                       out SdtApplicationSDT aP1_Application )
		{
			this.AV8AppGUID = aP0_AppGUID;
			this.AV9Application = new SdtApplicationSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Application=this.AV9Application;
			aP2_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread using a new instance configured from this
		/// context, and returns before that work completes.
		/// </summary>
		public void executeSubmit( string aP0_AppGUID ,
                                 out SdtApplicationSDT aP1_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			getapplicationbyguid objgetapplicationbyguid;
			objgetapplicationbyguid = new getapplicationbyguid();
			objgetapplicationbyguid.AV8AppGUID = aP0_AppGUID;
			objgetapplicationbyguid.AV9Application = new SdtApplicationSDT(context) ;
			objgetapplicationbyguid.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgetapplicationbyguid.context.SetSubmitInitialConfig(context);
			objgetapplicationbyguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetapplicationbyguid);
			aP1_Application=this.AV9Application;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Thread-pool wrapper that logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getapplicationbyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV14Filter.gxTpr_Guid = AV8AppGUID;
			AV14Filter.gxTpr_Loadenvironments = true;
			AV14Filter.gxTpr_Environment.gxTpr_Id = 1;
			// AV13Errors is replaced by the errors that getallapplications returns. Any later
			// error is appended to that collection.
			new Jalnora.Security.API.getallapplications(context ).execute(  AV14Filter, out  AV10Applications, out  AV13Errors) ;
			// An empty result adds error 39, whose text comes from the GAM error-message domain.
			// The application output then stays blank.
			if ( AV10Applications.Count == 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 39;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV13Errors.Add(AV15Error, 0);
			}
			else
			{
				// The collection index starts at 1, and the break right after the first assignment
				// means only item 1 is used even when several applications match.
				AV18GXV1 = 1;
				while ( AV18GXV1 <= AV10Applications.Count )
				{
					AV9Application = ((SdtApplicationSDT)AV10Applications.Item(AV18GXV1));
					break;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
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
			// The filter and result collection are created here because executePrivate sets
			// properties on them directly, including the nested Environment of the filter.
			AV14Filter = new SdtApplicationFilterSDT(context);
			AV10Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "jalnora.security");
			AV15Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8AppGUID ;
		private SdtApplicationSDT aP1_Application ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtApplicationSDT> AV10Applications ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtApplicationSDT AV9Application ;
		private SdtErrorSDT AV15Error ;
		private SdtApplicationFilterSDT AV14Filter ;
	}

}
