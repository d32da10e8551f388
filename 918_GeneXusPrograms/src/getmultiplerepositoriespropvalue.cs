/*
 * Reads the MultipleRepositories catalog property and turns it into a bool that is true only when
 * the text compares equal to "True". The public entry points reset the result to false, call
 * initialize, and run executePrivate, which makes the lookup on this procedure's context and then
 * runs cleanup. executeSubmit does the same work on a separate instance running on a thread-pool
 * thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getmultiplerepositoriespropvalue : GXProcedure
	{
		public getmultiplerepositoriespropvalue( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getmultiplerepositoriespropvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_MultipleRepositories )
		{
			// The result starts as false on every call.
			this.AV9MultipleRepositories = false ;
			initialize();
			executePrivate();
			aP0_MultipleRepositories=this.AV9MultipleRepositories;
		}

		public bool executeUdp( )
		{
			this.AV9MultipleRepositories = false ;
			initialize();
			executePrivate();
			aP0_MultipleRepositories=this.AV9MultipleRepositories;
			return AV9MultipleRepositories ;
		}

		public void executeSubmit( out bool aP0_MultipleRepositories )
		{
			getmultiplerepositoriespropvalue objgetmultiplerepositoriespropvalue;
			objgetmultiplerepositoriespropvalue = new getmultiplerepositoriespropvalue();
			objgetmultiplerepositoriespropvalue.AV9MultipleRepositories = false ;
			objgetmultiplerepositoriespropvalue.context.SetSubmitInitialConfig(context);
			objgetmultiplerepositoriespropvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetmultiplerepositoriespropvalue );
			// The worker holds its own result; the out value here is taken from this instance.
			aP0_MultipleRepositories=this.AV9MultipleRepositories;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmultiplerepositoriespropvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV8CatPropertyValue;
			// The property text arrives through a temporary, because the callee writes its value
			// through an out parameter.
			new getcatalogproperty(context ).execute( "MultipleRepositories", out  GXt_char1) ;
			AV8CatPropertyValue = GXt_char1;
			// A value of "True" gives true, while "False" or an empty value gives false.
			AV9MultipleRepositories = StringUtil.StrCmp(AV8CatPropertyValue, "True")==0;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Closes connections only for a context this instance created.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the stored property text and the temporary before each lookup.
			AV8CatPropertyValue = "";
			GXt_char1 = "";
			context.Gx_err = 0 ;
		}

		private string AV8CatPropertyValue ;
		private string GXt_char1 ;
		private bool AV9MultipleRepositories ;
		private bool aP0_MultipleRepositories ;
	}

}
