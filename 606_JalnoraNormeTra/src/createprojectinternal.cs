/*
 * Creates a project for a user. It validates the name, checks the CreateKB permission, rejects a
 * name the user already has, picks an available KB server, and checks the requested template
 * against that server's list. It then asks the server to create the KB and, on success, inserts
 * the Project row. Each outcome is written to AV10CreateProjectResult as a Status number and a
 * description, which execute hands back. S111 does the remote call and the insert through the
 * shared fields. Of the three helper classes, only the Default one defines cursors: the
 * duplicate-name lookup and the insert.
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
	public class createprojectinternal : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true lets cleanup close its connections.
		/// </summary>
		public createprojectinternal( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain false leaves the connections open.
		/// </summary>
		public createprojectinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Registers cursor P007C2's three buffers; the second cursor is an insert that takes its
		/// values from the parameter array, so its buffer list is empty.
		/// </summary>
		public override void initialize( )
		{
			AV10CreateProjectResult = new SdtCreateProjectResult(context);
			AV17Reason = "";
			scmdbuf = "";
			P007C2_A71ProjectName = new string[] {""} ;
			P007C2_A70UserGUID = new Guid[] {Guid.Empty} ;
			P007C2_A69ProjectId = new Guid[] {Guid.Empty} ;
			A71ProjectName = "";
			A70UserGUID = Guid.Empty;
			A69ProjectId = Guid.Empty;
			AV13KBServerID = Guid.Empty;
			GXt_guid2 = Guid.Empty;
			AV21KBServerBlInfo = new SdtKBServerBLInfo(context);
			GXt_SdtKBServerBLInfo3 = new SdtKBServerBLInfo(context);
			AV22KBTemplate = new SdtKBServerBLInfo_KBTemplatesItem(context);
			AV12ProjectId = Guid.Empty;
			AV14CreateKBResponse = new SdtCreateKBResponse(context);
			A58KBServerID = Guid.Empty;
			A74ProjectCreationDate = (DateTime)(DateTime.MinValue);
			A73ProjectKBInformation = "";
			Gx_emsg = "";
			GXt_SdtKBInfo4 = new SdtKBInfo(context);
			pr_gxsver2 = new DataStoreProvider(context, new createprojectinternal__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new createprojectinternal__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new createprojectinternal__default(),
				new Object[][] {
					new Object[] {
					P007C2_A71ProjectName, P007C2_A70UserGUID, P007C2_A69ProjectId
					}
					, new Object[] {
					}
				}
			);
		}
		/// <summary>
		/// Copies the inputs to fields, runs initialize and then executePrivate, and reads the
		/// result back from AV10CreateProjectResult.
		/// </summary>
		public void execute( Guid aP0_UserGUID ,
                           string aP1_ProjectDescription ,
                           string aP2_Template ,
                           out SdtCreateProjectResult aP3_CreateProjectResult )
		{
         this.AV18UserGUID = aP0_UserGUID;
         this.AV9ProjectDescription = aP1_ProjectDescription;
         this.AV20Template = aP2_Template;
         this.AV10CreateProjectResult = new SdtCreateProjectResult(context) ;
         initialize();
         executePrivate();
         aP3_CreateProjectResult=this.AV10CreateProjectResult;
		}

		/// <summary>
		/// Same as execute but returns the result object directly.
		/// </summary>
		public SdtCreateProjectResult executeUdp( Guid aP0_UserGUID ,
                                                string aP1_ProjectDescription ,
                                                string aP2_Template )
		{
         execute(aP0_UserGUID, aP1_ProjectDescription, aP2_Template, out aP3_CreateProjectResult);
         return AV10CreateProjectResult ;
		}

		/// <summary>
		/// Prepares a separate instance with copies of the inputs and a configured context,
		/// initializes it and passes it to Submit, which runs executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( Guid aP0_UserGUID ,
                                 string aP1_ProjectDescription ,
                                 string aP2_Template ,
                                 out SdtCreateProjectResult aP3_CreateProjectResult )
		{
			createprojectinternal objcreateprojectinternal;
			objcreateprojectinternal = new createprojectinternal();
			objcreateprojectinternal.AV18UserGUID = aP0_UserGUID;
			objcreateprojectinternal.AV9ProjectDescription = aP1_ProjectDescription;
			objcreateprojectinternal.AV20Template = aP2_Template;
			objcreateprojectinternal.AV10CreateProjectResult = new SdtCreateProjectResult(context) ;
			objcreateprojectinternal.context.SetSubmitInitialConfig(context);
			objcreateprojectinternal.initialize();
			Submit( executePrivateCatch,objcreateprojectinternal);
			aP3_CreateProjectResult=this.AV10CreateProjectResult;
		}

		/// <summary>
		/// Logs an exception from the submitted run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((createprojectinternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10CreateProjectResult = new SdtCreateProjectResult(context) ;
			// Permission is fetched first but checked after name validation, so an invalid name
			// gives status 4 even to a caller without permission.
			GXt_boolean1 = AV11hasPermission;
			new haspermission(context).execute( "", "CreateKB", out  GXt_boolean1) ;
			AV11hasPermission = GXt_boolean1;
			new validateprojectname(context ).execute(  AV9ProjectDescription, out  AV16isValid, out  AV17Reason) ;
			// An invalid name stops the run with status 4 and the validator's reason as the
			// description.
			if ( ! AV16isValid )
			{
				AV10CreateProjectResult.gxTpr_Status = 4;
				AV10CreateProjectResult.gxTpr_Statusdescription = AV17Reason;
				cleanup();
				return  ;
			}
			// Without CreateKB permission the run stops with status 3 and that status's domain
			// description.
			if ( ! AV11hasPermission )
			{
				AV10CreateProjectResult.gxTpr_Status = 3;
				AV10CreateProjectResult.gxTpr_Statusdescription = gxdomainstatus.getDescription(context,3);
				cleanup();
				return  ;
			}
			// Stays 0 unless the user already has a project with this name.
			AV24GXLvl9 = 0;
			/* Using cursor P007C2 */
			pr_default.execute(0, new Object[] {AV9ProjectDescription, AV18UserGUID});
			// Names are compared lowercased with the input trimmed, so ' Alpha ' matches a stored
			// 'alpha' for the same UserGUID; a match sets status 4 and skips creation.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A71ProjectName = P007C2_A71ProjectName[0];
				A70UserGUID = P007C2_A70UserGUID[0];
				A69ProjectId = P007C2_A69ProjectId[0];
				AV24GXLvl9 = 1;
				AV10CreateProjectResult.gxTpr_Status = 4;
				AV10CreateProjectResult.gxTpr_Statusdescription = StringUtil.Format( context.GetMessage( "Project %1 already exists", ""), AV9ProjectDescription, "", "", "", "", "", "", "", "");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Runs only when no duplicate exists: it picks a server and loads its info, whose
			// template list is checked below.
			if ( AV24GXLvl9 == 0 )
			{
				GXt_guid2 = AV13KBServerID;
				new getavailableserver(context ).execute( out  GXt_guid2) ;
				AV13KBServerID = GXt_guid2;
				GXt_SdtKBServerBLInfo3 = AV21KBServerBlInfo;
				new getblinfo(context ).execute(  AV13KBServerID, out  GXt_SdtKBServerBLInfo3) ;
				AV21KBServerBlInfo = GXt_SdtKBServerBLInfo3;
				// A blank template is accepted. Otherwise the template must equal one of the
				// server's codes ignoring case, so 'Basic' matches the code 'basic'; the 1-based
				// loop stops at the first match.
				if ( StringUtil.Len( StringUtil.Trim( AV20Template)) > 0 )
				{
					AV23validTemplate = false;
					AV25GXV1 = 1;
					while ( AV25GXV1 <= AV21KBServerBlInfo.gxTpr_Kbtemplates.Count )
					{
						AV22KBTemplate = ((SdtKBServerBLInfo_KBTemplatesItem)AV21KBServerBlInfo.gxTpr_Kbtemplates.Item(AV25GXV1));
						if ( StringUtil.StrCmp(StringUtil.Lower( AV22KBTemplate.gxTpr_Code), StringUtil.Lower( AV20Template)) == 0 )
						{
							AV23validTemplate = true;
							if (true) break;
						}
						AV25GXV1 = (int)(AV25GXV1+1);
					}
				}
				else
				{
					AV23validTemplate = true;
				}
				// A valid template goes on to S111; an unknown one gets status 1 and a message
				// that quotes the code.
				if ( AV23validTemplate )
				{
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					AV10CreateProjectResult.gxTpr_Status = 1;
					AV10CreateProjectResult.gxTpr_Statusdescription = StringUtil.Format( context.GetMessage( "Invalid KBTemplate Code:'%1'", ""), AV20Template, "", "", "", "", "", "", "", "");
				}
			}
			cleanup();
		}

		/// <summary>
		/// Generates a new project ID and asks callcreatekb to create the KB under it. Only when
		/// the flag comes back true is the Project row inserted with that same ID, so the stored
		/// row and the server KB share one GUID. A false flag, including an unknown server ID,
		/// gives status 1 and no insert.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATE_KB' Routine */
			returnInSub = false;
			AV12ProjectId = Guid.NewGuid( );
			GXt_boolean1 = AV19boolean;
			new callcreatekb(context ).execute(  AV13KBServerID,  AV12ProjectId,  AV9ProjectDescription,  AV20Template, out  AV14CreateKBResponse, out  GXt_boolean1) ;
			AV19boolean = GXt_boolean1;
			if ( AV19boolean )
			{
				AV10CreateProjectResult.gxTpr_Status = 0;
				AV10CreateProjectResult.gxTpr_Statusdescription = gxdomainstatus.getDescription(context,0);
				/*
					INSERT RECORD ON TABLE Project

				*/
				A69ProjectId = AV12ProjectId;
				A71ProjectName = AV9ProjectDescription;
				A58KBServerID = AV13KBServerID;
				A70UserGUID = AV18UserGUID;
				A74ProjectCreationDate = DateTimeUtil.Now( context);
				// The stored KB information is the server's create response serialized back to
				// JSON.
				A73ProjectKBInformation = AV14CreateKBResponse.ToJSonString(false, true);
				/* Using cursor P007C3 */
				pr_default.execute(1, new Object[] {A69ProjectId, A71ProjectName, A74ProjectCreationDate, A58KBServerID, A70UserGUID, A73ProjectKBInformation});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Project");
				// A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message;
				// any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Commits the insert before getkbinfo reads the project back by its new ID, and
				// that result becomes ProjectInfo.
				context.CommitDataStores("createprojectinternal",pr_default);
				GXt_SdtKBInfo4 = new SdtKBInfo();
				new getkbinfo(context ).execute(  AV12ProjectId, out  GXt_SdtKBInfo4) ;
				AV10CreateProjectResult.gxTpr_Projectinfo = GXt_SdtKBInfo4;
			}
			else
			{
				AV10CreateProjectResult.gxTpr_Status = 1;
				AV10CreateProjectResult.gxTpr_Statusdescription = gxdomainstatus.getDescription(context,1);
			}
		}

		/// <summary>
		/// Commits the Default store on every exit path, including the early returns, then closes
		/// connections only when IsMain.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("createprojectinternal",pr_default);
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

		private short AV24GXLvl9 ;
		private int AV25GXV1 ;
		private int GX_INS18 ;
		private string AV20Template ;
		private string AV17Reason ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime A74ProjectCreationDate ;
		private bool AV11hasPermission ;
		private bool AV16isValid ;
		private bool AV23validTemplate ;
		/// <summary>
		/// Cleared at the start of S111; executePrivate checks it right after the routine returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV19boolean ;
		private bool GXt_boolean1 ;
		private string A73ProjectKBInformation ;
		private string AV9ProjectDescription ;
		private string A71ProjectName ;
		private Guid AV18UserGUID ;
		private Guid A70UserGUID ;
		private Guid A69ProjectId ;
		private Guid AV13KBServerID ;
		private Guid GXt_guid2 ;
		private Guid AV12ProjectId ;
		private Guid A58KBServerID ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P007C2_A71ProjectName ;
		private Guid[] P007C2_A70UserGUID ;
		private Guid[] P007C2_A69ProjectId ;
		private SdtCreateProjectResult aP3_CreateProjectResult ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private SdtCreateProjectResult AV10CreateProjectResult ;
		private SdtKBInfo GXt_SdtKBInfo4 ;
		private SdtCreateKBResponse AV14CreateKBResponse ;
		private SdtKBServerBLInfo AV21KBServerBlInfo ;
		private SdtKBServerBLInfo GXt_SdtKBServerBLInfo3 ;
		private SdtKBServerBLInfo_KBTemplatesItem AV22KBTemplate ;
	}

	/// <summary>
	/// Helper bound to the GXSVER2 store that defines no cursors, so the provider built from it in
	/// initialize has nothing to execute.
	/// </summary>
	public class createprojectinternal__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

		public createprojectinternal__gxsver2( ) : base()
		{
		}
	}

	/// <summary>
	/// Helper bound to the GAM store; like the GXSVER2 one, it defines no cursors.
	/// </summary>
	public class createprojectinternal__gam : DataStoreHelperBase, IDataStoreHelper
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
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public createprojectinternal__gam( ) : base()
		{
		}
	}

	/// <summary>
	/// Cursor 0 is the case-insensitive duplicate lookup by user and returns at most one row (TOP
	/// 1). Cursor 1 inserts a Project row with the six values S111 passes, in the same order.
	/// </summary>
	public class createprojectinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built once, then shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P007C2", "SELECT TOP 1 [ProjectName], [UserGUID], [ProjectId] FROM [Project] WITH (NOLOCK) WHERE (LOWER([ProjectName]) = LOWER(RTRIM(LTRIM(@AV9ProjectDescription)))) AND ([UserGUID] = @AV18UserGUID) ORDER BY [ProjectId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9ProjectDescription",GXType.VarChar,100,0) ,new ParDef("@AV18UserGUID",GXType.UniqueIdentifier,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P007C3", "INSERT INTO [Project]([ProjectId], [ProjectName], [ProjectCreationDate], [KBServerID], [UserGUID], [ProjectKBInformation]) VALUES(@ProjectId, @ProjectName, @ProjectCreationDate, @KBServerID, @UserGUID, @ProjectKBInformation)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@ProjectId",GXType.UniqueIdentifier,8,0) ,new ParDef("@ProjectName",GXType.NVarChar,100,0) ,new ParDef("@ProjectCreationDate",GXType.DateTime,8,5) ,new ParDef("@KBServerID",GXType.UniqueIdentifier,4,0) ,new ParDef("@UserGUID",GXType.UniqueIdentifier,4,0) ,new ParDef("@ProjectKBInformation",GXType.NVarChar,2097152,0)}
				)
				};
			}
		}

		/// <summary>
		/// Copies ProjectName, UserGUID and ProjectId into element 0 of the buffers registered in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((Guid[]) buf[1])[0] = rslt.getGuid(2) ;
					((Guid[]) buf[2])[0] = rslt.getGuid(3) ;
					return;
			}
		}

		public createprojectinternal__default( ) : base()
		{
		}
	}

}
