/*
 * Wraps one error code and message in a new collection of ErrorSDT items. Each entry point creates
 * a fresh collection before initialize, and initialize creates a fresh ErrorSDT item.
 * executePrivate then fills that item and adds it, so each run yields a collection of exactly one
 * error. For example, code 5 with "Timeout" gives a single item whose Code is 5 and whose Message
 * is "Timeout".
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.GXquery.API
{
	public class makegxqueryerrors : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns its context.
		/// </summary>
		public makegxqueryerrors( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public makegxqueryerrors(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out collection is created here for every call, so results from earlier calls never
		/// build up in it.
		/// </summary>
		public void execute( short aP0_ErrCode ,
							 string aP1_ErrDescription ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV10ErrCode = aP0_ErrCode;
			this.AV11ErrDescription = aP1_ErrDescription;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		/// <summary>
		/// Same run as execute, returning the one-item collection.
		/// </summary>
		public IGxCollection executeUdp( short aP0_ErrCode ,
										 string aP1_ErrDescription )
		{
			this.AV10ErrCode = aP0_ErrCode;
			this.AV11ErrDescription = aP1_ErrDescription;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
			return AV9GXqueryErrors ;
		}

		/// <summary>
		/// The collection handed to the background instance is created here with this instance's
		/// context.
		/// </summary>
		public void executeSubmit( short aP0_ErrCode ,
								   string aP1_ErrDescription ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			makegxqueryerrors objmakegxqueryerrors;
			objmakegxqueryerrors = new makegxqueryerrors();
			objmakegxqueryerrors.AV10ErrCode = aP0_ErrCode;
			objmakegxqueryerrors.AV11ErrDescription = aP1_ErrDescription;
			objmakegxqueryerrors.AV9GXqueryErrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
			objmakegxqueryerrors.context.SetSubmitInitialConfig(context);
			objmakegxqueryerrors.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objmakegxqueryerrors);
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		/// <summary>
		/// Background exceptions are logged, then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((makegxqueryerrors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The item comes from initialize, so every run fills a new object rather than one
			// already in an earlier collection.
			AV8GXqueryError.gxTpr_Code = AV10ErrCode;
			AV8GXqueryError.gxTpr_Message = AV11ErrDescription;
			AV9GXqueryErrors.Add(AV8GXqueryError, 0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only when IsMain is true.
		/// </summary>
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

		public override void initialize( )
		{
			// A new item on every initialize keeps repeated calls on one instance from sharing an
			// error object.
			AV8GXqueryError = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10ErrCode ;
		private string AV11ErrDescription ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		private IGxCollection AV9GXqueryErrors ;
		private SdtErrorSDT AV8GXqueryError ;
	}

}
