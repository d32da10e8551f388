/*
 * Prepares a GAM repository for GXquery use. It reloads the repository, applies its security
 * policy and reduces the repository's users to one administrator. When GAM is not external, it
 * clears the default role and removes that role and every role the administrator held. It then
 * creates the "Metadata administrator" role and assigns it to the administrator. All stages share
 * one error collection, AV44GXqueryErrors, and each stage runs only while that collection is
 * empty, so the first failing call halts the rest and its errors are what the caller receives.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class initializerepository : GeneXus.Procedure.GXProcedure
	{
		public initializerepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors look up the same named data stores on whichever context the
			// instance ends up with.
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
		public initializerepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtGAMRepository aP0_GAMRepository ,
						  out IGxCollection aP1_GXqueryErrors )
		{
			this.AV14GAMRepository = aP0_GAMRepository;
			this.AV44GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV44GXqueryErrors;
		}

		public IGxCollection executeUdp( SdtGAMRepository aP0_GAMRepository )
		{
			execute(aP0_GAMRepository, out aP1_GXqueryErrors);
			return AV44GXqueryErrors ;
		}

		public void executeSubmit( SdtGAMRepository aP0_GAMRepository ,
								  out IGxCollection aP1_GXqueryErrors )
		{
			initializerepository objinitializerepository;
			objinitializerepository = new initializerepository();
			objinitializerepository.AV14GAMRepository = aP0_GAMRepository;
			objinitializerepository.AV44GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objinitializerepository.context.SetSubmitInitialConfig(context);
			objinitializerepository.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objinitializerepository);
			aP1_GXqueryErrors=this.AV44GXqueryErrors;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((initializerepository)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				// Worker-thread failures are logged under the shared tag and then rethrown.
				throw e;
			}
		}

		void executePrivate( )
		{
			AV42MetaIdGXquery = "";
			// The external-GAM flag decides later whether users and roles are deleted; when it is
			// true, no deletion runs.
			GXt_boolean1 = AV46IsExternalGAM;
			new getuseexternalgampropvalue(context ).execute( out  GXt_boolean1) ;
			AV46IsExternalGAM = GXt_boolean1;
			// Starts from an empty list so that every Count check below reflects only this run.
			AV44GXqueryErrors.Clear();
			// Reloads the repository by its own id, so the security policy and the later save work
			// on its stored state.
			AV14GAMRepository.load( AV14GAMRepository.gxTpr_Id);
			new setsecuritypolicy(context ).execute(  AV14GAMRepository) ;
			GXt_objcol_SdtGAMObject2 = AV21GAMObjects;
			// Errors from getusers go straight into AV44GXqueryErrors, which gates every stage
			// that follows.
			new getusers(context ).execute( "", out  AV44GXqueryErrors, out  GXt_objcol_SdtGAMObject2) ;
			AV21GAMObjects = GXt_objcol_SdtGAMObject2;
			if ( ( AV44GXqueryErrors.Count == 0 ) )
			{
				if ( ( AV21GAMObjects.Count == 0 ) )
				{
					GXt_objcol_SdtGAMObject2 = AV44GXqueryErrors;
					GXt_objcol_SdtGXqueryError3 = GXt_objcol_SdtGAMObject2;
					// Having no users at all is reported as GXquery error 3001, and because the
					// error list is then non-empty, every later stage is skipped.
					new makegxqueryerrors0(context ).execute(  3001, out  GXt_objcol_SdtGXqueryError3) ;
					GXt_objcol_SdtGAMObject2 = GXt_objcol_SdtGXqueryError3;
					AV44GXqueryErrors = GXt_objcol_SdtGAMObject2;
				}
				else
				{
					if ( ( AV21GAMObjects.Count == 1 ) )
					{
						// A lone user becomes the administrator whatever its name; Item is
						// 1-based.
						AV18AdministratorUser = ((SdtGAMObject)AV21GAMObjects.Item(1));
					}
					else
					{
						// With several users, the one named exactly "administrator" is kept and
						// each other user is deleted unless GAM is external. Example: users bob,
						// administrator and carol with internal GAM select administrator and
						// delete bob and carol; if deleting bob fails, the loop breaks before
						// carol is touched.
						AV50GXV1 = 1;
						while ( AV50GXV1 <= AV21GAMObjects.Count )
						{
							AV40GAMObject = ((SdtGAMObject)AV21GAMObjects.Item(AV50GXV1));
							if ( ( StringUtil.StrCmp(AV40GAMObject.gxTpr_Name, "administrator") == 0 ) )
							{
								AV18AdministratorUser = AV40GAMObject;
							}
							else
							{
								if ( ! AV46IsExternalGAM )
								{
									GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
									new deleteuser(context ).execute(  AV42MetaIdGXquery,  AV40GAMObject.gxTpr_Guid, out  GXt_objcol_SdtGXqueryError3) ;
									AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
								}
								if ( ( AV44GXqueryErrors.Count > 0 ) )
								{
									if (true) break;
								}
							}
							AV50GXV1 = (int)(AV50GXV1+1);
						}
					}
					// Loads the full user behind the chosen administrator's GUID so its email can
					// be checked.
					AV45GAMUser.load( AV18AdministratorUser.gxTpr_Guid);
					// A StringSearch result not above 0 means no "@" was found; such an email is
					// replaced by a fixed placeholder and saved, and the change is committed only
					// if the save succeeded.
					if ( ! ( StringUtil.StringSearch( AV45GAMUser.gxTpr_Email, "@", 1) > 0 ) )
					{
						AV45GAMUser.gxTpr_Email = "administrator@reporting.example";
						AV45GAMUser.save();
						if ( AV45GAMUser.success() )
						{
							context.CommitDataStores("InitializeRepository");
						}
					}
				}
			}
			if ( ( AV44GXqueryErrors.Count == 0 ) )
			{
				if ( ! AV46IsExternalGAM )
				{
					// The current default role id is kept before being cleared, so deleterole
					// below removes that role only after the repository no longer points at it.
					AV28DefaultRoleId = AV14GAMRepository.gxTpr_Defaultroleid;
					AV14GAMRepository.gxTpr_Defaultroleid = 0;
					AV14GAMRepository.save();
					if ( AV14GAMRepository.success() )
					{
						context.CommitDataStores("InitializeRepository");
					}
					else
					{
						// A failed save turns the repository's GAM errors into GXquery errors,
						// which stops the remaining role steps.
						AV13GAMErrors = AV14GAMRepository.geterrors();
						GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
						new gamerrorstogxqueryerrors(context ).execute(  AV13GAMErrors, out  GXt_objcol_SdtGXqueryError3) ;
						AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
					}
					if ( ( AV44GXqueryErrors.Count == 0 ) )
					{
						GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
						new deleterole(context ).execute(  AV42MetaIdGXquery,  AV28DefaultRoleId, out  GXt_objcol_SdtGXqueryError3) ;
						AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
					}
					if ( ( AV44GXqueryErrors.Count == 0 ) )
					{
						GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
						// The administrator's roles must be read before deletealluserroles
						// unassigns them, because the loop below deletes each role from this
						// captured list.
						new getuserroles(context ).execute(  AV18AdministratorUser.gxTpr_Guid, out  AV41AdmRoles, out  GXt_objcol_SdtGXqueryError3) ;
						AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
					}
					if ( ( AV44GXqueryErrors.Count == 0 ) )
					{
						GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
						new deletealluserroles(context ).execute(  AV18AdministratorUser.gxTpr_Guid, out  GXt_objcol_SdtGXqueryError3) ;
						AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
					}
					if ( ( AV44GXqueryErrors.Count == 0 ) )
					{
						AV51GXV2 = 1;
						// Deletes each role the administrator held, stopping at the first error.
						while ( AV51GXV2 <= AV41AdmRoles.Count )
						{
							AV34Role = ((SdtGAMObject)AV41AdmRoles.Item(AV51GXV2));
							GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
							new deleterole(context ).execute(  AV42MetaIdGXquery,  AV34Role.gxTpr_Id, out  GXt_objcol_SdtGXqueryError3) ;
							AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
							if ( ( AV44GXqueryErrors.Count > 0 ) )
							{
								if (true) break;
							}
							AV51GXV2 = (int)(AV51GXV2+1);
						}
					}
				}
			}
			if ( ( AV44GXqueryErrors.Count == 0 ) )
			{
				GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
				// The new role's GUID literal must stay identical to the one passed to
				// adduserrole, which assigns the role by that GUID.
				new newrole(context ).execute(  "55158BE0-10DC-482b-9172-83188E6A879B",  "Metadata administrator",  context.GetMessage( "Metadata administrator", ""),  "", out  GXt_objcol_SdtGXqueryError3) ;
				AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
				if ( ( AV44GXqueryErrors.Count == 0 ) )
				{
					GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
					new adduserrole(context ).execute(  AV18AdministratorUser.gxTpr_Guid,  "55158BE0-10DC-482b-9172-83188E6A879B", out  GXt_objcol_SdtGXqueryError3) ;
					AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when the parameterless constructor created the context.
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
			AV42MetaIdGXquery = "";
			// Each working object and collection is created fresh on every initialize call, so an
			// instance run twice does not carry objects over from an earlier run.
			AV21GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			GXt_objcol_SdtGAMObject2 = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV18AdministratorUser = new SdtGAMObject(context);
			AV40GAMObject = new SdtGAMObject(context);
			AV45GAMUser = new SdtGAMUser(context);
			AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV41AdmRoles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV34Role = new SdtGAMObject(context);
			GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			// The data store provider is built with an empty cursor list; this procedure issues no
			// cursors of its own.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.initializerepository__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private int AV50GXV1 ;
		private int AV51GXV2 ;
		private long AV28DefaultRoleId ;
		/// <summary>
		/// AV42MetaIdGXquery stays empty throughout and is passed unchanged to deleteuser and
		/// deleterole.
		/// </summary>
		private string AV42MetaIdGXquery ;
		private bool AV46IsExternalGAM ;
		private bool GXt_boolean1 ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IGxCollection aP1_GXqueryErrors ;
		private IDataStoreProvider pr_default ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV13GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV21GAMObjects ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection GXt_objcol_SdtGAMObject2 ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV41AdmRoles ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV44GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError3 ;
		private SdtGAMObject AV18AdministratorUser ;
		private SdtGAMObject AV40GAMObject ;
		private SdtGAMObject AV34Role ;
		private SdtGAMRepository AV14GAMRepository ;
		private SdtGAMUser AV45GAMUser ;
	}

}
