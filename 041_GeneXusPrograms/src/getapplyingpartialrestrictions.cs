/*
 * Collects the restrictions that apply to a query object for users who are not metadata
 * administrators; for administrators the list stays empty. For each attribute that the query
 * structure references, it fetches the restrictions defined for that attribute. It keeps those
 * marked required, and those whose own attribute name is another attribute the query also
 * references. Kept restrictions are added to the output through a helper that receives the output
 * by reference. Arguments and results pass through fields: execute sets the inputs, runs
 * initialize and executePrivate, then copies the fields to the out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class getapplyingpartialrestrictions : GeneXus.Procedure.GXProcedure {
		public getapplyingpartialrestrictions()
		{
			// The parameterless form owns a new context, so cleanup closes its connections; the
			// context-taking form below shares the caller's.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getapplyingpartialrestrictions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxQueryObject aP1_GxQueryObject ,
							 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors ,
							 out GeneXus.Utils.IGxCollection aP3_Restrictions )
		{
			this.AV21MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			// The error and restriction collections are new on each call; executePrivate also
			// clears the restriction list before filling it.
			this.AV24GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV19Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs") ;
			initialize();
			executePrivate();
aP2_GXqueryErrors=this.AV24GXqueryErrors;
aP3_Restrictions=this.AV19Restrictions;
		}

		public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
													   SdtGxQueryObject aP1_GxQueryObject ,
													   out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
		{
			// Returns the restriction list directly; its out slot is written into a field.
			execute(aP0_MetaId, aP1_GxQueryObject, out aP2_GXqueryErrors, out aP3_Restrictions);
			return AV19Restrictions ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   SdtGxQueryObject aP1_GxQueryObject ,
								   out GeneXus.Utils.IGxCollection aP2_GXqueryErrors ,
								   out GeneXus.Utils.IGxCollection aP3_Restrictions )
		{
			getapplyingpartialrestrictions objgetapplyingpartialrestrictions;
			objgetapplyingpartialrestrictions = new getapplyingpartialrestrictions();
			objgetapplyingpartialrestrictions.AV21MetaId = aP0_MetaId;
			objgetapplyingpartialrestrictions.GxQueryObject = aP1_GxQueryObject;
			objgetapplyingpartialrestrictions.AV24GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetapplyingpartialrestrictions.AV19Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs") ;
			objgetapplyingpartialrestrictions.context.SetSubmitInitialConfig(context);
			objgetapplyingpartialrestrictions.initialize();
			// The worker runs a separate instance set up with the same inputs; executePrivateCatch
			// casts the state object back and runs it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetapplyingpartialrestrictions);
aP2_GXqueryErrors=this.AV24GXqueryErrors;
aP3_Restrictions=this.AV19Restrictions;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getapplyingpartialrestrictions)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// The exception is logged to the event log and then thrown again from the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Administrators skip every restriction: the whole block is bypassed and the output
			// stays empty.
			if ( !new GeneXus.Programs.currentuserismetadataadministrator(context).executeUdp( ) )
			{
				// The design model is loaded once, from the metadata id and the context, and is
				// reused for every attribute lookup.
				new GeneXus.Programs.getgxcontext(context ).execute( out  GxContext) ;
				GXt_SdtGxKBModel1 = AV13DesignModel;
				new GeneXus.Programs.getdesignmodel(context ).execute(  AV21MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
				AV13DesignModel = GXt_SdtGxKBModel1;
				// The referenced attribute names drive both the outer loop and the cross-check in
				// the inner loop.
				AV27AttNames = GxQueryObject.gxTpr_Structure.getreferencedattributes();
				AV19Restrictions.Clear();
				AV30GXV1 = 1;
				while ( AV30GXV1 <= AV27AttNames.Count )
				{
					AV25AttNamePermission = AV27AttNames.GetString(AV30GXV1);
					GXt_objcol_SdtRestriction2 = AV23CandidateRestrictions;
					// Each lookup replaces the error collection, so the errors returned are those
					// of the last lookup made.
					new GeneXus.Programs.getrestrictionsforattribute(context ).execute(  AV21MetaId,  AV13DesignModel,  AV25AttNamePermission, out  AV24GXqueryErrors, out  GXt_objcol_SdtRestriction2) ;
					AV23CandidateRestrictions = GXt_objcol_SdtRestriction2;
					if ( AV24GXqueryErrors.Count == 0 )
					{
						AV31GXV2 = 1;
						while ( AV31GXV2 <= AV23CandidateRestrictions.Count )
						{
							AV18Restriction = ((SdtRestriction)AV23CandidateRestrictions.Item(AV31GXV2));
							// A required restriction applies whenever the attribute it was found
							// for is referenced.
							if ( AV18Restriction.gxTpr_Properties.gxTpr_Required )
							{
								AV8ApplyRestriction = true;
							}
							else
							{
								AV8ApplyRestriction = false;
								AV32GXV3 = 1;
								// Otherwise it applies only if its own attribute appears among the
								// other referenced names. Example: a query references A and B, and
								// a non-required restriction found for A names B; the scan skips
								// A, finds B, and applies it. If the restriction named C, or only
								// A, it would not apply.
								while ( AV32GXV3 <= AV27AttNames.Count )
								{
									AV26AttNameRestriction = AV27AttNames.GetString(AV32GXV3);
									if ( StringUtil.StrCmp(AV26AttNameRestriction, AV25AttNamePermission) != 0 )
									{
										if ( StringUtil.StrCmp(AV26AttNameRestriction, AV18Restriction.gxTpr_Attname) == 0 )
										{
											AV8ApplyRestriction = true;
											break;
										}
									}
									AV32GXV3 = (int)(AV32GXV3+1);
								}
							}
							if ( AV8ApplyRestriction )
							{
								// The output is passed by reference, so the helper adds to the
								// same list that execute returns.
								new GeneXus.Programs.addrestrictiontocollection(context ).execute(  AV18Restriction,  ref  AV19Restrictions) ;
							}
							AV31GXV2 = (int)(AV31GXV2+1);
						}
					}
					else
					{
						// The first failed lookup stops processing of the remaining attributes;
						// restrictions already gathered for earlier attributes stay in the output
						// along with the errors.
						break;
					}
					AV30GXV1 = (int)(AV30GXV1+1);
				}
			}
			// cleanup runs for administrators and non-administrators alike.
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
			// Creates new working objects and resets the context's error code to 0 before
			// executePrivate runs.
			GxContext = new SdtGxContext(context);
			AV13DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV27AttNames = new GeneXus.Utils.GxSimpleCollection();
			AV25AttNamePermission = "";
			AV23CandidateRestrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			GXt_objcol_SdtRestriction2 = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			AV18Restriction = new SdtRestriction(context);
			AV26AttNameRestriction = "";
			context.Gx_err = 0;
		}

		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private int AV32GXV3 ;
		private string AV21MetaId ;
		private string AV25AttNamePermission ;
		private string AV26AttNameRestriction ;
		private bool AV8ApplyRestriction ;
		private GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
		private GeneXus.Utils.IGxCollection aP3_Restrictions ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GeneXus.Utils.IGxCollection AV27AttNames ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private GeneXus.Utils.IGxCollection AV19Restrictions ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private GeneXus.Utils.IGxCollection AV23CandidateRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtRestriction2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV24GXqueryErrors ;
		private SdtRestriction AV18Restriction ;
		private SdtGxKBModel AV13DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxContext GxContext ;
		private SdtGxQueryObject GxQueryObject ;
	}

}
