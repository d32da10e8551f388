/*
 * Finds a user by external id, asking getallusersorderby for users with that id, custom attributes
 * included, and returning the first one. If the lookup returns no users, an error with code 7 and
 * its matching message is appended to the errors that the lookup returned. A blank or all-space id
 * skips the lookup, so the caller gets the empty user and empty error collection created in
 * execute. executeUdp wraps execute and returns only the errors, and executeSubmit runs a separate
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class getuserbyexternalid : GXProcedure
	{
		public getuserbyexternalid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public getuserbyexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserExternalId ,
							 out SdtUserSDT aP1_User ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13UserExternalId = aP0_UserExternalId;
			// Fresh outputs on each call, so a skipped or failed lookup returns an empty user.
			this.AV12User = new SdtUserSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_User=this.AV12User;
			aP2_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserExternalId ,
														 out SdtUserSDT aP1_User )
		{
			// Sends the aP2_Errors field as the out target; the return value is AV10Errors as
			// execute left it.
			execute(aP0_UserExternalId, out aP1_User, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( string aP0_UserExternalId ,
								   out SdtUserSDT aP1_User ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			getuserbyexternalid objgetuserbyexternalid;
			objgetuserbyexternalid = new getuserbyexternalid();
			objgetuserbyexternalid.AV13UserExternalId = aP0_UserExternalId;
			objgetuserbyexternalid.AV12User = new SdtUserSDT(context) ;
			objgetuserbyexternalid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgetuserbyexternalid.context.SetSubmitInitialConfig(context);
			objgetuserbyexternalid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetuserbyexternalid);
			aP1_User=this.AV12User;
			aP2_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserbyexternalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// RTrim first, so an id of only spaces counts as blank and no lookup is made.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserExternalId)) )
			{
				AV11Filter.gxTpr_Externalid = AV13UserExternalId ;
				// Asks the lookup to fill custom attributes on each user, so the returned user
				// carries them.
				AV11Filter.gxTpr_Loadcustomattributes = true ;
				// The errors collection from this call replaces the one made in execute, and any
				// error appended below goes into it.
				new getallusersorderby(context ).execute( AV11Filter, 11, out  AV14Users, out  AV10Errors) ;
				if ( AV14Users.Count == 0 )
				{
					// A new error object per miss keeps the appended entry from being the instance
					// made in initialize.
					AV15Error = new SdtErrorSDT(context) ;
					AV15Error.gxTpr_Code = 7 ;
					// The message is looked up from the same code, so code 7 always gets its
					// matching description.
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code)) ;
					AV10Errors.Add(AV15Error, 0);
				}
				else
				{
					AV18GXV1 = 1;
					// Keeps only the first user at index 1 and stops; any further matches are
					// ignored.
					while ( AV18GXV1 <= AV14Users.Count )
					{
						AV12User = ((SdtUserSDT)AV14Users.Item(AV18GXV1));
						break;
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
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Filter = new SdtUserFilterSDT(context);
			AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
			AV15Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV18GXV1 ;
		private string AV13UserExternalId ;
		private SdtUserSDT aP1_User ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtUserSDT> AV14Users ;
		private SdtErrorSDT AV15Error ;
		private SdtUserFilterSDT AV11Filter ;
		private SdtUserSDT AV12User ;
	}

}
