/*
 * Returns the session logs that match a filter by delegating to repositorygetsessionlogsorderby
 * with an order argument of 0. execute first creates empty log and error collections, then
 * executePrivate hands both to the delegate as out arguments, so the collections the delegate
 * produces replace them. cleanup closes connections only when this instance owns its context.
 * executeSubmit repeats the setup on a new instance and runs it on a thread pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace Jalnora.Security.API
{
	public class repositorygetsessionlogs : GXProcedure
	{
		/// <summary>
		/// Owns a new context and sets IsMain, so cleanup closes the connections when the run
		/// finishes.
		/// </summary>
		public repositorygetsessionlogs( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context. Because IsMain is false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public repositorygetsessionlogs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
							 out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10SessionLogFilter = aP0_SessionLogFilter;
			// These empty collections are what the caller sees only if the delegate does not
			// assign its out arguments.
			this.AV9SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security") ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_SessionLogs=this.AV9SessionLogs;
			aP2_Errors=this.AV8Errors;
		}

		public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
																		 out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs )
		{
			// The errors become the return value, and the session logs still leave through the out
			// argument.
			execute(aP0_SessionLogFilter, out aP1_SessionLogs, out aP2_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
								   out GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositorygetsessionlogs objrepositorygetsessionlogs;
			objrepositorygetsessionlogs = new repositorygetsessionlogs();
			objrepositorygetsessionlogs.AV10SessionLogFilter = aP0_SessionLogFilter;
			objrepositorygetsessionlogs.AV9SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security") ;
			objrepositorygetsessionlogs.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositorygetsessionlogs.context.SetSubmitInitialConfig(context);
			objrepositorygetsessionlogs.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositorygetsessionlogs );
			// These outputs are taken from this instance's fields, not from
			// objrepositorygetsessionlogs, so they do not hold the queued run's result.
			aP1_SessionLogs=this.AV9SessionLogs;
			aP2_Errors=this.AV8Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((repositorygetsessionlogs)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so a failure in the queued work is
				// not swallowed.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// The literal 0 is the order argument passed to repositorygetsessionlogsorderby. The
			// out arguments overwrite the collections created in execute.
			new repositorygetsessionlogsorderby(context ).execute(  AV10SessionLogFilter,  0, out  AV9SessionLogs, out  AV8Errors) ;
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
			// Resets the context's error code before each run. This procedure needs no other
			// state.
			context.Gx_err = 0;
		}

		private GXBaseCollection<SdtSessionLogSDT> aP1_SessionLogs ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtSessionLogSDT> AV9SessionLogs ;
		private SdtSessionLogFilterSDT AV10SessionLogFilter ;
	}

}
