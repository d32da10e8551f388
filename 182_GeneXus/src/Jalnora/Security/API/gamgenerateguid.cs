/*
 * Produces a new random GUID string for callers. execute and executeUdp run initialize and then
 * executePrivate on this instance, and copy the AV8GUID field out. executeSubmit runs the work on
 * a thread-pool thread instead. executePrivate creates the value with Guid.NewGuid, formats it
 * with ToString and then runs cleanup, which closes the context's connections only when this
 * instance built its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus;
namespace Jalnora.Security.API
{
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public gamgenerateguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_GUID )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
		}

		public string executeUdp( )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
			return AV8GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			gamgenerateguid objgamgenerateguid;
			objgamgenerateguid = new gamgenerateguid();
			objgamgenerateguid.AV8GUID = "" ;
			objgamgenerateguid.context.SetSubmitInitialConfig(context);
			objgamgenerateguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgamgenerateguid));
			aP0_GUID=this.AV8GUID;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateguid)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			AV9GXGUID = Guid.NewGuid();
			// Guid.ToString with no format gives the 36-character hyphenated form: 32 hex digits
			// in five groups.
			AV8GUID = AV9GXGUID.ToString();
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
			AV9GXGUID = System.Guid.Empty;
			context.Gx_err = 0;
		}

		private string AV8GUID ;
		private Guid AV9GXGUID ;
		private string aP0_GUID ;
	}

}
