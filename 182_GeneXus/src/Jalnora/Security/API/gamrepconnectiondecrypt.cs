/*
 * Reads the repository row whose GUID matches the connection's Repository value and derives that
 * repository's key from its version and upgrade columns. It then uses the key to decrypt the
 * connection's user name in place. The decrypted text ends with a six-character checksum, and the
 * plain user name is written back only when a checksum recomputed from the name matches it. A
 * failed check leaves the user name as it was. initialize must run before executePrivate, because
 * it builds the cursor provider and the one-element arrays that the helper class fills with the
 * fetched row.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class gamrepconnectiondecrypt : GXProcedure
	{
		/// <summary>
		/// For standalone use, this creates and owns its own context, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public gamrepconnectiondecrypt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamrepconnectiondecrypt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The same SdtConnection object is changed in place and handed back through the ref
		/// parameter.
		/// </summary>
		public void execute( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			initialize();
			executePrivate();
			aP0_Connection=this.AV9Connection;
		}

		public SdtConnection executeUdp( )
		{
			this.AV9Connection = aP0_Connection;
			initialize();
			executePrivate();
			aP0_Connection=this.AV9Connection;
			return AV9Connection ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( ref SdtConnection aP0_Connection )
		{
			gamrepconnectiondecrypt objgamrepconnectiondecrypt;
			objgamrepconnectiondecrypt = new gamrepconnectiondecrypt();
			objgamrepconnectiondecrypt.AV9Connection = aP0_Connection;
			objgamrepconnectiondecrypt.context.SetSubmitInitialConfig(context);
			objgamrepconnectiondecrypt.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamrepconnectiondecrypt);
			aP0_Connection=this.AV9Connection;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepconnectiondecrypt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Cursor 0 filters on RepGUID, so only a repository matching the connection's Repository
		/// value is read. A status of 101 ends the loop when no row is left.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00FN2 */
			pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched values out of the buffers that getResults fills for cursor 0.
				A285RepGUID = P00FN2_A285RepGUID[0];
				A200RepVer = P00FN2_A200RepVer[0];
				A201RepUpg = P00FN2_A201RepUpg[0];
				A1RepId = P00FN2_A1RepId[0];
				// Only the version and upgrade values come from the row; the first and third
				// arguments are passed as empty strings.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV14Repkey) ;
				AV12TxtToDecrypt = Decrypt64( AV9Connection.gxTpr_Username, AV14Repkey);
				AV12TxtToDecrypt = StringUtil.Trim( AV12TxtToDecrypt);
				// A text of six characters or fewer cannot hold both a name and the checksum, so
				// the user name is left unchanged.
				if ( StringUtil.Len( AV12TxtToDecrypt) > 6 )
				{
					// The arithmetic relies on 1-based positions. For a 10-character text, start 5
					// with length 6 takes characters 5 to 10 as the checksum, and the next line
					// takes characters 1 to 4 as the name.
					AV8ChkSum = StringUtil.Substring( AV12TxtToDecrypt, StringUtil.Len( AV12TxtToDecrypt)-5, 6);
					AV13UserName = StringUtil.Substring( AV12TxtToDecrypt, 1, StringUtil.Len( AV12TxtToDecrypt)-6);
					AV10NewChkSum = Crypto.CheckSum( StringUtil.Trim( AV13UserName), 6);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8ChkSum), StringUtil.Trim( AV10NewChkSum)) == 0 )
					{
						AV9Connection.gxTpr_Username = AV13UserName;
					}
				}
				// Only the first fetched row is processed.
				if (true) break;
			}
			// The cursor is closed before cleanup, which may close the connections when this
			// instance owns its context.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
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
		/// Resets every working variable and rebuilds the provider. The four arrays registered
		/// here, in this order, are the ones getResults writes into.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00FN2_A285RepGUID = new string[] {""} ;
			P00FN2_A200RepVer = new string[] {""} ;
			P00FN2_A201RepUpg = new string[] {""} ;
			P00FN2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			AV14Repkey = "";
			AV12TxtToDecrypt = "";
			AV8ChkSum = "";
			AV13UserName = "";
			AV10NewChkSum = "";
			pr_default = new DataStoreProvider(context, new gamrepconnectiondecrypt__default(),
				new Object[][] {
					new Object[] {
					P00FN2_A285RepGUID, P00FN2_A200RepVer, P00FN2_A201RepUpg, P00FN2_A1RepId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string AV14Repkey ;
		private string AV12TxtToDecrypt ;
		private string AV8ChkSum ;
		private string AV10NewChkSum ;
		private string AV13UserName ;
		private IDataStoreProvider pr_default ;
		private string[] P00FN2_A285RepGUID ;
		private string[] P00FN2_A200RepVer ;
		private string[] P00FN2_A201RepUpg ;
		private int[] P00FN2_A1RepId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtConnection aP0_Connection ;
		private SdtConnection AV9Connection ;
	}

	/// <summary>
	/// Describes cursor P00FN2 for the DataStoreProvider: its SQL, its single parameter and how the
	/// result columns map to the buffers.
	/// </summary>
	public class gamrepconnectiondecrypt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])};
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The column order follows the SELECT list, and the lengths 40, 60 and 60
					// bound the string reads.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The repository GUID passed by executePrivate binds to the single
						// placeholder in the WHERE clause.
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}

		/// <summary>
		/// The cursor runs against the GAM data store rather than Default.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so it is built once on first use and then shared by all instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FN2;
				prmP00FN2 = new Object[] {
				new Object[] {"AV9Connection__Repository",GXType.NVarChar,40,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00FN2", "SELECT RepGUID, RepVer, RepUpg, RepId FROM gam.Repository WHERE RepGUID = ? ORDER BY RepGUID  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00FN2,1, 2,true,true )
				};
			}
		}
	}

}
