/*
 * Returns a user's photo. It loads the User business component with the GUID taken from the given
 * user and returns that component's Userphoto_gxi value as a string. execute starts the photo at
 * "" and creates an empty error collection, and nothing in this procedure adds to that collection.
 * executeSubmit runs the same steps on a thread pool thread with a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace Jalnora.Security.API
{
	public class usergetphoto : GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup closes the connections after the run.
		/// </summary>
		public usergetphoto( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open in cleanup.
		/// </summary>
		public usergetphoto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP0_User must be non-null, since executePrivate reads its Guid. The photo is "" unless
		/// the load assigns a value.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 out string aP1_Photo ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV10Photo = "" ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Photo=this.AV10Photo;
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
																		 out string aP1_Photo )
		{
			// The errors become the return value, and the photo still leaves through the out
			// argument.
			execute(aP0_User, out aP1_Photo, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out string aP1_Photo ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			usergetphoto objusergetphoto;
			objusergetphoto = new usergetphoto();
			objusergetphoto.AV8User = aP0_User;
			objusergetphoto.AV10Photo = "" ;
			objusergetphoto.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetphoto.context.SetSubmitInitialConfig(context);
			objusergetphoto.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objusergetphoto );
			// These outputs come from this instance's fields, not from objusergetphoto, so they
			// are not the background run's result.
			aP1_Photo=this.AV10Photo;
			aP2_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((usergetphoto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// The business component is loaded by GUID alone. No other field of AV8User is used.
			AV11UserBC.Load(AV8User.gxTpr_Guid);
			AV10Photo = AV11UserBC.gxTpr_Userphoto_gxi;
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
			// A new SdtUser is created on each initialize, so each run loads into a fresh
			// component.
			AV11UserBC = new SdtUser(context);
			context.Gx_err = 0;
		}

		private string AV10Photo ;
		private string aP1_Photo ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtUserSDT AV8User ;
		private SdtUser AV11UserBC ;
	}

}
