/*
 * Looks up one object in a design model by a fixed type identifier and the given name, and returns
 * it together with a collection of GXquery errors. Callers use execute for a synchronous run,
 * executeUdp to get the object as the return value, or executeSubmit to queue the lookup on the
 * thread pool. Each entry point stores its inputs in fields, calls initialize and then
 * executePrivate, which ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class getattribute : GXProcedure
	{
		public getattribute( )
		{
			// Standalone use builds its own context and loads the data stores, and IsMain set to
			// true makes cleanup close those connections at the end.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			 context.SetDefaultTheme("GXquery") ;
		}

		public getattribute( IGxContext context )
		{
			// When called from another procedure the caller's context is shared, and IsMain false
			// keeps cleanup from closing the caller's connections.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( SdtGxKBModel aP0_DesignModel ,
							 string aP1_AttName ,
							 out IGxCollection aP2_GXqueryErrors ,
							 out SdtGxKBObject aP3_GxKBObject )
		{
			this.AV11DesignModel = aP0_DesignModel;
			this.AV9AttName = aP1_AttName;
			// A new error collection on each call keeps errors from an earlier run out of this
			// one.
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.GxKBObject = new SdtGxKBObject(context) ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV8GXqueryErrors;
			aP3_GxKBObject=this.GxKBObject;
		}

		public SdtGxKBObject executeUdp( SdtGxKBModel aP0_DesignModel ,
										string aP1_AttName ,
										out IGxCollection aP2_GXqueryErrors )
		{
			execute(aP0_DesignModel, aP1_AttName, out aP2_GXqueryErrors, out aP3_GxKBObject);
			return GxKBObject ;
		}

		public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
								   string aP1_AttName ,
								   out IGxCollection aP2_GXqueryErrors ,
								   out SdtGxKBObject aP3_GxKBObject )
		{
			getattribute objgetattribute;
			objgetattribute = new getattribute();
			objgetattribute.AV11DesignModel = aP0_DesignModel;
			objgetattribute.AV9AttName = aP1_AttName;
			objgetattribute.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetattribute.GxKBObject = new SdtGxKBObject(context) ;
			objgetattribute.context.SetSubmitInitialConfig(context);
			objgetattribute.initialize();
			// The queued instance has its own context from the parameterless constructor, seeded
			// from the caller's through SetSubmitInitialConfig, and its executePrivate runs on a
			// pool thread.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetattribute);
			aP2_GXqueryErrors=this.AV8GXqueryErrors;
			aP3_GxKBObject=this.GxKBObject;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getattribute)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under a fixed source name and rethrows it, so a failure on
				// the pool thread is recorded before it propagates.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			GxKBObject = AV11DesignModel.getbytypename("adbb33c9-0906-4971-833c-998de27e0676", AV9AttName);
			// A null-flagged result means no object of that type has the name; error 3004 is
			// recorded with the name, and the null-flagged object is still returned.
			if ( GxKBObject.gxTpr_Isnull )
			{
				GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
				new makegxqueryerrors1(context ).execute( 3004, AV9AttName, out  GXt_objcol_SdtGXqueryError1) ;
				AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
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

		public override void initialize( )
		{
			// Resets the temporary error collection and the context error code before each run.
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		string AV9AttName ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV8GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;
		SdtGxKBModel AV11DesignModel ;
		SdtGxKBObject GxKBObject ;
		IGxCollection aP2_GXqueryErrors ;
		SdtGxKBObject aP3_GxKBObject ;
	}

}
