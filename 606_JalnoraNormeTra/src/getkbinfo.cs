/*
 * Returns knowledge-base information for a project id, but only when haspermission approves OpenKB
 * for that id. executePrivate first asks haspermission, then runs one parameterized query that
 * joins the project to its KB server. It copies the first row's columns into a KBInfo object and
 * parses the stored KB information text through createkbresponsefromjson. The getkbinfo__default
 * helper defines that query once and fills the one-element buffers that initialize hands to the
 * data store provider. When permission is refused or no row matches, the caller gets an empty
 * KBInfo.
 */
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Http.Client;using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// getkbinfo
	/// </summary>
	public class getkbinfo : GXProcedure
	{
		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getkbinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Webservice, Data provider, Processing or Destination Interface
		/// </summary>
		public getkbinfo( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup does not close its
			// connections.
			this.context = context;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = false ;
		}

		public void execute( System.Guid aP0_ProjectId ,
							 out SdtKBInfo aP1_KBInfo )
		{
			this.AV8ProjectId = aP0_ProjectId;
			this.AV9KBInfo = new SdtKBInfo(context) ;
			initialize();
			executePrivate();
			aP1_KBInfo=this.AV9KBInfo;
		}

		public SdtKBInfo executeUdp( System.Guid aP0_ProjectId )
		{
			execute(aP0_ProjectId, out aP1_KBInfo);
			return AV9KBInfo ;
		}

		public void executeSubmit( System.Guid aP0_ProjectId ,
								   out SdtKBInfo aP1_KBInfo )
		{
			getkbinfo objgetkbinfo;
			objgetkbinfo = new getkbinfo();
			objgetkbinfo.AV8ProjectId = aP0_ProjectId;
			objgetkbinfo.AV9KBInfo = new SdtKBInfo(context) ;
			objgetkbinfo.context.SetSubmitInitialConfig(context);
			objgetkbinfo.initialize();
			Submit( executePrivateCatch,objgetkbinfo);
			aP1_KBInfo=this.AV9KBInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV9KBInfo is created in execute, again in initialize and again here, so every run
			// starts from an empty object.
			AV9KBInfo = new SdtKBInfo(context) ;
			// The project id as text and the permission name OpenKB go to haspermission; if it
			// returns false no query runs and the empty KBInfo is returned.
			if ( new haspermission(context).executeUdp( ((System.Guid)(AV8ProjectId)).ToString(), "OpenKB") )
			{
				/* Using cursor P00772 */
				pr_default.execute(0, new Object[] {AV8ProjectId});
				// The project id is the only query parameter, bound to @AV8ProjectId, and the
				// break below ends the loop after the first row, so at most one project is read.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A58KBServerID = P00772_A58KBServerID[0] ;
					A69ProjectId = P00772_A69ProjectId[0] ;
					A71ProjectName = P00772_A71ProjectName[0] ;
					A70UserGUID = P00772_A70UserGUID[0] ;
					A63KBServerPublicAddress = P00772_A63KBServerPublicAddress[0] ;
					A73ProjectKBInformation = P00772_A73ProjectKBInformation[0] ;
					A63KBServerPublicAddress = P00772_A63KBServerPublicAddress[0] ;
					AV9KBInfo.gxTpr_Id = A69ProjectId;
					AV9KBInfo.gxTpr_Name = A71ProjectName;
					// The team id is the project's UserGUID as text, and the team description is
					// set to the fixed value local.
					AV9KBInfo.gxTpr_Teamid = StringUtil.Format( "%1", A70UserGUID.ToString(), "", "", "", "", "", "", "", "");
					AV9KBInfo.gxTpr_Teamdescription = "local";
					// The location comes from the public address of the joined KB server row.
					AV9KBInfo.gxTpr_Location = A63KBServerPublicAddress;
					GXt_SdtCreateKBResponse1 = new SdtCreateKBResponse();
					// The stored ProjectKBInformation text goes to createkbresponsefromjson, and
					// the response object it returns becomes the Info member.
					new createkbresponsefromjson(context ).execute(  A73ProjectKBInformation, out  GXt_SdtCreateKBResponse1) ;
					AV9KBInfo.gxTpr_Info = GXt_SdtCreateKBResponse1;
					break;
				}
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
			AV9KBInfo = new SdtKBInfo(context) ;
			scmdbuf = "";
			P00772_A58KBServerID = new Guid[] {System.Guid.Empty} ;
			P00772_A69ProjectId = new Guid[] {System.Guid.Empty} ;
			P00772_A71ProjectName = new string[] {""} ;
			P00772_A70UserGUID = new Guid[] {System.Guid.Empty} ;
			P00772_A63KBServerPublicAddress = new string[] {""} ;
			P00772_A73ProjectKBInformation = new string[] {""} ;
			A58KBServerID = Guid.Empty;
			A69ProjectId = Guid.Empty;
			A71ProjectName = "";
			A70UserGUID = Guid.Empty;
			A63KBServerPublicAddress = "";
			A73ProjectKBInformation = "";
			GXt_SdtCreateKBResponse1 = new SdtCreateKBResponse(context);
			// The buffer order must match getResults: server id, project id, name, user GUID,
			// public address, then KB information.
			pr_default = new DataStoreProvider(context, new getkbinfo__default(),
				new Object[][] {
					new Object[] {
					P00772_A58KBServerID, P00772_A69ProjectId, P00772_A71ProjectName, P00772_A70UserGUID, P00772_A63KBServerPublicAddress, P00772_A73ProjectKBInformation
					}
				}
			);
		}

		private string scmdbuf ;
		private string A73ProjectKBInformation ;
		private string A71ProjectName ;
		private string A63KBServerPublicAddress ;
		private Guid AV8ProjectId ;
		private Guid A58KBServerID ;
		private Guid A69ProjectId ;
		private Guid A70UserGUID ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P00772_A58KBServerID ;
		private Guid[] P00772_A69ProjectId ;
		private string[] P00772_A71ProjectName ;
		private Guid[] P00772_A70UserGUID ;
		private string[] P00772_A63KBServerPublicAddress ;
		private string[] P00772_A73ProjectKBInformation ;
		private SdtKBInfo aP1_KBInfo ;
		private SdtKBInfo AV9KBInfo ;
		private SdtCreateKBResponse GXt_SdtCreateKBResponse1 ;
	}

	public class getkbinfo__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once and kept in a static field shared by every helper instance.
			if ( def == null )
			 {
				 Object[] prmP00772;
				 prmP00772 = new Object[] {
				 new ParDef("@AV8ProjectId",GXType.UniqueIdentifier,8,0)
				 };
				 // Project is inner-joined to KBServer on KBServerID, so a project whose server
				 // row is missing yields no row and an empty result.
				 def= new CursorDef[] {
					 new CursorDef("P00772", "SELECT T1.[KBServerID], T1.[ProjectId], T1.[ProjectName], T1.[UserGUID], T2.[KBServerPublicAddress], T1.[ProjectKBInformation] FROM ([Project] T1 WITH (NOLOCK) INNER JOIN [KBServer] T2 WITH (NOLOCK) ON T2.[KBServerID] = T1.[KBServerID]) WHERE T1.[ProjectId] = @AV8ProjectId ORDER BY T1.[ProjectId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00772,1, GxCacheFrequency.OFF ,true,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position into element 0 of each buffer; the
					// sixth column uses getLongVarchar for the long KB information text.
					case 0 :
						((Guid[]) buf[0])[0] = rslt.getGuid(1);
						((Guid[]) buf[1])[0] = rslt.getGuid(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((Guid[]) buf[3])[0] = rslt.getGuid(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getLongVarchar(6);
						break;
			}
		}

	}

}
