/*
 * Returns the current time of day as a string through its single ref argument. initialize reads
 * the time from the context's local utilities, and executePrivate only copies that value out. The
 * result therefore reflects the moment initialize ran.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class ptraehora : GXProcedure
	{
		public ptraehora( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public ptraehora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The incoming value is overwritten by the time, so callers may pass any string.
		/// </summary>
		public void execute( ref string aP0_hora )
		{
			this.AV8hora = aP0_hora;
			initialize();
			executePrivate();
			aP0_hora=this.AV8hora;
		}

		public string executeUdp( )
		{
			execute(ref aP0_hora);
			return AV8hora ;
		}

		public void executeSubmit( ref string aP0_hora )
		{
			ptraehora objptraehora;
			objptraehora = new ptraehora();
			objptraehora.AV8hora = aP0_hora;
			objptraehora.context.SetSubmitInitialConfig(context);
			objptraehora.initialize();
			Submit( executePrivateCatch,objptraehora);
			aP0_hora=this.AV8hora;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ptraehora)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8hora = Gx_time;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			Gx_time = "";
			// Time() is called twice and the second reading is kept in Gx_time.
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private string AV8hora ;
		private string Gx_time ;
		private string aP0_hora ;
	}

}
