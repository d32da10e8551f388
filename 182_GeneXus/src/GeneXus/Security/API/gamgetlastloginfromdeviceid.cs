/*
 * Finds the most recent login from a client device in a repository and returns it only when the
 * user is not a device user. execute and executeSubmit reset the outputs. ExecutePrivate runs
 * cursor P00DL2, defined in gamgetlastloginfromdeviceid__default, with the device id and the
 * repository id as parameters. getResults copies each row into one-element buffers, and the loop
 * copies those buffers into the A fields. The first row whose user is not a device user fills the
 * returned user and sets the flag. cleanup then closes the cursors, and closes the connections
 * only when this procedure owns its context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;
using System;
using System.Security.Principal;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetlastloginfromdeviceid : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain set to true
		/// makes cleanup close the connections at the end of the run.
		/// </summary>
		public gamgetlastloginfromdeviceid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern" , false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamgetlastloginfromdeviceid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Resets the outputs to an empty user and false, lets initialize allocate the buffers and
		/// the cursor provider, runs the query, then copies the fields back; with no qualifying row
		/// the caller gets an empty user and false.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out SdtUserSDT aP1_User ,
							 out bool aP2_isOK )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV11User = new SdtUserSDT(context) ;
			this.AV10isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_User=this.AV11User;
			aP2_isOK=this.AV10isOK;
		}

		/// <summary>
		/// Returns the found flag; the out flag lands in a private field only so execute has a
		/// target for it.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								out SdtUserSDT aP1_User )
		{
			execute(aP0_CacheRepository, out aP1_User, out aP2_isOK);
			return AV10isOK ;
		}

		/// <summary>
		/// Same reset and copy-back as execute, but the run goes through SubmitImpl rather than
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out SdtUserSDT aP1_User ,
								   out bool aP2_isOK )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV11User = new SdtUserSDT(context) ;
			this.AV10isOK = false ;
			SubmitImpl();
			aP1_User=this.AV11User;
			aP2_isOK=this.AV10isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV11User = new SdtUserSDT(context) ;
			AV10isOK = false;
			// The device id is read from AV8ClientInformation, the object initialize creates, and
			// becomes the first cursor parameter; the repository id is the second.
			AV9DeviceId = AV8ClientInformation.gxTpr_Id;
			/* Using cursor P00DL2 */
			pr_default.execute(0, new Object[] {AV9DeviceId, AV12CacheRepository.gxTpr_Id});
			// Rows arrive newest login first. Example: a 10:00 session of a device user is skipped
			// and readNext moves on; a 09:00 session of a regular user is copied and the loop
			// breaks, so the result is the latest non-device login. The loop also stops once the
			// status reads 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each readNext overwrites the one-element P00DL2 buffers, so these copies take
				// the current row's values.
				A286UserGUID = P00DL2_A286UserGUID[0];
				n286UserGUID = P00DL2_n286UserGUID[0];
				A1RepId = P00DL2_A1RepId[0];
				A1043SesDeviceId = P00DL2_A1043SesDeviceId[0];
				n1043SesDeviceId = P00DL2_n1043SesDeviceId[0];
				A1040UserIsDevice = P00DL2_A1040UserIsDevice[0];
				A358UserAutTypeName = P00DL2_A358UserAutTypeName[0];
				A40UserName = P00DL2_A40UserName[0];
				A502SesLogin = P00DL2_A502SesLogin[0];
				A91SesLogDate = P00DL2_A91SesLogDate[0];
				A276SesToken = P00DL2_A276SesToken[0];
				A1040UserIsDevice = P00DL2_A1040UserIsDevice[0];
				A358UserAutTypeName = P00DL2_A358UserAutTypeName[0];
				A40UserName = P00DL2_A40UserName[0];
				// Only the authentication type, name and login reach the caller; the GUID, token,
				// date and device id are read but not returned.
				if ( ! A1040UserIsDevice )
				{
					AV11User.gxTpr_Authenticationtypename = A358UserAutTypeName;
					AV11User.gxTpr_Name = A40UserName;
					AV11User.gxTpr_Login = A502SesLogin;
					AV10isOK = true;
					/* Exit For each command. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// Closes the cursor whether the loop broke on a match or ran out of rows.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes the cursors every time, but closes the connections only for a standalone run,
		/// because a nested run shares them with its caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate, because it creates pr_default and the buffers it fills.
		/// The order of the buffers in the array is the buf index order that getResults writes, so
		/// both must change together.
		/// </summary>
		public override void initialize( )
		{
			AV11User = new SdtUserSDT(context) ;
			AV9DeviceId = "";
			AV8ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
			P00DL2_A286UserGUID = new string[] {""} ;
			P00DL2_n286UserGUID = new bool[] {false} ;
			P00DL2_A1RepId = new int[1] ;
			P00DL2_A1043SesDeviceId = new string[] {""} ;
			P00DL2_n1043SesDeviceId = new bool[] {false} ;
			P00DL2_A1040UserIsDevice = new bool[] {false} ;
			P00DL2_A358UserAutTypeName = new string[] {""} ;
			P00DL2_A40UserName = new string[] {""} ;
			P00DL2_A502SesLogin = new string[] {""} ;
			P00DL2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P00DL2_A276SesToken = new string[] {""} ;
			A286UserGUID = "";
			A1043SesDeviceId = "";
			A358UserAutTypeName = "";
			A40UserName = "";
			A502SesLogin = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A276SesToken = "";
			pr_default = new DataStoreProvider(context, new gamgetlastloginfromdeviceid__default(),
				new Object[][] {
					new Object[] {
					P00DL2_A286UserGUID, P00DL2_n286UserGUID, P00DL2_A1RepId, P00DL2_A1043SesDeviceId, P00DL2_n1043SesDeviceId, P00DL2_A1040UserIsDevice, P00DL2_A358UserAutTypeName, P00DL2_A40UserName, P00DL2_A502SesLogin, P00DL2_A91SesLogDate,
					P00DL2_A276SesToken
					}
				}
			);
		}

		private int A1RepId ;
		private string AV9DeviceId ;
		private string A286UserGUID ;
		private string A1043SesDeviceId ;
		private string A358UserAutTypeName ;
		private string A276SesToken ;
		private DateTime A91SesLogDate ;
		private bool AV10isOK ;
		private bool n286UserGUID ;
		private bool n1043SesDeviceId ;
		private bool A1040UserIsDevice ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string A40UserName ;
		private string A502SesLogin ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtUserSDT AV11User ;
		private GeneXus.Core.genexus.client.SdtClientInformation AV8ClientInformation ;
		private IDataStoreProvider pr_default ;
		private string[] P00DL2_A286UserGUID ;
		private bool[] P00DL2_n286UserGUID ;
		private int[] P00DL2_A1RepId ;
		private string[] P00DL2_A1043SesDeviceId ;
		private bool[] P00DL2_n1043SesDeviceId ;
		private bool[] P00DL2_A1040UserIsDevice ;
		private string[] P00DL2_A358UserAutTypeName ;
		private string[] P00DL2_A40UserName ;
		private string[] P00DL2_A502SesLogin ;
		private DateTime[] P00DL2_A91SesLogDate ;
		private string[] P00DL2_A276SesToken ;
		private SdtUserSDT aP1_User ;
		private bool aP2_isOK ;
	}

	public class gamgetlastloginfromdeviceid__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps the single query as cursor 0, the index
		/// that ExecutePrivate passes to execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00DL2;
				 // The parameter order matches the object array that ExecutePrivate passes: the
				 // device id (up to 40 characters) and then the repository id.
				 prmP00DL2 = new Object[] {
					new ParDef("AV9DeviceId",GXType.VarChar,40,0){ChkEmpty=true} ,
					new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0)
				 };
				 // Both sides of the device id test are trimmed, so a stored ' abc ' matches
				 // 'abc'. The LEFT JOIN keeps sessions that have no matching user row, and the
				 // order by date descending puts the latest session first.
				 def = new CursorDef[] {
					 new CursorDef("P00DL2", "SELECT T1.UserGUID, T1.RepId, T1.SesDeviceId, T2.UserIsDevice, T2.UserAutTypeName, T2.UserName, T1.SesLogin, T1.SesLogDate, T1.SesToken FROM (\"Session\" T1 LEFT JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID) WHERE (RTRIM(LTRIM(T1.SesDeviceId)) = RTRIM(LTRIM(:AV9DeviceId))) AND (T1.RepId = :AV12CacheRepository__Id) ORDER BY T1.SesDeviceId, T1.SesLogDate DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL2,100, GxCacheFrequency.OFF ,false,false )
				 };
			 }
		}

		/// <summary>
		/// Copies column n of the current row into its buf slot. For the GUID and the device id,
		/// the next slot records whether the column was null.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((string[]) buf[3])[0] = rslt.getString(3, 40);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((bool[]) buf[5])[0] = rslt.getBool(4);
						((string[]) buf[6])[0] = rslt.getString(5, 60);
						((string[]) buf[7])[0] = rslt.getVarchar(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
						((string[]) buf[10])[0] = rslt.getString(9, 120);
						return;
			}
		}

		/// <summary>
		/// Binds the helper to the GAM data store, the same name the procedure opens as dsGAM.
		/// </summary>
		public override	string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
