/*
 * Ends all sessions of one user in the repository. executePrivate first obtains the repository
 * cache object through gamgetrepositoryconnection and stops if that reports errors. Otherwise it
 * calls finishusersessions with the user's GUID, or adds a code 8 error when the GUID is blank.
 * execute hands back the ok flag and error list through out parameters, and executeUdp returns the
 * error list directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class userkillsessions : GXProcedure
	{
		public userkillsessions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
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

		public userkillsessions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12User = aP0_User;
			this.AV13isOK = false ;
			// A fresh collection here keeps errors from an earlier run on this instance from
			// carrying over.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 out bool aP1_isOK )
		{
			this.AV12User = aP0_User;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			userkillsessions objuserkillsessions;
			objuserkillsessions = new userkillsessions();
			objuserkillsessions.AV12User = aP0_User;
			objuserkillsessions.AV13isOK = false ;
			objuserkillsessions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserkillsessions.context.SetSubmitInitialConfig(context);
			objuserkillsessions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuserkillsessions);
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userkillsessions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13isOK = false ;
			// The out argument replaces AV11Errors with the collection the call returns, so any
			// error added later goes into that collection.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// Any connection error ends the run with isOK still false and those errors handed
			// back.
			if ( AV11Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// RTrim makes a GUID made only of spaces count as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) )
			{
				new finishusersessions(context ).execute(  AV9CacheRepository,  AV12User.gxTpr_Guid) ;
				AV13isOK = true ;
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				// The message text is looked up from the code through gxdomaingamerrormessages, so
				// changing the code changes the text too.
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			this.cleanup();
		}

		/// <summary>
		/// Gives the repository, connection and error objects fresh instances so each run starts
		/// from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private bool AV13isOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV12User ;
	}

}
