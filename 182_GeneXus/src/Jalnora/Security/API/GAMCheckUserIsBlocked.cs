/*
 * Decides whether a user flagged as blocked is still blocked, clearing the flag once the
 * repository's unblock timeout has passed since the recorded block time. The flag comes in and
 * goes out by reference, and a user not flagged passes straight through with no errors. A flagged
 * user keeps the flag and gets error 10 added to the returned collection if there is no block
 * time, or if the timeout is unset or not yet reached.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API
{
	public class gamcheckuserisblocked : GXProcedure
	{
		public gamcheckuserisblocked( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamcheckuserisblocked( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP2_UserIsBlk is both input and result: it is copied to a field, possibly cleared by the
		/// work step, then copied back.
		/// </summary>
		public new void execute( SdtCacheRepository aP0_CacheRepository ,
                                 DateTime aP1_UserBlkLastDate ,
                                 ref bool aP2_UserIsBlk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV8UserBlkLastDate = aP1_UserBlkLastDate;
			this.AV9UserIsBlk = aP2_UserIsBlk;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_UserIsBlk=this.AV9UserIsBlk;
			aP3_Errors=this.AV11Errors;
		}
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         DateTime aP1_UserBlkLastDate ,
                                                         ref bool aP2_UserIsBlk )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV8UserBlkLastDate = aP1_UserBlkLastDate;
			this.AV9UserIsBlk = aP2_UserIsBlk;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_UserIsBlk=this.AV9UserIsBlk;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns at once; the ref and out
		/// values are read from this instance's own fields, not the queued one's.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   DateTime aP1_UserBlkLastDate ,
                                   ref bool aP2_UserIsBlk ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamcheckuserisblocked objgamcheckuserisblocked;
			objgamcheckuserisblocked = new gamcheckuserisblocked();
			objgamcheckuserisblocked.AV12CacheRepository = aP0_CacheRepository;
			objgamcheckuserisblocked.AV8UserBlkLastDate = aP1_UserBlkLastDate;
			objgamcheckuserisblocked.AV9UserIsBlk = aP2_UserIsBlk;
			objgamcheckuserisblocked.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamcheckuserisblocked.context.SetSubmitInitialConfig(context);
			objgamcheckuserisblocked.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamcheckuserisblocked);
			aP2_UserIsBlk=this.AV9UserIsBlk;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamcheckuserisblocked)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( AV9UserIsBlk )
			{
				// DateTime.MinValue marks a missing block time; with nothing to measure from, the
				// user stays blocked with error 10.
				if ( (DateTime.MinValue==AV8UserBlkLastDate) || (DateTime.MinValue==AV8UserBlkLastDate) )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 10;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				else
				{
					// A timeout of zero or less never unblocks. Otherwise TAdd moves the block
					// time forward by 60 times the timeout in seconds: a timeout of 15 adds 900
					// seconds, so a block at 10:00 lifts once the current time is after 10:15. At
					// exactly 10:15 the strict comparison keeps it.
					if ( (AV12CacheRepository.gxTpr_Gamunblockusertimeout>0) && (DateTimeUtil.TAdd( AV8UserBlkLastDate, 60*(AV12CacheRepository.gxTpr_Gamunblockusertimeout))<DateTimeUtil.Now( context)) )
					{
						// Only here is the flag cleared, and no error is added, so the caller sees
						// false with an empty collection.
						AV9UserIsBlk = false;
					}
					else
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 10;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
				}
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

		/// <summary>
		/// The error collection is not touched here, so the one created by the entry point
		/// survives.
		/// </summary>
		public override void initialize( )
		{
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private DateTime AV8UserBlkLastDate ;
		private bool AV9UserIsBlk ;
		private bool aP2_UserIsBlk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		private SdtCacheRepository AV12CacheRepository ;
	}

}
