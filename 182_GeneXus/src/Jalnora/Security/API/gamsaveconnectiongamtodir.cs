/*
 * Writes a collection of connection records to a file named connection.gam as XML, optionally
 * encrypting each record's user name first. For encryption, each connection's repository GUID is
 * looked up in the GAM store through the helper class's single cursor. The repository's version
 * and upgrade values are passed to gamreturnrepositorykey to produce the key. The trimmed user
 * name, with a Crypto.CheckSum result appended, is Encrypt64-encoded with that key and written
 * back into the caller's collection items before the whole collection is serialised.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using Jalnora.Security;
using System.Threading;
namespace Jalnora.Security.API
{
	public class gamsaveconnectiongamtodir : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: own context, and IsMain = true makes cleanup close its connections.
		/// Both constructors fetch the GAM and Default data stores.
		/// </summary>
		public gamsaveconnectiongamtodir( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamsaveconnectiongamtodir( IGxContext context )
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
		/// There are no outputs, and the connections collection is changed in place when encryption
		/// is on.
		/// </summary>
		public void execute( bool aP0_EncriptarDatos ,
							 string aP1_DirectoryPath ,
							 GXBaseCollection<SdtConnection> aP2_Connections )
		{
			this.AV18EncriptarDatos = aP0_EncriptarDatos;
			this.AV9DirectoryPath = aP1_DirectoryPath;
			this.AV8Connections = aP2_Connections;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the save on a fresh instance on a thread pool thread and returns at once.
		/// </summary>
		public void executeSubmit( bool aP0_EncriptarDatos ,
								   string aP1_DirectoryPath ,
								   GXBaseCollection<SdtConnection> aP2_Connections )
		{
			gamsaveconnectiongamtodir objgamsaveconnectiongamtodir;
			objgamsaveconnectiongamtodir = new gamsaveconnectiongamtodir();
			objgamsaveconnectiongamtodir.AV18EncriptarDatos = aP0_EncriptarDatos;
			objgamsaveconnectiongamtodir.AV9DirectoryPath = aP1_DirectoryPath;
			objgamsaveconnectiongamtodir.AV8Connections = aP2_Connections;
			objgamsaveconnectiongamtodir.context.SetSubmitInitialConfig(context);
			objgamsaveconnectiongamtodir.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamsaveconnectiongamtodir);
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsaveconnectiongamtodir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV11isOK = false;
			if ( AV18EncriptarDatos )
			{
				// The collection is indexed from 1, so the loop covers indices 1 through Count.
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV8Connections.Count )
				{
					AV14Connection = ((SdtConnection)AV8Connections.Item(AV21GXV1));
					/* Using cursor P00CO2 */
					pr_default.execute(0, new Object[] {AV14Connection.gxTpr_Repository});
					// The break below makes this body run at most once, using the first matching
					// row. If the status is already 101 after execute, the user name is left as
					// given.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A285RepGUID = P00CO2_A285RepGUID[0];
						A200RepVer = P00CO2_A200RepVer[0];
						A201RepUpg = P00CO2_A201RepUpg[0];
						A1RepId = P00CO2_A1RepId[0];
						// Only the row's version and upgrade values feed the key; empty strings
						// fill the other two arguments.
						new gamreturnrepositorykey(context ).execute( "", A200RepVer, "", A201RepUpg, out  AV16Repkey) ;
						AV17TextToCrypt = StringUtil.Trim( AV14Connection.gxTpr_Username);
						// Example: " admin " is trimmed to "admin", then the checksum of "admin"
						// is appended before encryption.
						AV17TextToCrypt = StringUtil.Trim( AV17TextToCrypt)+Crypto.CheckSum( AV17TextToCrypt, 6);
						AV15UserName = StringUtil.Trim( this.Encrypt64( AV17TextToCrypt, AV16Repkey));
						AV14Connection.gxTpr_Username = AV15UserName;
						break;
					}
					// Closing the cursor for each connection lets the next iteration execute it
					// again.
					pr_default.close(0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			AV10FileName = "";
			AV10FileName = AV9DirectoryPath;
			// The separator is chosen by what the path already contains. "/var/gam" becomes
			// "/var/gam/connection.gam", "C:\gam" becomes "C:\gam\connection.gam", and a path with
			// neither gets the name appended directly.
			if ( StringUtil.StringSearch( AV10FileName, "/", 1) > 0 )
			{
				AV10FileName = AV10FileName + "/";
			}
			else
			{
				if ( StringUtil.StringSearch( AV10FileName, "\\", 1) > 0 )
				{
					AV10FileName = AV10FileName + "\\";
				}
			}
			AV10FileName = AV10FileName + ("connection.gam");
			// Any exception from serialising or writing is swallowed, leaving isOK false, and
			// cleanup still runs afterwards.
			try
			{
				// Serialises the whole collection, including any encrypted user names, with
				// ConnectionCollection as the collection name.
				AV12RawXml = AV8Connections.ToXml(false, true, "ConnectionCollection", "");
				AV13XMLWriter.Open( AV10FileName);
				AV13XMLWriter.WriteRawText(AV12RawXml);
				AV13XMLWriter.Close();
				AV11isOK = true;
			}
			catch ( Exception )
			{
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
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The single-element arrays created here are the same objects handed to the
		/// DataStoreProvider, so getResults writes into them and executePrivate reads element 0.
		/// </summary>
		public override void initialize( )
		{
			AV14Connection = new SdtConnection(context);
			scmdbuf = "";
			P00CO2_A285RepGUID = new string[] {""} ;
			P00CO2_A200RepVer = new string[] {""} ;
			P00CO2_A201RepUpg = new string[] {""} ;
			P00CO2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			AV16Repkey = "";
			AV17TextToCrypt = "";
			AV15UserName = "";
			AV10FileName = "";
			AV12RawXml = "";
			AV13XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			pr_default = new DataStoreProvider(context, new gamsaveconnectiongamtodir__default(),
				new Object[][] {
					new Object[] {
					P00CO2_A285RepGUID, P00CO2_A200RepVer, P00CO2_A201RepUpg, P00CO2_A1RepId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV21GXV1 ;
		private int A1RepId ;
		private string AV9DirectoryPath ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string AV16Repkey ;
		private string AV17TextToCrypt ;
		private string AV10FileName ;
		private string AV12RawXml ;
		private bool AV18EncriptarDatos ;
		private bool AV11isOK ;
		private string AV15UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00CO2_A285RepGUID ;
		private string[] P00CO2_A200RepVer ;
		private string[] P00CO2_A201RepUpg ;
		private int[] P00CO2_A1RepId ;
		private GXXMLWriter AV13XMLWriter ;
		private GXBaseCollection<SdtConnection> AV8Connections ;
		private SdtConnection AV14Connection ;
	}

	/// <summary>
	/// Data-store helper for the GAM store: defines the repository lookup cursor, binds its
	/// parameter and copies each fetched row into the caller's buffers.
	/// </summary>
	public class gamsaveconnectiongamtodir__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static and built on first use, then shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00CO2", "SELECT RepGUID, RepVer, RepUpg, RepId FROM gam.Repository WHERE RepGUID = ? ORDER BY RepGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[]{"AV14Connection__Repository", GXType.Char, 40, 0}}, 1, 2, true, true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are copied in query order: GUID (up to 40 chars), version and
					// upgrade (up to 60 each), then the integer id.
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
						// Parameter 1 is the repository GUID, declared as a 40-character Char.
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}
		 public String getDataStoreName()
		 {
			 return "GAM";
		 }
	}

}
