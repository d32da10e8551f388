/*
 * Builds the bind parameters for a range filter. It produces two parameters, named From and To,
 * that share the given type and hold the two bounds. If either bound is an empty string, the list
 * is left empty. Each entry point copies the arguments into fields, creates the result collection,
 * calls initialize and then executePrivate, which fills the list and calls cleanup. executeSubmit
 * does the same work on a thread-pool thread with a separate instance.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class getparametersforintervalfilter : GXProcedure {
		public getparametersforintervalfilter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public getparametersforintervalfilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous, so the list is complete when the out parameter is set.
		/// </summary>
		public void execute( string aP0_GXType ,
                            string aP1_ValueFrom ,
                            string aP2_ValueTo ,
                            out IGxCollection aP3_Parameters )
		{
			this.AV10GXType = aP0_GXType;
			this.AV11ValueFrom = aP1_ValueFrom;
			this.AV12ValueTo = aP2_ValueTo;
			this.AV9Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_Parameters=this.AV9Parameters;
		}

		public IGxCollection executeUdp( string aP0_GXType ,
                                        string aP1_ValueFrom ,
                                        string aP2_ValueTo )
		{
			this.AV10GXType = aP0_GXType;
			this.AV11ValueFrom = aP1_ValueFrom;
			this.AV12ValueTo = aP2_ValueTo;
			this.AV9Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_Parameters=this.AV9Parameters;
			return AV9Parameters ;
		}

		/// <summary>
		/// Returns once the work is queued, and the list is filled later by the separate instance.
		/// </summary>
		public void executeSubmit( string aP0_GXType ,
                                  string aP1_ValueFrom ,
                                  string aP2_ValueTo ,
                                  out IGxCollection aP3_Parameters )
		{
			getparametersforintervalfilter objgetparametersforintervalfilter;
			objgetparametersforintervalfilter = new getparametersforintervalfilter();
			objgetparametersforintervalfilter.AV10GXType = aP0_GXType;
			objgetparametersforintervalfilter.AV11ValueFrom = aP1_ValueFrom;
			objgetparametersforintervalfilter.AV12ValueTo = aP2_ValueTo;
			objgetparametersforintervalfilter.AV9Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
			objgetparametersforintervalfilter.context.SetSubmitInitialConfig(context);
			objgetparametersforintervalfilter.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetparametersforintervalfilter);
			aP3_Parameters=this.AV9Parameters;
		}

		/// <summary>
		/// Logs an exception from the thread-pool run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getparametersforintervalfilter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Clearing keeps only this call's parameters in the list.
			AV9Parameters.Clear();
			// Both bounds must be present. For example, From "1" with To "" yields an empty list,
			// while From "1" with To "9" yields two parameters.
			if ( ( StringUtil.StrCmp(AV11ValueFrom, "") == 0 ) || ( StringUtil.StrCmp(AV12ValueTo, "") == 0 ) )
			{
			}
			else
			{
				// A new parameter object is created for each entry before it is filled, rather
				// than reusing the previous one.
				AV8Parameter = new SdtGXqueryParameter(context);
				AV8Parameter.gxTpr_Name = "From";
				// Each bound is a single value, not a collection. Its value stays as the given
				// string, and the type string says how to read it.
				AV8Parameter.gxTpr_Iscollection = false;
				AV8Parameter.gxTpr_Type = AV10GXType;
				AV8Parameter.gxTpr_Value = AV11ValueFrom;
				// From is added before To.
				AV9Parameters.Add(AV8Parameter, 0);
				AV8Parameter = new SdtGXqueryParameter(context);
				AV8Parameter.gxTpr_Name = "To";
				AV8Parameter.gxTpr_Iscollection = false;
				AV8Parameter.gxTpr_Type = AV10GXType;
				AV8Parameter.gxTpr_Value = AV12ValueTo;
				AV9Parameters.Add(AV8Parameter, 0);
			}
			// cleanup closes connections only when this instance owns its context, then calls
			// exitApplication.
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

		/// <summary>
		/// Creates a working parameter object and resets the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV8Parameter = new SdtGXqueryParameter(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Type string copied into both the From and To parameters.
		/// </summary>
		private string AV10GXType ;
		private string AV11ValueFrom ;
		private string AV12ValueTo ;
		private IGxCollection aP3_Parameters ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV9Parameters ;
		private SdtGXqueryParameter AV8Parameter ;
	}

}
