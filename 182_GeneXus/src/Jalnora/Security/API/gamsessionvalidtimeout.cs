/*
 * Checks whether a session has outlived its inactivity timeout, given the timeout and the last
 * access time, and returns a collection of error records that stays empty while the session is
 * still valid. execute and executeUdp run the check synchronously on this instance, and
 * executeSubmit runs it on a thread-pool copy. Each entry point calls initialize before
 * executePrivate, which ends with cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class gamsessionvalidtimeout : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds its own context and loads the data stores, and
		/// IsMain then makes cleanup close the connections.
		/// </summary>
		public gamsessionvalidtimeout( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamsessionvalidtimeout( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_Timeout ,
							 DateTime aP1_LastAccessTime ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9Timeout = aP0_Timeout;
			this.AV10LastAccessTime = aP1_LastAccessTime;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_Timeout ,
														 DateTime aP1_LastAccessTime )
		{
			this.AV9Timeout = aP0_Timeout;
			this.AV10LastAccessTime = aP1_LastAccessTime;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		public void executeSubmit( int aP0_Timeout ,
								   DateTime aP1_LastAccessTime ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamsessionvalidtimeout objgamsessionvalidtimeout;
			objgamsessionvalidtimeout = new gamsessionvalidtimeout();
			objgamsessionvalidtimeout.AV9Timeout = aP0_Timeout;
			objgamsessionvalidtimeout.AV10LastAccessTime = aP1_LastAccessTime;
			objgamsessionvalidtimeout.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamsessionvalidtimeout.context.SetSubmitInitialConfig(context);
			objgamsessionvalidtimeout.initialize();
			// The worker instance runs executePrivate on a pool thread with the caller's culture,
			// so this call returns before the check finishes.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objgamsessionvalidtimeout));
			aP2_Errors=this.AV8Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamsessionvalidtimeout)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure to the event log, then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A timeout of zero or less skips the check entirely, so the error list stays empty.
			if ( AV9Timeout > 0 )
			{
				AV11Now = DateTimeUtil.Now( context);
				// The timeout is multiplied by 60 before being added to the last access time. For
				// example, a last access of 10:00 with a timeout of 30 gives an expiry of 10:30.
				AV13ExpiredTime = DateTimeUtil.TAdd(AV10LastAccessTime, 60*AV9Timeout);
				// Equality still counts as valid. At exactly 10:30 nothing is added; at 10:31
				// error code 13 is appended, with its message looked up by code through
				// gxdomaingamerrormessages.
				if ( AV11Now <= AV13ExpiredTime )
				{
				}
				else
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 13;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
					AV8Errors.Add(AV12Error, 0);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a context this instance created itself has its connections closed; a context
			// passed in by a caller stays open.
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
			AV11Now = (DateTime)(DateTime.MinValue);
			AV13ExpiredTime = (DateTime)(DateTime.MinValue);
			AV12Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV9Timeout ;
		private DateTime AV10LastAccessTime ;
		private DateTime AV11Now ;
		private DateTime AV13ExpiredTime ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtErrorSDT AV12Error ;
	}

}
