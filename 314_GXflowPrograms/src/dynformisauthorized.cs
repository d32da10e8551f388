/*
 * Decides whether the current user may run a dynamic form activity or action. Outside a workflow
 * call, or when the GAM check is forced, it asks the GAM repository about a permission name built
 * from the activity and action. When that permission is granted, it loads the form's or element's
 * restriction values and lets dynformmatchrestriction give the final answer. Inside a workflow
 * call without the forced check, the result follows the rights check of a workflow context
 * instead. The answer starts as false and is set by executePrivate, which ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class dynformisauthorized : GXProcedure
	{
		static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"." ; else return string.Empty ;
			}
		}
		/// <summary>
		/// Standalone entry that owns its context, so cleanup closes its connections. The other
		/// constructor shares the caller's context and leaves those connections open.
		/// </summary>
		public dynformisauthorized( )
		{
			context = new GxContext( ); 
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public dynformisauthorized( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the answer to false before running, so each call starts denied until
		/// executePrivate sets it.
		/// </summary>
		public void execute( bool aP0_DFFormActChkGAM ,
							bool aP1_WFCalled ,
							string aP2_ActivityName ,
							string aP3_ActionName ,
							SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters ,
							out bool aP5_IsAuthorized )
		{
			this.AV18DFFormActChkGAM = aP0_DFFormActChkGAM;
			this.AV15WFCalled = aP1_WFCalled;
			this.AV9ActivityName = aP2_ActivityName;
			this.AV8ActionName = aP3_ActionName;
			this.AV10DynFormRestrictionFilters = aP4_DynFormRestrictionFilters;
			this.AV13IsAuthorized = false ;
			initialize();
			executePrivate();
			aP5_IsAuthorized=this.AV13IsAuthorized;
		}

		public bool executeUdp( bool aP0_DFFormActChkGAM ,
								bool aP1_WFCalled ,
								string aP2_ActivityName ,
								string aP3_ActionName ,
								SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters )
		{
			this.AV18DFFormActChkGAM = aP0_DFFormActChkGAM;
			this.AV15WFCalled = aP1_WFCalled;
			this.AV9ActivityName = aP2_ActivityName;
			this.AV8ActionName = aP3_ActionName;
			this.AV10DynFormRestrictionFilters = aP4_DynFormRestrictionFilters;
			this.AV13IsAuthorized = false ;
			initialize();
			executePrivate();
			aP5_IsAuthorized=this.AV13IsAuthorized;
			return AV13IsAuthorized ;
		}

		/// <summary>
		/// Queues the check on a thread-pool instance with its own context and returns before that
		/// check finishes.
		/// </summary>
		public void executeSubmit( bool aP0_DFFormActChkGAM ,
									bool aP1_WFCalled ,
									string aP2_ActivityName ,
									string aP3_ActionName ,
									SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters ,
									out bool aP5_IsAuthorized )
		{
			dynformisauthorized objdynformisauthorized;
			objdynformisauthorized = new dynformisauthorized();
			objdynformisauthorized.AV18DFFormActChkGAM = aP0_DFFormActChkGAM;
			objdynformisauthorized.AV15WFCalled = aP1_WFCalled;
			objdynformisauthorized.AV9ActivityName = aP2_ActivityName;
			objdynformisauthorized.AV8ActionName = aP3_ActionName;
			objdynformisauthorized.AV10DynFormRestrictionFilters = aP4_DynFormRestrictionFilters;
			objdynformisauthorized.AV13IsAuthorized = false ;
			objdynformisauthorized.context.SetSubmitInitialConfig(context);
			objdynformisauthorized.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objdynformisauthorized);
			aP5_IsAuthorized=this.AV13IsAuthorized;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformisauthorized)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The GAM path runs unless the call comes from a workflow, and AV18DFFormActChkGAM
			// forces it even then.
			if ( ! AV15WFCalled || AV18DFFormActChkGAM )
			{
				// A blank action name checks the activity's execute permission, using the
				// localized "_Execute" text. Otherwise the activity and action are joined with
				// "_", so activity "Approve " and action "Reject" give "Approve_Reject".
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8ActionName), "") == 0 )
				{
					AV14NameToCheck = StringUtil.Trim( AV9ActivityName)+context.GetMessage( "_Execute", "");
				}
				else
				{
					AV14NameToCheck = StringUtil.Trim( AV9ActivityName)+"_"+StringUtil.Trim( AV8ActionName);
				}
				AV13IsAuthorized = new SdtGAMRepository(context).checkpermission(AV14NameToCheck);
				// A denied GAM permission is final. Only a granted one goes on to the restriction
				// check, which can still turn the answer to false.
				if ( AV13IsAuthorized )
				{
					// The filters must not be null on this path. Restriction type 1 loads values
					// for the form id and version, type 2 loads them for the element id and
					// version, and any other type uses an empty value object.
					if ( AV10DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype == 1 )
					{
						GXt_SdtDynFormRestrictionsValue1 = AV11DynFormRestrictionsValue;
						new dynformgetformrestrictionsvalue(context ).execute(  AV10DynFormRestrictionFilters.gxTpr_Dfformid,  AV10DynFormRestrictionFilters.gxTpr_Dfformver, out  GXt_SdtDynFormRestrictionsValue1) ;
						AV11DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue1;
					}
					else if ( AV10DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype == 2 )
					{
						GXt_SdtDynFormRestrictionsValue1 = AV11DynFormRestrictionsValue;
						new dynformgetelemrestrictionsvalue(context ).execute(  AV10DynFormRestrictionFilters.gxTpr_Dfelemid,  AV10DynFormRestrictionFilters.gxTpr_Dfelemver, out  GXt_SdtDynFormRestrictionsValue1) ;
						AV11DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue1;
					}
					else
					{
						AV11DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
					}
					GXt_boolean2 = AV13IsAuthorized;
					new dynformmatchrestriction(context ).execute(  AV11DynFormRestrictionsValue, out  GXt_boolean2) ;
					AV13IsAuthorized = GXt_boolean2;
				}
			}
			else
			{
				// Uses the workflow context created in initialize. An error code above zero
				// denies; zero or below allows.
				AV16WorkflowError = AV17WorkflowContext.checkrights();
				if ( AV16WorkflowError.gxTpr_Code > 0 )
				{
					AV13IsAuthorized = false;
				}
				else
				{
					AV13IsAuthorized = true;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates fresh working objects, so values from an earlier call on the same instance are
		/// not carried over.
		/// </summary>
		public override void initialize( )
		{
			AV14NameToCheck = "";
			AV11DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
			GXt_SdtDynFormRestrictionsValue1 = new SdtDynFormRestrictionsValue(context);
			AV16WorkflowError = new SdtWorkflowError(context);
			AV17WorkflowContext = new SdtWorkflowContext(context);
			context.Gx_err = 0;
		}

		private bool AV18DFFormActChkGAM ;
		private bool AV15WFCalled ;
		private bool AV13IsAuthorized ;
		private bool GXt_boolean2 ;
		private string AV9ActivityName ;
		private string AV8ActionName ;
		private string AV14NameToCheck ;
		private SdtWorkflowContext AV17WorkflowContext ;
		private bool aP5_IsAuthorized ;
		private SdtDynFormRestrictionFilters AV10DynFormRestrictionFilters ;
		private SdtDynFormRestrictionsValue AV11DynFormRestrictionsValue ;
		private SdtDynFormRestrictionsValue GXt_SdtDynFormRestrictionsValue1 ;
		private SdtWorkflowError AV16WorkflowError ;
	}

}
