/*
 * Wraps three operations as procedures that share one calling pattern: delete the GAM application
 * found for a knowledge-base name, count the users of the GAM repository, and list activity-log
 * rows for a KB alias and model id, resolving each row's user through GAM. Callers go through
 * execute, which resets the output fields, runs initialize to build the objects and providers,
 * runs executePrivate, then copies the fields into the out parameters. executeUdp returns the last
 * out value as its result instead, and executeSubmit runs a fresh instance through Submit.
 * executePrivate ends by calling cleanup, which closes connections only for an instance that
 * created its own context. The helper classes named after each procedure give its
 * DataStoreProvider the cursor definitions and the code that copies result columns into the
 * buffers the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Deletes the GAM application whose id gamgetapplicationidbyname returns for the given KB
	/// name, and commits only when GAM reports that the delete succeeded.
	/// </summary>
	public class gamdeletekb : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds a new context and loads its data stores; IsMain set to
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public gamdeletekb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB");
		}

		/// <summary>
		/// Nested construction reuses the caller's context, so IsMain false keeps cleanup from
		/// closing connections the caller still uses.
		/// </summary>
		public gamdeletekb( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize has to run before executePrivate because it creates AV20GAMApplication and
		/// the providers that executePrivate uses.
		/// </summary>
		public void execute( string aP0_KBName ,
							out bool aP1_isOK ,
							out string aP2_Error ,
							out short aP3_ErrorCode )
		{
			this.AV14KBName = aP0_KBName;
			this.AV13isOK = false ;
			this.AV9Error = "" ;
			this.AV16ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Error=this.AV9Error;
			aP3_ErrorCode=this.AV16ErrorCode;
		}

		/// <summary>
		/// Returns the error code as the function result; the fourth out value lands in the
		/// aP3_ErrorCode field and goes no further.
		/// </summary>
		public short executeUdp( string aP0_KBName ,
								out bool aP1_isOK ,
								out string aP2_Error )
		{
			execute(aP0_KBName, out aP1_isOK, out aP2_Error, out aP3_ErrorCode);
			return AV16ErrorCode ;
		}

		/// <summary>
		/// Builds a separate instance whose context is seeded from this one by
		/// SetSubmitInitialConfig, initializes it, and hands it to Submit, which calls
		/// executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( string aP0_KBName ,
									out bool aP1_isOK ,
									out string aP2_Error ,
									out short aP3_ErrorCode )
		{
			gamdeletekb objgamdeletekb;
			objgamdeletekb = new gamdeletekb();
			objgamdeletekb.AV14KBName = aP0_KBName;
			objgamdeletekb.AV13isOK = false ;
			objgamdeletekb.AV9Error = "" ;
			objgamdeletekb.AV16ErrorCode = 0 ;
			objgamdeletekb.context.SetSubmitInitialConfig(context);
			objgamdeletekb.initialize();
			Submit( executePrivateCatch,objgamdeletekb);
			aP1_isOK=this.AV13isOK;
			aP2_Error=this.AV9Error;
			aP3_ErrorCode=this.AV16ErrorCode;
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log, then rethrows it with a bare
		/// throw so the original stack trace is kept.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeletekb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The id lookup is given this context, so it runs on the same connections, and its
			// result selects the application that is loaded.
			AV20GAMApplication.load(new gamgetapplicationidbyname(context).executeUdp( AV14KBName));
			AV20GAMApplication.delete();
			// The commit is reached only after a successful delete, so after a failed delete the
			// pending work on the Default provider is not committed here.
			if ( AV20GAMApplication.success() )
			{
				context.CommitDataStores("gamdeletekb",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, which are none here, then closes connections only when IsMain is set,
		/// then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the GAM application object and one DataStoreProvider per store, each with an
		/// empty result-buffer list because none of these helpers defines a cursor.
		/// </summary>
		public override void initialize( )
		{
			AV9Error = "";
			AV20GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication( context);
			pr_gxsver2 = new DataStoreProvider(context, new gamdeletekb__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new gamdeletekb__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamdeletekb__default(),
				new Object[][] {
				}
			);
		}

		private short AV16ErrorCode ;
		private string AV9Error ;
		private bool AV13isOK ;
		private string AV14KBName ;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Fields that receive the out arguments of the inner execute call made by executeUdp.
		/// </summary>
		private bool aP1_isOK ;
		private string aP2_Error ;
		private short aP3_ErrorCode ;
		private IDataStoreProvider pr_gxsver2;
		private IDataStoreProvider pr_gam;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV20GAMApplication ;
	}

	/// <summary>
	/// Cursor helper for the GXSVer2 store with no cursors: getCursors returns an empty array and
	/// getResults ignores every call.
	/// </summary>
	public class gamdeletekb__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the array built on first use is shared by every instance; the null check
		/// builds it only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				     };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Gives the name of the store this helper serves.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

		/// <summary>
		/// Explicit interface member that forwards to the base class setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}

	}

	/// <summary>
	/// Same empty helper pattern, for the GAM store.
	/// </summary>
	public class gamdeletekb__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				     };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}

	}

	/// <summary>
	/// Same empty helper pattern, for the Default store; unlike the other two, it does not override
	/// getDataStoreName.
	/// </summary>
	public class gamdeletekb__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				     };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}

	}

	/// <summary>
	/// Counts GAM users by fetching them with a default filter and taking the size of the returned
	/// list.
	/// </summary>
	public class gamgetuserscount : GXProcedure
	{
		public gamgetuserscount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB");
		}

		public gamgetuserscount( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize must run before executePrivate because the repository, the filter and the
		/// error collection are created there.
		/// </summary>
		public void execute( out short aP0_UsersCount )
		{
			this.AV11UsersCount = 0 ;
			initialize();
			executePrivate();
			aP0_UsersCount=this.AV11UsersCount;
		}

		public short executeUdp( )
		{
			execute(out aP0_UsersCount);
			return AV11UsersCount ;
		}

		public void executeSubmit( out short aP0_UsersCount )
		{
			gamgetuserscount objgamgetuserscount;
			objgamgetuserscount = new gamgetuserscount();
			objgamgetuserscount.AV11UsersCount = 0 ;
			objgamgetuserscount.context.SetSubmitInitialConfig(context);
			objgamgetuserscount.initialize();
			Submit( executePrivateCatch,objgamgetuserscount);
			aP0_UsersCount=this.AV11UsersCount;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetuserscount)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Optimized group. */
			GXt_SdtGAMRepository1 = AV12GAMRepository;
			// gamsetrepositoryserver hands the repository back through an out argument; the
			// temporary GXt_SdtGAMRepository1 receives it and is then copied into
			// AV12GAMRepository.
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV12GAMRepository = GXt_SdtGAMRepository1;
			/* Optimized group. */
			AV9GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
			// A fresh default filter is passed by ref, and the list's Count is cast to short
			// without a range check. Because C# casts are unchecked by default, 40000 users would
			// come out as -25536.
			AV11UsersCount = (short)(AV12GAMRepository.getusers(ref AV9GAMUserFilter, out AV8GAMErrors).Count);
			/* End optimized group. */
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the objects that executePrivate reassigns or passes on; GXt_SdtGAMRepository1
		/// is replaced by the out result of gamsetrepositoryserver.
		/// </summary>
		public override void initialize( )
		{
			AV12GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository( context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository( context);
			AV9GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
			AV8GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private short AV11UsersCount ;
		private short aP0_UsersCount ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV9GAMUserFilter ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV12GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

	/// <summary>
	/// Lists the activity-log rows for one KB alias and model id as ActivityData items, turning
	/// each operation id into a name and each user GUID into the user's authentication type and
	/// name.
	/// </summary>
	public class storageactivityloggetalllogactivities : GXProcedure
	{
		public storageactivityloggetalllogactivities( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB");
		}

		public storageactivityloggetalllogactivities( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The list always starts empty: initialize replaces this collection with a new one, and
		/// executePrivate clears it again.
		/// </summary>
		public void execute( string aP0_kbName ,
							int aP1_modelId ,
							out GXBaseCollection<SdtActivityData> aP2_activities ,
							out bool aP3_isOK ,
							out string aP4_Error ,
							out short aP5_ErrorCode )
		{
			this.AV16kbName = aP0_kbName;
			this.AV17modelId = aP1_modelId;
			this.AV8activities = new GXBaseCollection<SdtActivityData>( context, "ActivityData", "Jalnora.NormeTra") ;
			this.AV15isOK = false ;
			this.AV10Error = "" ;
			this.AV11ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP2_activities=this.AV8activities;
			aP3_isOK=this.AV15isOK;
			aP4_Error=this.AV10Error;
			aP5_ErrorCode=this.AV11ErrorCode;
		}

		/// <summary>
		/// Returns the error code, which stays 0 unless a GAM user lookup fails.
		/// </summary>
		public short executeUdp( string aP0_kbName ,
								int aP1_modelId ,
								out GXBaseCollection<SdtActivityData> aP2_activities ,
								out bool aP3_isOK ,
								out string aP4_Error )
		{
			execute(aP0_kbName, aP1_modelId, out aP2_activities, out aP3_isOK, out aP4_Error, out aP5_ErrorCode);
			return AV11ErrorCode ;
		}

		/// <summary>
		/// Runs a separate instance through Submit with the inputs copied onto it;
		/// executePrivateCatch logs and rethrows any failure.
		/// </summary>
		public void executeSubmit( string aP0_kbName ,
									int aP1_modelId ,
									out GXBaseCollection<SdtActivityData> aP2_activities ,
									out bool aP3_isOK ,
									out string aP4_Error ,
									out short aP5_ErrorCode )
		{
			storageactivityloggetalllogactivities objstorageactivityloggetalllogactivities;
			objstorageactivityloggetalllogactivities = new storageactivityloggetalllogactivities();
			objstorageactivityloggetalllogactivities.AV16kbName = aP0_kbName;
			objstorageactivityloggetalllogactivities.AV17modelId = aP1_modelId;
			objstorageactivityloggetalllogactivities.AV8activities = new GXBaseCollection<SdtActivityData>( context, "ActivityData", "Jalnora.NormeTra") ;
			objstorageactivityloggetalllogactivities.AV15isOK = false ;
			objstorageactivityloggetalllogactivities.AV10Error = "" ;
			objstorageactivityloggetalllogactivities.AV11ErrorCode = 0 ;
			objstorageactivityloggetalllogactivities.context.SetSubmitInitialConfig(context);
			objstorageactivityloggetalllogactivities.initialize();
			Submit( executePrivateCatch,objstorageactivityloggetalllogactivities);
			aP2_activities=this.AV8activities;
			aP3_isOK=this.AV15isOK;
			aP4_Error=this.AV10Error;
			aP5_ErrorCode=this.AV11ErrorCode;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storageactivityloggetalllogactivities)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Optimized group. */
			AV8activities.Clear();
			GXt_SdtGAMRepository1 = AV13GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV13GAMRepository = GXt_SdtGAMRepository1;
			/* Optimized group. */
			/* Using cursor P00522 */
			pr_default.execute(0, new Object[] {AV16kbName, AV17modelId});
			// Loops until the provider reports status 101 for cursor 0; readNext at the bottom
			// advances the cursor, and break jumps straight to close.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Values are copied out of the buffers first, because the next readNext overwrites
				// their single slot.
				A24ActivityLogModelId = P00522_A24ActivityLogModelId[0];
				A17KBCatalogKBAlias = P00522_A17KBCatalogKBAlias[0];
				A28ActivityLogAdditionalInfo = P00522_A28ActivityLogAdditionalInfo[0];
				n28ActivityLogAdditionalInfo = P00522_n28ActivityLogAdditionalInfo[0];
				A27ActivityLogClientInstance = P00522_A27ActivityLogClientInstance[0];
				A29ActivityLogOperation = P00522_A29ActivityLogOperation[0];
				A26ActivityLogUser = P00522_A26ActivityLogUser[0];
				A25ActivityLogTimestamp = P00522_A25ActivityLogTimestamp[0];
				// A new ActivityData is made for each row, so later rows do not change items
				// already added.
				AV9activity = new SdtActivityData(context);
				AV9activity.gxTpr_Additionalinfo = A28ActivityLogAdditionalInfo;
				AV9activity.gxTpr_Clientinstance = A27ActivityLogClientInstance;
				AV9activity.gxTpr_Kbalias = A17KBCatalogKBAlias;
				AV9activity.gxTpr_Modelid = A24ActivityLogModelId;
				// The operation is stored as a short id and turned into a name for each row by
				// getoperationnamebyid.
				new getoperationnamebyid(context ).execute(  A29ActivityLogOperation, out  AV18operationName) ;
				AV9activity.gxTpr_Operation = AV18operationName;
				AV9activity.gxTpr_Timestamp = A25ActivityLogTimestamp;
				// isOK reflects only the latest lookup. When every row resolves it ends true, and
				// with no rows it stays false as set by execute, while the error code stays 0.
				AV14GAMUser = AV13GAMRepository.getuserbyguid(A26ActivityLogUser, out AV12GAMErrors);
				AV15isOK = (AV12GAMErrors.Count == 0);
				if ( AV15isOK )
				{
					// Joins the authentication type name and the user name with a backslash; for
					// example, type local and name admin give local\admin.
					AV9activity.gxTpr_User = AV14GAMUser.gxTpr_Authenticationtypename + "\\" + AV14GAMUser.gxTpr_Name;
					AV8activities.Add(AV9activity, 0);
				}
				else
				{
					// On the first failed lookup, the first reported error's message and code
					// become the outputs and the loop stops. Items added for earlier rows stay in
					// the list, and later rows are never read.
					AV10Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(1)).gxTpr_Message;
					AV11ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(1)).gxTpr_Code);
					break;
				}
				pr_default.readNext(0);
			}
			// Closes cursor 0 whether the loop ended after the last row or by break.
			pr_default.close(0);
			/* End optimized group. */
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The P00522 arrays are one-slot buffers registered with the provider in the same order
		/// getResults fills buf, so their positions must match the column order of cursor P00522.
		/// </summary>
		public override void initialize( )
		{
			AV8activities = new GXBaseCollection<SdtActivityData>( context, "ActivityData", "Jalnora.NormeTra");
			AV10Error = "";
			AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository( context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository( context);
			scmdbuf = "";
			P00522_A24ActivityLogModelId = new int[1] ;
			P00522_A17KBCatalogKBAlias = new string[] {""} ;
			P00522_A28ActivityLogAdditionalInfo = new string[] {""} ;
			P00522_n28ActivityLogAdditionalInfo = new bool[] {false} ;
			P00522_A27ActivityLogClientInstance = new Guid[] {Guid.Empty} ;
			P00522_A29ActivityLogOperation = new short[1] ;
			P00522_A26ActivityLogUser = new string[] {""} ;
			P00522_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			A17KBCatalogKBAlias = "";
			A28ActivityLogAdditionalInfo = "";
			A27ActivityLogClientInstance = Guid.Empty;
			A26ActivityLogUser = "";
			A25ActivityLogTimestamp = DateTime.MinValue;
			AV9activity = new SdtActivityData(context);
			AV18operationName = "";
			AV14GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV12GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			pr_default = new DataStoreProvider(context, new storageactivityloggetalllogactivities__default(),
				new Object[][] {
					new Object[] {
					P00522_A24ActivityLogModelId, P00522_A17KBCatalogKBAlias, P00522_A28ActivityLogAdditionalInfo, P00522_n28ActivityLogAdditionalInfo, P00522_A27ActivityLogClientInstance, P00522_A29ActivityLogOperation, P00522_A26ActivityLogUser, P00522_A25ActivityLogTimestamp
					}
				}
			);
		}

		private short AV11ErrorCode ;
		private short A29ActivityLogOperation ;
		private int AV17modelId ;
		private int A24ActivityLogModelId ;
		private string AV10Error ;
		private string scmdbuf ;
		private string A26ActivityLogUser ;
		private string AV18operationName ;
		private DateTime A25ActivityLogTimestamp ;
		private bool AV15isOK ;
		private bool n28ActivityLogAdditionalInfo ;
		private string AV16kbName ;
		private string A17KBCatalogKBAlias ;
		private string A28ActivityLogAdditionalInfo ;
		private Guid A27ActivityLogClientInstance ;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private int[] P00522_A24ActivityLogModelId ;
		private string[] P00522_A17KBCatalogKBAlias ;
		private string[] P00522_A28ActivityLogAdditionalInfo ;
		private bool[] P00522_n28ActivityLogAdditionalInfo ;
		private Guid[] P00522_A27ActivityLogClientInstance ;
		private short[] P00522_A29ActivityLogOperation ;
		private string[] P00522_A26ActivityLogUser ;
		private DateTime[] P00522_A25ActivityLogTimestamp ;
		private GXBaseCollection<SdtActivityData> aP2_activities ;
		private bool aP3_isOK ;
		private string aP4_Error ;
		private short aP5_ErrorCode ;
		private GXBaseCollection<SdtActivityData> AV8activities ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
		private SdtActivityData AV9activity ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV14GAMUser ;
	}

	/// <summary>
	/// Defines the single cursor used by storageactivityloggetalllogactivities and copies its
	/// columns into that procedure's buffers.
	/// </summary>
	public class storageactivityloggetalllogactivities__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 of this array is the cursor number that pr_default.execute(0, ...) opens.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and shared by all helper instances; getCursors reads
		/// def[0] only after cursorDefinitions has filled it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00522 ;
				 // Parameters bind in order: text of up to 100 characters for the KB alias and a
				 // 32-bit integer for the model id.
				 prmP00522 = new Object[] {
				new ParDef("@AV16kbName",GXType.NVarChar,100,0) ,
				new ParDef("@AV17modelId",GXType.Int32,8,0)
				} ;
				// The WHERE clause fixes both alias and model id, so the ORDER BY leaves rows in
				// ascending timestamp order, oldest first. WITH (NOLOCK) makes SQL Server read
				// without shared locks, so uncommitted rows can appear.
				def= new CursorDef[] {
					new CursorDef("P00522", "SELECT [ActivityLogModelId], [KBCatalogKBAlias], [ActivityLogAdditionalInfo], [ActivityLogClientInstance], [ActivityLogOperation], [ActivityLogUser], [ActivityLogTimestamp] FROM [ActivityLog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @AV16kbName and [ActivityLogModelId] = @AV17modelId ORDER BY [KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00522,100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Case 0 writes each column into slot 0 of the matching buffer. Column 3 fills both
			// the text buffer and its null flag, and the user column is read as a string of length
			// 40.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((Guid[]) buf[4])[0] = rslt.getGuid(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((string[]) buf[6])[0] = rslt.getString(6, 40);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}

	}

}
