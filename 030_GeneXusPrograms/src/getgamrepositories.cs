/*
 * Builds the list of repositories a caller may choose from, as Repository items, together with any
 * errors from GAM. executePrivate first reads three settings through other procedures: whether
 * multiple repositories are enabled, the default repository id and its GUID. Without multiple
 * repositories the result is one entry named GXquery built from those settings. With them, all GAM
 * repositories are fetched; repository 1 is dropped, the default one is held aside, the rest are
 * trimmed and optionally sorted by name, and the default is then put at the head of the list as
 * GXquery. If GAM reports errors, no repositories are listed and the errors are converted instead.
 */
using GeneXus.Programs;
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getgamrepositories : GXProcedure
	{
		public getgamrepositories( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgamrepositories( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_Sorted ,
						 out IGxCollection aP1_Repositories ,
						 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV16Sorted = aP0_Sorted;
			this.AV22Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs") ;
			this.AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Repositories=this.AV22Repositories;
			aP2_GXqueryErrors=this.AV25GXqueryErrors;
		}

		/// <summary>
		/// Returns the error collection; the repositories come back through the out parameter.
		/// </summary>
		public IGxCollection executeUdp( bool aP0_Sorted ,
										out IGxCollection aP1_Repositories )
		{
			this.AV16Sorted = aP0_Sorted;
			this.AV22Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs") ;
			this.AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Repositories=this.AV22Repositories;
			aP2_GXqueryErrors=this.AV25GXqueryErrors;
			return AV25GXqueryErrors ;
		}

		public void executeSubmit( bool aP0_Sorted ,
								 out IGxCollection aP1_Repositories ,
								 out IGxCollection aP2_GXqueryErrors )
		{
			getgamrepositories objgetgamrepositories;
			objgetgamrepositories = new getgamrepositories();
			objgetgamrepositories.AV16Sorted = aP0_Sorted;
			objgetgamrepositories.AV22Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs") ;
			objgetgamrepositories.AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetgamrepositories.context.SetSubmitInitialConfig(context);
			objgetgamrepositories.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objgetgamrepositories);
			aP1_Repositories=this.AV22Repositories;
			aP2_GXqueryErrors=this.AV25GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgamrepositories)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_boolean1 = AV26MultipleRepositories;
			new getmultiplerepositoriespropvalue(context ).execute( out  GXt_boolean1) ;
			AV26MultipleRepositories = GXt_boolean1;
			GXt_int2 = AV27DefaultRepositoryId;
			new defaultrepositoryid(context ).execute( out  GXt_int2) ;
			AV27DefaultRepositoryId = GXt_int2;
			GXt_char3 = AV28DefaultRepositoryGUID;
			new defaultrepositoryguid(context ).execute( out  GXt_char3) ;
			AV28DefaultRepositoryGUID = GXt_char3;
			if ( AV26MultipleRepositories )
			{
				AV11Filter.gxTpr_Name = "";
				AV12GAMRepositories = new SdtGAM(context).getallrepositories( AV11Filter, out  AV8GAMErrors);
				// Repositories are processed only when GAM reported no errors; any error sends
				// control to the conversion branch and leaves the repository list empty.
				if ( AV8GAMErrors.Count == 0 )
				{
					AV23RepositoriesUnsorted.Clear();
					AV31GXV1 = 1;
					while ( AV31GXV1 <= AV12GAMRepositories.Count )
					{
						AV20GAMRepository = ((SdtGAMRepository)AV12GAMRepositories.Item(AV31GXV1));
						// The repository with id 1 is left out of the result entirely.
						if ( Convert.ToDecimal(AV20GAMRepository.gxTpr_Id) != NumberUtil.Val( "1", ".") )
						{
							// The default repository is kept aside rather than listed here, so it
							// is not duplicated when it is added as GXquery below; if no id
							// matches, the empty instance from initialize is used and the added
							// entry carries whatever id and GUID that instance holds.
							if ( AV20GAMRepository.gxTpr_Id == AV27DefaultRepositoryId )
							{
								AV24DefaultRepository = AV20GAMRepository;
							}
							else
							{
								AV21Repository = new SdtRepository(context);
								AV21Repository.gxTpr_Id = AV20GAMRepository.gxTpr_Id;
								// GUID, name and description are trimmed on copy; the id is copied
								// as is.
								AV21Repository.gxTpr_Guid = StringUtil.Trim( AV20GAMRepository.gxTpr_Guid);
								AV21Repository.gxTpr_Name = StringUtil.Trim( AV20GAMRepository.gxTpr_Name);
								AV21Repository.gxTpr_Description = StringUtil.Trim( AV20GAMRepository.gxTpr_Description);
								AV23RepositoriesUnsorted.Add(AV21Repository, 0);
							}
						}
						AV31GXV1 = (int)(AV31GXV1+1);
					}
					if ( AV16Sorted )
					{
						// A fresh key collection on each sorted run, so pairs from an earlier call
						// do not remain.
						AV19KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
						AV17i = 0;
						AV32GXV2 = 1;
						while ( AV32GXV2 <= AV23RepositoriesUnsorted.Count )
						{
							AV21Repository = ((SdtRepository)AV23RepositoriesUnsorted.Item(AV32GXV2));
							AV17i = (int)(AV17i+1);
							AV18KeyValuePair = new SdtKeyValuePair(context);
							// Each pair holds the upper-cased name as Key and the item's 1-based
							// position in the unsorted list as an eight-digit zero-padded Value;
							// for names beta and Alpha this gives BETA/00000001 and
							// ALPHA/00000002. Upper-casing makes the sort below ignore case.
							AV18KeyValuePair.gxTpr_Key = StringUtil.Upper( AV21Repository.gxTpr_Name);
							AV18KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV17i), 8, 0), 8, "0");
							AV19KeyValuePairCol.Add(AV18KeyValuePair, 0);
							AV32GXV2 = (int)(AV32GXV2+1);
						}
						// After sorting on Key the pairs read ALPHA/00000002, BETA/00000001; the
						// loop below turns each Value back into a number and fetches that position
						// from the unsorted list, so Alpha is added before beta.
						AV19KeyValuePairCol.Sort("Key");
						AV33GXV3 = 1;
						while ( AV33GXV3 <= AV19KeyValuePairCol.Count )
						{
							AV18KeyValuePair = ((SdtKeyValuePair)AV19KeyValuePairCol.Item(AV33GXV3));
							AV21Repository = ((SdtRepository)AV23RepositoriesUnsorted.Item((int)(NumberUtil.Val( AV18KeyValuePair.gxTpr_Value, "."))));
							AV22Repositories.Add(AV21Repository, 0);
							AV33GXV3 = (int)(AV33GXV3+1);
						}
					}
					else
					{
						// Without sorting, the output refers to the same collection object as the
						// unsorted list, so the default entry added below goes into that
						// collection as well.
						AV22Repositories = AV23RepositoriesUnsorted;
					}
					AV21Repository = new SdtRepository(context);
					AV21Repository.gxTpr_Id = AV24DefaultRepository.gxTpr_Id;
					AV21Repository.gxTpr_Guid = AV24DefaultRepository.gxTpr_Guid;
					AV21Repository.gxTpr_Name = "GXquery";
					AV21Repository.gxTpr_Description = context.GetMessage( "Default repository", "");
					// Position 1, unlike the 0 used for appends, places the default entry first,
					// ahead of the sorted or unsorted items.
					AV22Repositories.Add(AV21Repository, 1);
				}
				else
				{
					// GAM errors are mapped to GXquery errors by gamerrorstogxqueryerrors, which
					// also raises most of them as events.
					GXt_objcol_SdtGXqueryError4 = AV25GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute( AV8GAMErrors, out  GXt_objcol_SdtGXqueryError4) ;
					AV25GXqueryErrors = GXt_objcol_SdtGXqueryError4;
				}
			}
			else
			{
				// Single-repository mode lists only the default, using the id and GUID read from
				// the settings rather than anything from GAM.
				AV21Repository = new SdtRepository(context);
				AV21Repository.gxTpr_Id = AV27DefaultRepositoryId;
				AV21Repository.gxTpr_Guid = AV28DefaultRepositoryGUID;
				AV21Repository.gxTpr_Name = "GXquery";
				AV21Repository.gxTpr_Description = context.GetMessage( "Default repository", "");
				AV22Repositories.Add(AV21Repository, 1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV28DefaultRepositoryGUID = "";
			GXt_char3 = "";
			AV11Filter = new SdtGAMRepositoryFilter(context);
			AV12GAMRepositories = new GxExternalCollection( context, "SdtGAMRepository", "GeneXus.Programs");
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV23RepositoriesUnsorted = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs");
			AV20GAMRepository = new SdtGAMRepository(context);
			AV24DefaultRepository = new SdtGAMRepository(context);
			AV21Repository = new SdtRepository(context);
			AV19KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			AV18KeyValuePair = new SdtKeyValuePair(context);
			GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV27DefaultRepositoryId ;
		private int GXt_int2 ;
		private int AV31GXV1 ;
		private int AV17i ;
		private int AV32GXV2 ;
		private int AV33GXV3 ;
		private string AV28DefaultRepositoryGUID ;
		private string GXt_char3 ;
		private bool AV16Sorted ;
		private bool AV26MultipleRepositories ;
		private bool GXt_boolean1 ;
		private IGxCollection aP1_Repositories ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMRepository ))]
		private IGxCollection AV12GAMRepositories ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV8GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV25GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError4 ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV19KeyValuePairCol ;
		[ObjectCollection(ItemType=typeof( SdtRepository ))]
		private IGxCollection AV23RepositoriesUnsorted ;
		[ObjectCollection(ItemType=typeof( SdtRepository ))]
		private IGxCollection AV22Repositories ;
		private SdtGAMRepository AV20GAMRepository ;
		private SdtGAMRepository AV24DefaultRepository ;
		private SdtGAMRepositoryFilter AV11Filter ;
		private SdtKeyValuePair AV18KeyValuePair ;
		private SdtRepository AV21Repository ;
	}

}
