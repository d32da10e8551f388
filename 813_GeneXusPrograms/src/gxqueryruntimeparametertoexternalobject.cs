/*
 * Builds an Sdtgxpl parameter from a GXquery runtime parameter by copying its name and value.
 * Description and type are set to empty strings and the collection flag to false, whatever the
 * input holds. execute and executeUdp store the input, create the output, reset the error code in
 * initialize and call executePrivate. executeSubmit runs the same conversion on a thread-pool
 * worker, and cleanup closes connections only when this instance built its own context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.UI;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class gxqueryruntimeparametertoexternalobject : GXProcedure
	{
		public gxqueryruntimeparametertoexternalobject( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public gxqueryruntimeparametertoexternalobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryRuntimeParameter aP0_GXqueryRuntimeParameter ,
							 out SdtSdtgxpl_Parameter aP1_Sdtgxpl_Parameter )
		{
			this.AV8GXqueryRuntimeParameter = aP0_GXqueryRuntimeParameter;
			this.AV9Sdtgxpl_Parameter = new SdtSdtgxpl_Parameter(context) ;
			initialize();
			executePrivate();
			aP1_Sdtgxpl_Parameter=this.AV9Sdtgxpl_Parameter;
		}

		public SdtSdtgxpl_Parameter executeUdp( SdtGXqueryRuntimeParameter aP0_GXqueryRuntimeParameter )
		{
			this.AV8GXqueryRuntimeParameter = aP0_GXqueryRuntimeParameter;
			this.AV9Sdtgxpl_Parameter = new SdtSdtgxpl_Parameter(context) ;
			initialize();
			executePrivate();
			aP1_Sdtgxpl_Parameter=this.AV9Sdtgxpl_Parameter;
			return AV9Sdtgxpl_Parameter ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the caller's submit settings
		/// into it and queues executePrivate on the thread pool, returning without waiting.
		/// </summary>
		public void executeSubmit( SdtGXqueryRuntimeParameter aP0_GXqueryRuntimeParameter ,
								   out SdtSdtgxpl_Parameter aP1_Sdtgxpl_Parameter )
		{
			gxqueryruntimeparametertoexternalobject objgxqueryruntimeparametertoexternalobject;
			objgxqueryruntimeparametertoexternalobject = new gxqueryruntimeparametertoexternalobject();
			objgxqueryruntimeparametertoexternalobject.AV8GXqueryRuntimeParameter = aP0_GXqueryRuntimeParameter;
			objgxqueryruntimeparametertoexternalobject.AV9Sdtgxpl_Parameter = new SdtSdtgxpl_Parameter(context) ;
			objgxqueryruntimeparametertoexternalobject.context.SetSubmitInitialConfig(context);
			objgxqueryruntimeparametertoexternalobject.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgxqueryruntimeparametertoexternalobject);
			aP1_Sdtgxpl_Parameter=this.AV9Sdtgxpl_Parameter;
		}

		/// <summary>
		/// Logs any exception from the worker with GXUtil.SaveToEventLog and throws it again.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxqueryruntimeparametertoexternalobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			// A null input fails here with a NullReferenceException, since the name is read
			// without a check.
			AV9Sdtgxpl_Parameter.gxTpr_Gxtpr_name = AV8GXqueryRuntimeParameter.gxTpr_Name;
			AV9Sdtgxpl_Parameter.gxTpr_Gxtpr_description = "";
			AV9Sdtgxpl_Parameter.gxTpr_Gxtpr_iscollection = false;
			AV9Sdtgxpl_Parameter.gxTpr_Gxtpr_type = "";
			AV9Sdtgxpl_Parameter.gxTpr_Gxtpr_value = AV8GXqueryRuntimeParameter.gxTpr_Value;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only resets the context error code to 0; this procedure keeps no working objects to
		/// prepare.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private SdtGXqueryRuntimeParameter AV8GXqueryRuntimeParameter ;
		private SdtSdtgxpl_Parameter AV9Sdtgxpl_Parameter ;
		private SdtSdtgxpl_Parameter aP1_Sdtgxpl_Parameter ;
	}

}
