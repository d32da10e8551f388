/*
 * Decides whether the current user may perform an operation on a target. The operation "CreateKB"
 * is always allowed. For any other operation, the target string is read as a project GUID and the
 * signed-in user's GUID is fetched through getcurrentuserguid. Cursor P00742 then looks for a
 * Project row that has both that project id and that user GUID. A match grants permission;
 * otherwise the answer stays false. haspermission_services calls this procedure with its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mock;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.genexussecurity;

namespace Jalnora.NormeTra
{
	public class haspermission : GXProcedure
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow;
			}
		}

		public haspermission( )
		{
			// Standalone use: owns its context and looks up the three data stores by name.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public haspermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The out flag starts as false, and only executePrivate can set it to true.
		/// </summary>
		public void execute( string aP0_target ,
							string aP1_operation ,
							out bool aP2_hasPermission )
		{
			this.AV8target = aP0_target;
			this.AV9operation = aP1_operation;
			this.AV10hasPermission = false ;
			initialize();
			executePrivate();
			aP2_hasPermission=this.AV10hasPermission;
		}

		public bool executeUdp( string aP0_target ,
							   string aP1_operation )
		{
			execute(aP0_target, aP1_operation, out aP2_hasPermission);
			return AV10hasPermission ;
		}

		public void executeSubmit( string aP0_target ,
								  string aP1_operation ,
								  out bool aP2_hasPermission )
		{
			haspermission objhaspermission;
			objhaspermission = new haspermission();
			objhaspermission.AV8target = aP0_target;
			objhaspermission.AV9operation = aP1_operation;
			objhaspermission.AV10hasPermission = false ;
			objhaspermission.context.SetSubmitInitialConfig(context);
			objhaspermission.initialize();
			Submit( executePrivateCatch,objhaspermission);
			aP2_hasPermission=this.AV10hasPermission;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((haspermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The default is to deny; only the two branches below can set the flag to true.
			AV10hasPermission = false;
			// The target is parsed before the operation is checked, so this happens even for
			// CreateKB.
			AV12ProyectId = StringUtil.StrToGuid( AV8target);
			// Example: "CreateKB" returns true without a query. "Delete" with a target naming a
			// project owned by the caller returns true. The same operation on another user's
			// project returns false.
			if ( StringUtil.StrCmp(AV9operation, "CreateKB") == 0 )
			{
				AV10hasPermission = true;
			}
			else
			{
				// executeUdp returns the GUID directly and runs on this procedure's context.
				AV14Udparg1 = new getcurrentuserguid(context).executeUdp( );
				/* Using cursor P00742 */
				pr_default.execute(0, new Object[] {AV12ProyectId, AV14Udparg1});
				// The loop runs while the status is not 101. One row is enough, and the break
				// stops the loop after the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A70UserGUID = P00742_A70UserGUID[0];
					A69ProjectId = P00742_A69ProjectId[0];
					AV10hasPermission = true;
					if (true) break;
				}
				// The cursor is closed in both the found and the not-found cases.
				pr_default.close(0);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12ProyectId = Guid.Empty;
			AV14Udparg1 = Guid.Empty;
			scmdbuf = "";
			P00742_A70UserGUID = new Guid[] {Guid.Empty} ;
			P00742_A69ProjectId = new Guid[] {Guid.Empty} ;
			A70UserGUID = Guid.Empty;
			A69ProjectId = Guid.Empty;
			// The arrays are the buffers that getResults fills for cursor 0; executePrivate reads
			// index 0 of them after the fetch.
			pr_default = new DataStoreProvider(context, new haspermission__default(),
				new Object[][] {
					new Object[] {P00742_A70UserGUID, P00742_A69ProjectId}
				}
			);
		}

		private string scmdbuf ;
		private bool AV10hasPermission ;
		private string AV8target ;
		private string AV9operation ;
		private Guid AV12ProyectId ;
		private Guid AV14Udparg1 ;
		private Guid A70UserGUID ;
		private Guid A69ProjectId ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P00742_A70UserGUID ;
		private Guid[] P00742_A69ProjectId ;
		private bool aP2_hasPermission ;
	}

	/// <summary>
	/// Supplies the SQL, its two parameters and the column mapping for the single cursor of
	/// haspermission.
	/// </summary>
	public class haspermission__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Static, so the definitions are built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP00742;
				prmP00742 = new Object[] {
					new ParDef("@AV12ProyectId", GXType.UniqueIdentifier, 8, 0) ,
					new ParDef("@AV14Udparg1", GXType.UniqueIdentifier, 4, 0)
				};
				// Filters on both columns, so a project that belongs to another user returns no
				// row.
				def = new CursorDef[] {
					new CursorDef("P00742", "SELECT [UserGUID], [ProjectId] FROM [Project] WITH (NOLOCK) WHERE ([ProjectId] = @AV12ProyectId) AND ([UserGUID] = @AV14Udparg1) ORDER BY [ProjectId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00742, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (UserGUID) goes into buffer 0, and column 2 (ProjectId) goes into
				// buffer 1.
				case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((Guid[]) buf[1])[0] = rslt.getGuid(2);
					return;
			}
		}

	}

}
