/*
 * Joins two token parts into one external token. When the second part is not blank, both parts are
 * trimmed and concatenated; otherwise only the trimmed first part is returned. Inputs are copied
 * to fields, initialize resets the error state, executePrivate computes the result and execute or
 * executeUdp read it back, while executeSubmit runs the same work on a thread-pool instance.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;
using System;
using System.Security;
using System.Threading;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public class gamexternaltokencompose : GXProcedure
	{
		public gamexternaltokencompose( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamexternaltokencompose( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_SesExtToken2 ,
							 string aP1_SesExtToken3 ,
							 out string aP2_ExternalToken )
		{
			this.AV8SesExtToken2 = aP0_SesExtToken2;
			this.AV13SesExtToken3 = aP1_SesExtToken3;
			this.AV9ExternalToken = "" ;
			initialize();
			executePrivate();
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		/// <summary>
		/// Returns the composed token instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_SesExtToken2 ,
								  string aP1_SesExtToken3 )
		{
			this.AV8SesExtToken2 = aP0_SesExtToken2;
			this.AV13SesExtToken3 = aP1_SesExtToken3;
			this.AV9ExternalToken = "" ;
			initialize();
			executePrivate();
			aP2_ExternalToken=this.AV9ExternalToken;
			return AV9ExternalToken ;
		}

		public void executeSubmit( string aP0_SesExtToken2 ,
								   string aP1_SesExtToken3 ,
								   out string aP2_ExternalToken )
		{
			gamexternaltokencompose objgamexternaltokencompose;
			objgamexternaltokencompose = new gamexternaltokencompose();
			objgamexternaltokencompose.AV8SesExtToken2 = aP0_SesExtToken2;
			objgamexternaltokencompose.AV13SesExtToken3 = aP1_SesExtToken3;
			objgamexternaltokencompose.AV9ExternalToken = "" ;
			objgamexternaltokencompose.context.SetSubmitInitialConfig(context);
			objgamexternaltokencompose.initialize();
			// The queued instance computes its own token; the out value assigned next is this
			// instance's field.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamexternaltokencompose);
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		/// <summary>
		/// Logs anything thrown on the worker thread and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternaltokencompose)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
					throw;
			}
		}

		void executePrivate( )
		{
			// The second part counts as blank when it is null, empty or only spaces, so "abc "
			// with "  " gives "abc", while " abc" with "def " gives "abcdef".
			if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV13SesExtToken3)) )
			{
				// Each part is trimmed separately, so no padding is left between them and no
				// separator is added.
				AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2) + StringUtil.Trim( AV13SesExtToken3);
			}
			else
			{
				AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV13SesExtToken3 ;
		private string AV9ExternalToken ;
		private string AV8SesExtToken2 ;
		private string aP2_ExternalToken ;
	}

}
