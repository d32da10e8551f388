/*
 * Creates a category object in a knowledge-base design model, names it, gives it a description if
 * one is passed, links it under a parent category, and saves it. It returns the new category and a
 * collection of query errors. Callers set the input fields, initialize resets the working objects,
 * and executePrivate does the work and ends by calling cleanup. The parent is looked up only when
 * its name is not one of three reserved node names. A failed save adds an error to the returned
 * collection.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs
{
	public class createcategory : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. IsMain is set
		/// to true so that cleanup closes the connections this instance opened.
		/// </summary>
		public createcategory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context. IsMain is
		/// false so that cleanup leaves the caller's connections open.
		/// </summary>
		public createcategory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and starts with an empty error collection, then runs the
		/// work and hands back the category and the errors. The error collection stays empty when
		/// the save succeeds.
		/// </summary>
		public void execute( string aP0_MetaId ,
							SdtGxKBModel aP1_DesignModel ,
							string aP2_ParentName ,
							string aP3_ChildName ,
							string aP4_ChildDsc ,
							out SdtGxCategory aP5_GxCategory ,
							out IGxCollection aP6_GXqueryErrors )
		{
			this.AV22MetaId = aP0_MetaId;
			this.AV20DesignModel = aP1_DesignModel;
			this.AV16ParentName = aP2_ParentName;
			this.AV8ChildName = aP3_ChildName;
			this.AV21ChildDsc = aP4_ChildDsc;
			this.GxCategory = new SdtGxCategory(context) ;
			this.AV18GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GxCategory=this.GxCategory;
			aP6_GXqueryErrors=this.AV18GXqueryErrors;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the error collection as its result instead of
		/// through a second out parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
										SdtGxKBModel aP1_DesignModel ,
										string aP2_ParentName ,
										string aP3_ChildName ,
										string aP4_ChildDsc ,
										out SdtGxCategory aP5_GxCategory )
		{
			this.AV22MetaId = aP0_MetaId;
			this.AV20DesignModel = aP1_DesignModel;
			this.AV16ParentName = aP2_ParentName;
			this.AV8ChildName = aP3_ChildName;
			this.AV21ChildDsc = aP4_ChildDsc;
			this.GxCategory = new SdtGxCategory(context) ;
			this.AV18GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GxCategory=this.GxCategory;
			aP6_GXqueryErrors=this.AV18GXqueryErrors;
			return AV18GXqueryErrors ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread, using a new standalone instance that takes its
		/// submit configuration from this context. The out values are read from this instance's
		/// fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
									 SdtGxKBModel aP1_DesignModel ,
									 string aP2_ParentName ,
									 string aP3_ChildName ,
									 string aP4_ChildDsc ,
									 out SdtGxCategory aP5_GxCategory ,
									 out IGxCollection aP6_GXqueryErrors )
		{
			createcategory objcreatecategory;
			objcreatecategory = new createcategory();
			objcreatecategory.AV22MetaId = aP0_MetaId;
			objcreatecategory.AV20DesignModel = aP1_DesignModel;
			objcreatecategory.AV16ParentName = aP2_ParentName;
			objcreatecategory.AV8ChildName = aP3_ChildName;
			objcreatecategory.AV21ChildDsc = aP4_ChildDsc;
			objcreatecategory.GxCategory = new SdtGxCategory(context) ;
			objcreatecategory.AV18GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objcreatecategory.context.SetSubmitInitialConfig(context);
			objcreatecategory.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objcreatecategory);
			aP5_GxCategory=this.GxCategory;
			aP6_GXqueryErrors=this.AV18GXqueryErrors;
		}

		/// <summary>
		/// Thread pool callback: any exception is written to the event log under a fixed source
		/// name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createcategory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// For any parent name other than the three reserved node names, the parent is fetched
			// by name from the design model under a fixed type id and cast to a category. For
			// example, "gxplRootNode" skips the lookup, while "Sales" is looked up.
			if ( ( StringUtil.StrCmp(AV16ParentName, "gxplAllAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV16ParentName, "gxplAllowedAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV16ParentName, "gxplRootNode") != 0 ) )
			{
				AV15Parent = GxCategory.castfromkbobject((SdtGxKBObject)(AV20DesignModel.getbytypename("00000000-0000-0000-0000-000000000006", AV16ParentName)));
			}
			// create replaces the placeholder built by initialize with a category in the design
			// model. Its KB object view is the one that gets named, described and linked.
			GxCategory = GxCategory.create(AV20DesignModel);
			GxKbObject = GxCategory.asgxkbobject();
			GxKbObject.gxTpr_Name = AV8ChildName;
			// With an empty description, the object's description is left untouched.
			if ( StringUtil.StrCmp(AV21ChildDsc, "") != 0 )
			{
				new setgxkbobjectdescription(context ).execute(  AV22MetaId,  GxKbObject,  AV21ChildDsc) ;
			}
			// Uses the same test as the lookup, so the link is added only when AV15Parent holds a
			// looked-up category and not the empty placeholder from initialize.
			if ( ( StringUtil.StrCmp(AV16ParentName, "gxplAllAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV16ParentName, "gxplAllowedAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV16ParentName, "gxplRootNode") != 0 ) )
			{
				GxKbObject.addcategory(AV15Parent);
			}
			// A failed save does not throw. Instead, error 9011 with the child name is written
			// into the error collection through a temporary variable, because the callee returns
			// it as an out parameter.
			AV17SaveOK = GxCategory.save();
			if ( ! ( AV17SaveOK ) )
			{
				GXt_objcol_SdtGXqueryError1 = AV18GXqueryErrors;
				new GeneXus.Programs.makegxqueryerrors1(context ).execute(  9011,  AV8ChildName, out  GXt_objcol_SdtGXqueryError1) ;
				AV18GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls exitApplication.
		/// </summary>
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
		/// Must run before executePrivate, which reads AV15Parent and the temporary collection. It
		/// resets every working object to a fresh instance and clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV15Parent = new SdtGxCategory(context);
			GxCategory = new SdtGxCategory(context);
			GxKbObject = new SdtGxKBObject(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private bool AV17SaveOK ;
		private string AV22MetaId ;
		private string AV16ParentName ;
		private string AV8ChildName ;
		private string AV21ChildDsc ;
		private SdtGxCategory aP5_GxCategory ;
		private IGxCollection aP6_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV18GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGxKBModel AV20DesignModel ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxCategory GxCategory ;
		private SdtGxCategory AV15Parent ;
	}

}
