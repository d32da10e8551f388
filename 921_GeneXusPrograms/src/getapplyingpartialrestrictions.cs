/*
 * Computes which restrictions apply to a query, for users who are not metadata administrators. It
 * loads the design model for the given metadata id and takes the attribute names the query
 * structure references. For each attribute it fetches the candidate restrictions and keeps those
 * that are either required or restrict another attribute the same query also references. Kept
 * restrictions are added to the output collection, and the first attribute whose lookup reports
 * errors ends the scan.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
    public class getapplyingpartialrestrictions : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor creates its own context and sets IsMain, so cleanup closes
		/// that context's connections when the run ends.
		/// </summary>
		public getapplyingpartialrestrictions( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getapplyingpartialrestrictions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both output collections are created fresh on every call before initialize and
		/// executePrivate run. If the user is a metadata administrator, executePrivate does nothing
		/// and both collections come back empty.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxQueryObject aP1_GxQueryObject ,
							 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors ,
							 out GeneXus.Utils.IGxCollection aP3_Restrictions )
		{
			this.AV21MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			this.AV24GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.AV19Restrictions = new GxObjectCollection(context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV24GXqueryErrors;
			aP3_Restrictions=this.AV19Restrictions;
		}

		/// <summary>
		/// Same steps as execute, but the restrictions are the return value and only the errors go
		/// through an out parameter.
		/// </summary>
		public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
													   SdtGxQueryObject aP1_GxQueryObject ,
													   out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
		{
			this.AV21MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			this.AV24GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.AV19Restrictions = new GxObjectCollection(context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV24GXqueryErrors;
			this.aP3_Restrictions=this.AV19Restrictions;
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
			objgetapplyingpartialrestrictions.AV24GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objgetapplyingpartialrestrictions.AV19Restrictions = new GxObjectCollection(context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			objgetapplyingpartialrestrictions.context.SetSubmitInitialConfig(context);
			objgetapplyingpartialrestrictions.initialize();
			// The run happens on a thread-pool thread and this method returns without waiting. The
			// out values are read from this instance's fields, not from the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetapplyingpartialrestrictions);
			aP2_GXqueryErrors=this.AV24GXqueryErrors;
			aP3_Restrictions=this.AV19Restrictions;
		}

		/// <summary>
		/// Logs the exception to the event log, then rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((getapplyingpartialrestrictions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Administrators skip the whole computation and get no restrictions.
			if ( ! new GeneXus.Programs.currentuserismetadataadministrator(context).executeUdp(  ) )
			{
				new GeneXus.Programs.getgxcontext(context).execute( out  GxContext) ;
				GXt_SdtGxKBModel1 = AV13DesignModel;
				new GeneXus.Programs.getdesignmodel(context).execute( AV21MetaId, GxContext, out GXt_SdtGxKBModel1) ;
				AV13DesignModel = GXt_SdtGxKBModel1;
				// Each name is used twice: as the permission attribute in the outer loop, and as a
				// match target in the inner loop below.
				AV27AttNames = GxQueryObject.gxTpr_Structure.getreferencedattributes();
				AV19Restrictions.Clear();
				AV30GXV1 = 1;
				while ( AV30GXV1 <= AV27AttNames.Count )
				{
					AV25AttNamePermission = AV27AttNames.GetString(AV30GXV1);
					GXt_objcol_SdtRestriction2 = AV23CandidateRestrictions;
					// Each call replaces AV24GXqueryErrors, so only the errors from the most
					// recent attribute are returned.
					new GeneXus.Programs.getrestrictionsforattribute(context).execute( AV21MetaId, AV13DesignModel, AV25AttNamePermission, out  AV24GXqueryErrors, out  GXt_objcol_SdtRestriction2) ;
					AV23CandidateRestrictions = GXt_objcol_SdtRestriction2;
					if ( AV24GXqueryErrors.Count == 0 )
					{
						AV31GXV2 = 1;
						while ( AV31GXV2 <= AV23CandidateRestrictions.Count )
						{
							AV18Restriction = ((SdtRestriction)AV23CandidateRestrictions.Item(AV31GXV2));
							// A required restriction is applied whatever else the query
							// references.
							if ( AV18Restriction.gxTpr_Properties.gxTpr_Required )
							{
								AV8ApplyRestriction = true;
							}
							else
							{
								// An optional restriction applies only if its attname equals a
								// referenced attribute other than the current one. For example,
								// with A and B referenced, a restriction found for A on attname B
								// applies, while one on an unreferenced C does not.
								AV8ApplyRestriction = false;
								AV32GXV3 = 1;
								while ( AV32GXV3 <= AV27AttNames.Count )
								{
									AV26AttNameRestriction = AV27AttNames.GetString(AV32GXV3);
									if ( StringUtil.StrCmp(AV26AttNameRestriction, AV25AttNamePermission) != 0 )
									{
										if ( StringUtil.StrCmp(AV26AttNameRestriction, AV18Restriction.gxTpr_Attname) == 0 )
										{
											AV8ApplyRestriction = true;
											if (true) break;
										}
									}
									AV32GXV3 = (int)(AV32GXV3+1);
								}
							}
							if ( AV8ApplyRestriction )
							{
								// Passed by ref because addrestrictiontocollection may change
								// AV19Restrictions.
								new GeneXus.Programs.addrestrictiontocollection(context).execute( AV18Restriction,  ref  AV19Restrictions) ;
							}
							AV31GXV2 = (int)(AV31GXV2+1);
						}
					}
					else
					{
						// Stops on the first attribute whose lookup reports errors; restrictions
						// added for earlier attributes stay in the result.
						if (true) break;
					}
					AV30GXV1 = (int)(AV30GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate, including when the administrator check skips the
		/// work.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the error code and gives every working variable an empty value before
		/// executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
			GxContext = new SdtGxContext(context);
			AV13DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV27AttNames = new GxSimpleCollection();
			AV25AttNamePermission = "";
			AV23CandidateRestrictions = new GxObjectCollection(context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			GXt_objcol_SdtRestriction2 = new GxObjectCollection(context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			AV18Restriction = new GeneXus.Programs.SdtRestriction(context);
			AV26AttNameRestriction = "";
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
