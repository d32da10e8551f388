/*
 * Builds the list of repositories a caller can choose from, along with any errors met while
 * reading them. executePrivate first calls three procedures to learn whether multiple repositories
 * are enabled and to get the default repository's id and GUID. In single-repository mode it
 * returns one default entry. Otherwise it lists the repositories from GAM, leaves out the one with
 * id 1, holds back the default one, optionally sorts the rest by name, and adds the default back
 * as an entry named "GXquery". When GAM reports errors, they are converted and returned in place
 * of the list.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getgamrepositories : GXProcedure
	{
		public getgamrepositories( )
		{
			// The parameterless constructor creates its own context and sets IsMain, so cleanup
			// will close that context's connections. The other constructor shares the caller's
			// context and leaves its connections open.
			context = new GxContext( ) ;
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
			// Both result collections are created here, before initialize, so each call starts
			// with empty output lists.
			this.AV22Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs") ;
			this.AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Repositories=this.AV22Repositories;
			aP2_GXqueryErrors=this.AV25GXqueryErrors;
		}

		/// <summary>
		/// Runs the same steps as execute, but returns the error collection and hands the
		/// repositories back through the out parameter.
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
			// Runs the work on a thread pool thread using a separate instance whose context is set
			// up from this one by SetSubmitInitialConfig. The call returns without waiting for
			// that work.
			getgamrepositories objgetgamrepositories;
			objgetgamrepositories = new getgamrepositories();
			objgetgamrepositories.AV16Sorted = aP0_Sorted;
			objgetgamrepositories.AV22Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs") ;
			objgetgamrepositories.AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetgamrepositories.context.SetSubmitInitialConfig(context);
			objgetgamrepositories.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetgamrepositories);
			aP1_Repositories=this.AV22Repositories;
			aP2_GXqueryErrors=this.AV25GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgamrepositories)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the background run are written to the event log and then
				// rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each GXt_ temporary is passed as an out argument and copied back, so the field ends
			// up holding the value from the called procedure.
			GXt_boolean1 = AV26MultipleRepositories;
			new GeneXus.Programs.getmultiplerepositoriespropvalue(context ).execute( out  GXt_boolean1) ;
			AV26MultipleRepositories = GXt_boolean1;
			GXt_int2 = AV27DefaultRepositoryId;
			new GeneXus.Programs.defaultrepositoryid(context ).execute( out  GXt_int2) ;
			AV27DefaultRepositoryId = GXt_int2;
			GXt_char3 = AV28DefaultRepositoryGUID;
			new GeneXus.Programs.defaultrepositoryguid(context ).execute( out  GXt_char3) ;
			AV28DefaultRepositoryGUID = GXt_char3;
			if ( AV26MultipleRepositories )
			{
				// An empty name filter is set before asking GAM for all repositories.
				AV11Filter.gxTpr_Name = "";
				AV12GAMRepositories = new SdtGAM(context).getallrepositories( AV11Filter, out AV8GAMErrors) ;
				// The list is built only when GAM returns no errors. On errors, Repositories stays
				// empty and the converted errors are returned.
				if ( AV8GAMErrors.Count == 0 )
				{
					AV23RepositoriesUnsorted.Clear();
					// GAM collections are 1-based, so the index runs from 1 to Count inclusive.
					AV31GXV1 = 1;
					while ( AV31GXV1 <= AV12GAMRepositories.Count )
					{
						AV20GAMRepository = ((SdtGAMRepository)AV12GAMRepositories.Item(AV31GXV1));
						// The repository with id 1 is never listed. The default repository is kept
						// in AV24DefaultRepository so it is added only once, later, under a fixed
						// name.
						if ( Convert.ToDecimal(AV20GAMRepository.gxTpr_Id) != 1 )
						{
							if ( AV20GAMRepository.gxTpr_Id == AV27DefaultRepositoryId )
							{
								AV24DefaultRepository = AV20GAMRepository;
							}
							else
							{
								AV21Repository = new SdtRepository(context);
								AV21Repository.gxTpr_Id = AV20GAMRepository.gxTpr_Id;
								// Guid, name and description are trimmed as they are copied into
								// the Repository entry.
								AV21Repository.gxTpr_Guid = StringUtil.Trim( AV20GAMRepository.gxTpr_Guid);
								AV21Repository.gxTpr_Name = StringUtil.Trim( AV20GAMRepository.gxTpr_Name);
								AV21Repository.gxTpr_Description = StringUtil.Trim( AV20GAMRepository.gxTpr_Description);
								AV23RepositoriesUnsorted.Add(AV21Repository, 0);
							}
						}
						AV31GXV1 = (int)(AV31GXV1+1);
					}
					// Sorting pairs each entry's upper-cased name with its 1-based position,
					// padded to eight digits. The pairs are sorted by Key, and each position is
					// read back to fetch the entries in case-insensitive name order. Example:
					// "beta" and "Alpha" give (BETA, 00000001) and (ALPHA, 00000002). After the
					// sort ALPHA comes first, and its value 2 picks "Alpha".
					if ( AV16Sorted )
					{
						AV19KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
						AV17i = 0;
						AV32GXV2 = 1;
						while ( AV32GXV2 <= AV23RepositoriesUnsorted.Count )
						{
							AV21Repository = ((SdtRepository)AV23RepositoriesUnsorted.Item(AV32GXV2));
							AV17i = (int)(AV17i+1);
							AV18KeyValuePair = new SdtKeyValuePair(context);
							AV18KeyValuePair.gxTpr_Key = StringUtil.Upper( AV21Repository.gxTpr_Name);
							// Str with length 8 plus left padding with "0" turns position 3 into
							// "00000003".
							AV18KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV17i), 8, 0), 8, "0");
							AV19KeyValuePairCol.Add(AV18KeyValuePair, 0);
							AV32GXV2 = (int)(AV32GXV2+1);
						}
						AV19KeyValuePairCol.Sort("Key");
						AV33GXV3 = 1;
						while ( AV33GXV3 <= AV19KeyValuePairCol.Count )
						{
							AV18KeyValuePair = ((SdtKeyValuePair)AV19KeyValuePairCol.Item(AV33GXV3));
							// NumberUtil.Val turns the padded text back into the position of the
							// original entry in the unsorted collection.
							AV21Repository = ((SdtRepository)AV23RepositoriesUnsorted.Item((int)(NumberUtil.Val( AV18KeyValuePair.gxTpr_Value, "."))));
							AV22Repositories.Add(AV21Repository, 0);
							AV33GXV3 = (int)(AV33GXV3+1);
						}
					}
					else
					{
						// Without sorting, the unsorted collection itself becomes the result, in
						// GAM order, replacing the collection created by the caller's execute.
						AV22Repositories = AV23RepositoriesUnsorted;
					}
					// The default entry takes its id and GUID from the held-back GAM repository,
					// with the fixed name "GXquery" and a localized description. If no listed
					// repository had the default id, these come from the empty object created in
					// initialize.
					AV21Repository = new SdtRepository(context);
					AV21Repository.gxTpr_Id = AV24DefaultRepository.gxTpr_Id;
					AV21Repository.gxTpr_Guid = AV24DefaultRepository.gxTpr_Guid;
					AV21Repository.gxTpr_Name = "GXquery";
					AV21Repository.gxTpr_Description = context.GetMessage( "Default repository", "");
					// The position argument 1, unlike the 0 used for the other entries, places the
					// default entry first.
					AV22Repositories.Add(AV21Repository, 1);
				}
				else
				{
					GXt_objcol_SdtGXqueryError4 = AV25GXqueryErrors;
					// gamerrorstogxqueryerrors converts the GAM error list into the GXquery error
					// type that is returned to the caller.
					new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute( AV8GAMErrors, out  GXt_objcol_SdtGXqueryError4) ;
					AV25GXqueryErrors = GXt_objcol_SdtGXqueryError4;
				}
			}
			else
			{
				// Single-repository mode builds the only entry from the id and GUID given by the
				// settings procedures, without querying GAM.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives the working objects and collections fresh instances before each run, so nothing
		/// from a previous run on this instance carries over. It also resets the context error
		/// code.
		/// </summary>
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
