/*
 * Populates a QueriesTreeNodeSDT supplied by the caller from JSON text through its FromJSonString.
 * The node is not passed by ref and nothing is returned, so the result is seen only through the
 * caller's own reference to that object. The parameterless constructor owns a new context and
 * closes its connections at cleanup, while the other constructor shares the caller's context and
 * leaves it open.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.GXquery.API

{
	public class queriestreenodesdt_fromjson : GXProcedure
	{
		public queriestreenodesdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public queriestreenodesdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The node must already exist; this procedure never creates one.
		/// </summary>
		public void execute( string aP0_Json ,
			                 SdtQueriesTreeNodeSDT aP1_QueriesTreeNodeSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9QueriesTreeNodeSDT = aP1_QueriesTreeNodeSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
			                       SdtQueriesTreeNodeSDT aP1_QueriesTreeNodeSDT )
		{
			queriestreenodesdt_fromjson objqueriestreenodesdt_fromjson;
			objqueriestreenodesdt_fromjson = new queriestreenodesdt_fromjson();
			objqueriestreenodesdt_fromjson.AV8Json = aP0_Json;
			objqueriestreenodesdt_fromjson.AV9QueriesTreeNodeSDT = aP1_QueriesTreeNodeSDT;
			objqueriestreenodesdt_fromjson.context.SetSubmitInitialConfig(context);
			objqueriestreenodesdt_fromjson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objqueriestreenodesdt_fromjson);
		}

		/// <summary>
		/// Exceptions from the queued run are written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((queriestreenodesdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9QueriesTreeNodeSDT.FromJSonString(AV8Json);
			cleanup();
		}

		public void cleanup( )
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

		private string AV8Json ;
		private SdtQueriesTreeNodeSDT AV9QueriesTreeNodeSDT ;
	}

}
