/*
 * Returns the external id of the user stored in the current web session, read through
 * gamreadwebsessionsession. It returns an empty string when that id is blank.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class usergetexternalid : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public usergetexternalid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point sharing the caller's context.
		/// </summary>
		public usergetexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result starts empty and stays so unless the session's user carries a non-blank
		/// external id.
		/// </summary>
		public void execute( out string aP0_UserExternalId )
		{
			this.AV16UserExternalId = "" ;
			initialize();
			ExecutePrivate();
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		/// <summary>
		/// Returns the external id directly; the field aP0_UserExternalId only receives execute's
		/// out value.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_UserExternalId);
			return AV16UserExternalId ;
		}

		public void executeSubmit( out string aP0_UserExternalId )
		{
			this.AV16UserExternalId = "" ;
			SubmitImpl();
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		protected override void ExecutePrivate( )
		{
			AV16UserExternalId = "";
			GXt_SdtSessionSDT1 = AV12Session;
			new gamreadwebsessionsession(context).execute( out  GXt_SdtSessionSDT1) ;
			AV12Session = GXt_SdtSessionSDT1;
			// An external id made only of spaces counts as blank, so the caller gets an empty
			// string instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Session.gxTpr_User.gxTpr_Externalid)) )
			{
				AV16UserExternalId = AV12Session.gxTpr_User.gxTpr_Externalid;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16UserExternalId = "";
			AV12Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
		}

		private string AV16UserExternalId ;
		private SdtSessionSDT AV12Session ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
		private string aP0_UserExternalId ;
	}

}
