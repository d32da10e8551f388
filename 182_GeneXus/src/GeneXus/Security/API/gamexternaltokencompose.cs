/*
 * Builds one external token from two string parts: the first part is always trimmed and kept, and
 * the second is trimmed and appended only when it is not empty after RTrim. Both execute and
 * executeSubmit store the inputs in fields and copy AV9ExternalToken back to the caller, but only
 * execute calls initialize and ExecutePrivate directly, while executeSubmit goes through
 * SubmitImpl.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API {
	public class gamexternaltokencompose : GXProcedure {
		public gamexternaltokencompose( )
		{
			// The standalone constructor creates its own context and sets IsMain, so cleanup will
			// also close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternaltokencompose( IGxContext context )
		{
			// The caller's context is shared and IsMain stays false, so cleanup leaves the
			// caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_SesExtToken2 ,
							 string aP1_SesExtToken3 ,
							 out string aP2_ExternalToken )
		{
			this.AV8SesExtToken2 = aP0_SesExtToken2;
			this.AV13SesExtToken3 = aP1_SesExtToken3;
			this.AV9ExternalToken = "" ;
			initialize();
			ExecutePrivate();
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		public string executeUdp( string aP0_SesExtToken2 ,
								  string aP1_SesExtToken3 )
		{
			// The out value lands in the aP2_ExternalToken field, and the same result is returned
			// from AV9ExternalToken.
			execute(aP0_SesExtToken2, aP1_SesExtToken3, out aP2_ExternalToken);
			return AV9ExternalToken ;
		}

		public void executeSubmit( string aP0_SesExtToken2 ,
								   string aP1_SesExtToken3 ,
								   out string aP2_ExternalToken )
		{
			this.AV8SesExtToken2 = aP0_SesExtToken2;
			this.AV13SesExtToken3 = aP1_SesExtToken3;
			this.AV9ExternalToken = "" ;
			SubmitImpl();
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		protected override void ExecutePrivate( )
		{
			// For example, "ab " and " cd" give "abcd", while "ab " and "   " give just "ab".
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13SesExtToken3)) )
			{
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
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ExternalToken = "" ;
		}

		private string AV13SesExtToken3 ;
		private string AV9ExternalToken ;
		private string AV8SesExtToken2 ;
		private string aP2_ExternalToken ;
	}

}
