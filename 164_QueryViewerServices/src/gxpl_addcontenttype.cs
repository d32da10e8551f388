/*
 * Adds a content-type header to the HTTP response with a UTF-8 charset suffix, unless the current
 * request is an Ajax request. For example, "application/json" is sent as "application/json;
 * charset=utf-8". The response wrapper is created in initialize, so execute must call initialize
 * before executePrivate.
 */
namespace QueryViewer.Services
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Search;
	using GeneXus.Utils;
	using System;
	using GeneXus.XML;
	using GeneXus.Web;
	using System.Web;
	using System.Web.SessionState;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using GxClasses.Framework;
	using GeneXus.Http.Client;

	public class gxpl_addcontenttype : GXProcedure
	{
		public gxpl_addcontenttype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_addcontenttype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ContentType )
		{
			this.AV10ContentType = aP0_ContentType;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ContentType )
		{
			gxpl_addcontenttype objgxpl_addcontenttype;
			objgxpl_addcontenttype = new gxpl_addcontenttype();
			// The content type is set on the new instance before initialize. initialize does not
			// reset it, so the value survives.
			objgxpl_addcontenttype.AV10ContentType = aP0_ContentType;
			objgxpl_addcontenttype.context.SetSubmitInitialConfig(context);
			objgxpl_addcontenttype.initialize();
			Submit( executePrivateCatch,objgxpl_addcontenttype);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_addcontenttype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus "+"18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// For Ajax requests no header is added at all, so the response keeps whatever content
			// type it already had.
			if ( ! context.isAjaxRequest( ) )
			{
				AV8HttpResponse.AppendHeader("content-type", AV10ContentType+"; charset=utf-8");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure owns its context. Instances built
			// with a caller's context leave them open.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The response wrapper is bound to the current context, which gives the header a
			// response to write to. It must exist before executePrivate runs.
			AV8HttpResponse = new GxHttpResponse( context);
		}

		private string AV10ContentType ;
		private GxHttpResponse AV8HttpResponse ;
	}

}
