/*
 * Turns a collection of session roles into a permission token string by sorting the roles on Id
 * and appending "R:", the role id and a comma for each one. execute runs in the caller's context,
 * executeUdp returns the token directly, and executeSubmit hands a fresh instance to the thread
 * pool. executePrivate always ends by calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.Util;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
	public class gambuildpermissiontoken : GXProcedure
	{
		/// <summary>
		/// For standalone use: creates its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public gambuildpermissiontoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gambuildpermissiontoken( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles ,
                          out string aP1_PermissionToken )
		{
			this.AV8Roles = aP0_Roles;
			this.AV9PermissionToken = "" ;
			initialize();
			executePrivate();
			aP1_PermissionToken=this.AV9PermissionToken;
		}

		public string executeUdp( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles )
		{
			execute(aP0_Roles, out aP1_PermissionToken);
			return AV9PermissionToken ;
		}

		/// <summary>
		/// Returns once the work item is queued, without waiting for the pool thread to build the
		/// token.
		/// </summary>
		public void executeSubmit( GXBaseCollection<SdtSessionRoleSDT> aP0_Roles ,
                                out string aP1_PermissionToken )
		{
			gambuildpermissiontoken objgambuildpermissiontoken;
			objgambuildpermissiontoken = new gambuildpermissiontoken();
			objgambuildpermissiontoken.AV8Roles = aP0_Roles;
			objgambuildpermissiontoken.AV9PermissionToken = "" ;
			objgambuildpermissiontoken.context.SetSubmitInitialConfig(context);
			objgambuildpermissiontoken.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgambuildpermissiontoken);
			aP1_PermissionToken=this.AV9PermissionToken;
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gambuildpermissiontoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				 throw e;
			}
		}

		void executePrivate( )
		{
			AV9PermissionToken = "";
			// AV8Roles must not be null, because Count is read first. Sorting is only done when
			// there are at least two roles.
			if ( AV8Roles.Count > 1 )
			{
				AV8Roles.Sort("Id");
			}
			if ( AV8Roles.Count > 0 )
			{
				AV13GXV1 = 1;
				// Collection items are numbered from 1, so the loop runs from 1 to Count
				// inclusive.
				while ( AV13GXV1 <= AV8Roles.Count )
				{
					AV10Role = ((SdtSessionRoleSDT)AV8Roles.Item(AV13GXV1));
					// Ids are formatted with up to 12 digits and no decimals, then trimmed. Roles
					// 7 and 3 give "R:3,R:7,", with every entry ending in a comma, and an empty
					// collection leaves the token empty.
					AV9PermissionToken = AV9PermissionToken + "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Role.gxTpr_Id), 12, 0)) + ",";
					AV13GXV1 = (int)(AV13GXV1+1);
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

		public override void initialize( )
		{
			AV10Role = new SdtSessionRoleSDT(context);
			context.Gx_err = 0;
		}

		private int AV13GXV1 ;
		private string AV9PermissionToken ;
		private string aP1_PermissionToken ;
		private GXBaseCollection<SdtSessionRoleSDT> AV8Roles ;
		private SdtSessionRoleSDT AV10Role ;
	}

}
