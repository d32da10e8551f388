/*
 * Records one activity-log entry for a knowledge base and reports whether the save succeeded.
 * executePrivate fills an ActivityLog business component from the inputs and turns the operation
 * name into a numeric code through getoperationbyname. When the configuration marks the server as
 * secure, it looks the user up in GAM and stores that user's GUID as the acting user. After a
 * successful save it may add the knowledge base to the user's favorites, then commits. Otherwise
 * it returns the first GAM error or the first save message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra{
	public class storageactivityloginteropsave : GXProcedure
	{
		/// <summary>
		/// Standalone entry: owns a new context and its loaded stores, so cleanup closes its
		/// connections.
		/// </summary>
		public storageactivityloginteropsave( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context; cleanup does not close the caller's
		/// connections.
		/// </summary>
		public storageactivityloginteropsave( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_KBName ,
		                     int aP1_ModelId ,
		                     string aP2_Operation ,
		                     string aP3_AuthType ,
		                     string aP4_UserName ,
		                     Guid aP5_ClientInstance ,
		                     string aP6_AdditionalInfo ,
		                     DateTime aP7_Timestamp ,
		                     out bool aP8_isOK ,
		                     out string aP9_Error ,
		                     out short aP10_ErrorCode )
		{
			this.AV18KBName = aP0_KBName;
			this.AV19ModelId = aP1_ModelId;
			this.AV20Operation = aP2_Operation;
			this.AV9AuthType = aP3_AuthType;
			this.AV22UserName = aP4_UserName;
			this.AV10ClientInstance = aP5_ClientInstance;
			this.AV8AdditionalInfo = aP6_AdditionalInfo;
			this.AV21Timestamp = aP7_Timestamp;
			// isOK starts false and is set only from the save result, so each error path returns
			// false.
			this.AV17isOK = false ;
			this.AV11Error = "" ;
			this.AV12ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP8_isOK=this.AV17isOK;
			aP9_Error=this.AV11Error;
			aP10_ErrorCode=this.AV12ErrorCode;
		}

		public short executeUdp( string aP0_KBName ,
		                         int aP1_ModelId ,
		                         string aP2_Operation ,
		                         string aP3_AuthType ,
		                         string aP4_UserName ,
		                         Guid aP5_ClientInstance ,
		                         string aP6_AdditionalInfo ,
		                         DateTime aP7_Timestamp ,
		                         out bool aP8_isOK ,
		                         out string aP9_Error )
		{
			// The error code is returned, and the aP10_ErrorCode field only receives the out
			// value.
			execute(aP0_KBName, aP1_ModelId, aP2_Operation, aP3_AuthType, aP4_UserName, aP5_ClientInstance, aP6_AdditionalInfo, aP7_Timestamp, out aP8_isOK, out aP9_Error, out aP10_ErrorCode);
			return AV12ErrorCode ;
		}

		public void executeSubmit( string aP0_KBName ,
		                           int aP1_ModelId ,
		                           string aP2_Operation ,
		                           string aP3_AuthType ,
		                           string aP4_UserName ,
		                           Guid aP5_ClientInstance ,
		                           string aP6_AdditionalInfo ,
		                           DateTime aP7_Timestamp ,
		                           out bool aP8_isOK ,
		                           out string aP9_Error ,
		                           out short aP10_ErrorCode )
		{
			storageactivityloginteropsave objstorageactivityloginteropsave;
			// The submitted run uses a separate instance with its own context, seeded through
			// SetSubmitInitialConfig.
			objstorageactivityloginteropsave = new storageactivityloginteropsave();
			objstorageactivityloginteropsave.AV18KBName = aP0_KBName;
			objstorageactivityloginteropsave.AV19ModelId = aP1_ModelId;
			objstorageactivityloginteropsave.AV20Operation = aP2_Operation;
			objstorageactivityloginteropsave.AV9AuthType = aP3_AuthType;
			objstorageactivityloginteropsave.AV22UserName = aP4_UserName;
			objstorageactivityloginteropsave.AV10ClientInstance = aP5_ClientInstance;
			objstorageactivityloginteropsave.AV8AdditionalInfo = aP6_AdditionalInfo;
			objstorageactivityloginteropsave.AV21Timestamp = aP7_Timestamp;
			objstorageactivityloginteropsave.AV17isOK = false ;
			objstorageactivityloginteropsave.AV11Error = "" ;
			objstorageactivityloginteropsave.AV12ErrorCode = 0 ;
			objstorageactivityloginteropsave.context.SetSubmitInitialConfig(context);
			objstorageactivityloginteropsave.initialize();
			Submit( executePrivateCatch,objstorageactivityloginteropsave);
			aP8_isOK=this.AV17isOK;
			aP9_Error=this.AV11Error;
			aP10_ErrorCode=this.AV12ErrorCode;
		}

		/// <summary>
		/// Logs any exception from the run to the event log and rethrows it unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storageactivityloginteropsave)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The log fields are filled before any GAM lookup, but Save runs only if no GAM errors
		/// were collected.
		/// </summary>
		void executePrivate( )
		{
			AV16GXS_ActivityLog = new SdtActivityLog(context);
			AV16GXS_ActivityLog.gxTpr_Activitylogadditionalinfo = AV8AdditionalInfo;
			AV16GXS_ActivityLog.gxTpr_Activitylogclientinstance = AV10ClientInstance;
			AV16GXS_ActivityLog.gxTpr_Activitylogmodelid = AV19ModelId;
			GXt_int1 = 0;
			// The name is trimmed and lowercased before the lookup, so "  Open " and "open" map to
			// the same code; the code arrives through the GXt_int1 out temporary.
			new getoperationbyname(context ).execute( StringUtil.Trim( StringUtil.Lower( AV20Operation)), out  GXt_int1) ;
			AV16GXS_ActivityLog.gxTpr_Activitylogoperation = GXt_int1;
			AV16GXS_ActivityLog.gxTpr_Activitylogtimestamp = AV21Timestamp;
			AV16GXS_ActivityLog.gxTpr_Kbcatalogkbalias = AV18KBName;
			// The repository comes back through an out parameter, so it passes through the GXt
			// temporary.
			GXt_SdtGAMRepository2 = AV14GAMRepository;
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository2) ;
			AV14GAMRepository = GXt_SdtGAMRepository2;
			// Only a secure server consults GAM. Otherwise the GUID is empty and the error
			// collection stays empty as initialize left it, so the save still goes ahead.
			if ( AV24GenexusConfiguration.gxTpr_Issecureserver )
			{
				AV15GAMUser = AV14GAMRepository.getuserbylogin(AV9AuthType, AV22UserName, out AV13GAMErrors);
				AV23GAMGUID = AV15GAMUser.gxTpr_Guid;
			}
			else
			{
				AV23GAMGUID = "";
			}
			if ( AV13GAMErrors.Count == 0 )
			{
				AV16GXS_ActivityLog.gxTpr_Activityloguser = AV23GAMGUID;
				// Save validates and stores the entry; Success and GetMessages below reflect this
				// call.
				AV16GXS_ActivityLog.Save();
				AV17isOK = AV16GXS_ActivityLog.Success();
				if ( AV17isOK )
				{
					// Maps the name again, this time through executeUdp. Only code 1 adds the
					// knowledge base to the user's favorites, using the GUID resolved above, which
					// is empty on a non-secure server.
					if ( new getoperationbyname(context).executeUdp(  StringUtil.Trim( StringUtil.Lower( AV20Operation))) == 1 )
					{
						new favoriteskbsaddkbfavoriteuser(context ).execute(  AV23GAMGUID,  AV18KBName) ;
					}
					// Commits only after a successful save and any favorites update.
					context.CommitDataStores("storageactivityloginteropsave",pr_default);
				}
				else
				{
					// Uses the first save message (collections start at 1); the code is 0 because
					// a save failure carries no GAM code.
					AV11Error = ((SdtMessages_Message)AV16GXS_ActivityLog.GetMessages().Item(1)).gxTpr_Description;
					AV12ErrorCode = 0;
				}
			}
			else
			{
				// A GAM lookup failure returns its first error's message and code, and Save is
				// never called.
				AV11Error = ((SdtGAMError)AV13GAMErrors.Item(1)).gxTpr_Message;
				AV12ErrorCode = (short)((SdtGAMError)AV13GAMErrors.Item(1)).gxTpr_Code;
			}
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

		public override void initialize( )
		{
			AV11Error = "";
			// These objects are rebuilt on each initialize so nothing from an earlier run carries
			// over.
			AV16GXS_ActivityLog = new SdtActivityLog(context);
			AV14GAMRepository = new SdtGAMRepository(context);
			GXt_SdtGAMRepository2 = new SdtGAMRepository(context);
			AV24GenexusConfiguration = new SdtGenexusConfiguration(context);
			AV15GAMUser = new SdtGAMUser(context);
			AV13GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV23GAMGUID = "";
			// All three providers have empty cursor tables; pr_default serves only as the commit
			// handle.
			pr_gxsver2 = new DataStoreProvider(context, new storageactivityloginteropsave__gxsver2(),
				new Object[][] {
			}
			);
			pr_gam = new DataStoreProvider(context, new storageactivityloginteropsave__gam(),
				new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new storageactivityloginteropsave__default(),
				new Object[][] {
			}
			);
		}

		private short AV12ErrorCode ;
		private short GXt_int1 ;
		private int AV19ModelId ;
		private string AV20Operation ;
		private string AV11Error ;
		private string AV23GAMGUID ;
		private DateTime AV21Timestamp ;
		private bool AV17isOK ;
		private string AV18KBName ;
		private string AV9AuthType ;
		private string AV22UserName ;
		private string AV8AdditionalInfo ;
		private Guid AV10ClientInstance ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP8_isOK ;
		private string aP9_Error ;
		private short aP10_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors ;
		private SdtGenexusConfiguration AV24GenexusConfiguration ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository2 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
		private SdtActivityLog AV16GXS_ActivityLog ;
	}

	/// <summary>
	/// Empty cursor helper naming the GXSVER2 store; it defines no cursors, and getResults reads
	/// nothing.
	/// </summary>
	public class storageactivityloginteropsave__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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
			return "GXSVER2";
		}

	}

	/// <summary>
	/// Empty cursor helper naming the GAM store.
	/// </summary>
	public class storageactivityloginteropsave__gam : DataStoreHelperBase, IDataStoreHelper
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

	}

	/// <summary>
	/// Empty helper for the default store; its name comes from the base class.
	/// </summary>
	public class storageactivityloginteropsave__default : DataStoreHelperBase, IDataStoreHelper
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

	}

}
