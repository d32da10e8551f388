/*
 * Builds connection descriptions by joining each connection returned by gamgetfileconnectiongam to
 * its row in gam.Repository by repository GUID. For each connection, cursor P00CF2 is opened with
 * that GUID and only the first matching row is used. That row fills a ConnectionInfoSDT with the
 * connection's language, name, type, user name and password, the trimmed repository GUID, name and
 * namespace, and copies of the connection's properties. A connection with no matching repository
 * row adds nothing, so the output can be shorter than the input. The helper class
 * gamgetconnectionsfromfile__default holds the SQL, binds its single parameter, and copies each
 * fetched row into the single-element arrays that initialize registers with the data store
 * provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	public class gamgetconnectionsfromfile : GXProcedure
	{
		public gamgetconnectionsfromfile( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetconnectionsfromfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections )
		{
			// Each call starts from a new empty collection, so it returns only the connections
			// found in that run.
			this.AV8Connections = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Connections=this.AV8Connections;
		}

		public GXBaseCollection<SdtConnectionInfoSDT> executeUdp( )
		{
			execute(out aP0_Connections);
			return AV8Connections ;
		}

		public void executeSubmit( out GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections )
		{
			gamgetconnectionsfromfile objgamgetconnectionsfromfile;
			objgamgetconnectionsfromfile = new gamgetconnectionsfromfile();
			// The worker instance receives its own empty result collection; the out value below is
			// read from the calling instance instead.
			objgamgetconnectionsfromfile.AV8Connections = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "jalnora.security") ;
			objgamgetconnectionsfromfile.context.SetSubmitInitialConfig(context);
			objgamgetconnectionsfromfile.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamgetconnectionsfromfile);
			aP0_Connections=this.AV8Connections;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgetconnectionsfromfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// These collections are 1-based: the counter starts at 1 and runs up to Count
			// inclusive.
			new gamgetfileconnectiongam(context ).execute( out  AV13InternalConnections) ;
			AV16GXV1 = 1;
			while ( AV16GXV1 <= AV13InternalConnections.Count )
			{
				AV9Connection = ((SdtConnection)AV13InternalConnections.Item(AV16GXV1));
				/* Using cursor P00CF2 */
				pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
				// The cursor has just been opened with this connection's Repository value as its
				// only parameter. The loop runs while getStatus(0) is not 101, and the
				// unconditional break after the first row gives at most one entry per connection.
				// For example, three connections of which one names an unknown GUID yield two
				// entries.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A285RepGUID = P00CF2_A285RepGUID[0];
					A446RepName = P00CF2_A446RepName[0];
					A438RepNameSpace = P00CF2_A438RepNameSpace[0];
					A1RepId = P00CF2_A1RepId[0];
					AV10ConnectionInfo = new SdtConnectionInfoSDT(context);
					AV10ConnectionInfo.gxTpr_Language = AV9Connection.gxTpr_Language;
					AV10ConnectionInfo.gxTpr_Name = AV9Connection.gxTpr_Name;
					// Trim removes surrounding blanks from the repository values, which getResults
					// reads as fixed-length strings of 40 and 60 characters.
					AV10ConnectionInfo.gxTpr_Repositoryguid = StringUtil.Trim( A285RepGUID);
					AV10ConnectionInfo.gxTpr_Repositoryname = StringUtil.Trim( A446RepName);
					AV10ConnectionInfo.gxTpr_Repositorynamespace = StringUtil.Trim( A438RepNameSpace);
					AV10ConnectionInfo.gxTpr_Type = AV9Connection.gxTpr_Type;
					AV10ConnectionInfo.gxTpr_Username = AV9Connection.gxTpr_Username;
					AV10ConnectionInfo.gxTpr_Userpassword = AV9Connection.gxTpr_Userpassword;
					// Each property is copied into a new ConnectionInfoSDT_Property holding the
					// same Id and Value, so the result holds its own property objects rather than
					// the source ones.
					AV18GXV2 = 1;
					while ( AV18GXV2 <= AV9Connection.gxTpr_Properties.Count )
					{
						AV12ConnectionProperty = ((SdtConnection_Property)AV9Connection.gxTpr_Properties.Item(AV18GXV2));
						AV11ConnectionInfoProperty = new SdtConnectionInfoSDT_Property(context);
						AV11ConnectionInfoProperty.gxTpr_Id = AV12ConnectionProperty.gxTpr_Id;
						AV11ConnectionInfoProperty.gxTpr_Value = AV12ConnectionProperty.gxTpr_Value;
						AV10ConnectionInfo.gxTpr_Properties.Add(AV11ConnectionInfoProperty, 0);
						AV18GXV2 = (int)(AV18GXV2+1);
					}
					AV8Connections.Add(AV10ConnectionInfo, 0);
					if (true) break;
				}
				// The cursor is closed on every iteration, whether or not a row was found, before
				// it is reopened for the next connection.
				pr_default.close(0);
				AV16GXV1 = (int)(AV16GXV1+1);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Gives every working field a non-null starting value before executePrivate runs.
			AV13InternalConnections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV9Connection = new SdtConnection(context);
			scmdbuf = "";
			P00CF2_A285RepGUID = new String[] {""} ;
			P00CF2_A446RepName = new String[] {""} ;
			P00CF2_A438RepNameSpace = new String[] {""} ;
			P00CF2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A446RepName = "";
			A438RepNameSpace = "";
			AV10ConnectionInfo = new SdtConnectionInfoSDT(context);
			AV12ConnectionProperty = new SdtConnection_Property(context);
			AV11ConnectionInfoProperty = new SdtConnectionInfoSDT_Property(context);
			// The buffer order here (GUID, name, namespace, id) must match the indexes getResults
			// writes to. Each fetched row overwrites element 0 of these arrays, which
			// executePrivate then reads.
			pr_default = new DataStoreProvider(context, new gamgetconnectionsfromfile__default(),
				new Object[][] {
					new Object[] {
					P00CF2_A285RepGUID, P00CF2_A446RepName, P00CF2_A438RepNameSpace, P00CF2_A1RepId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV16GXV1 ;
		private int A1RepId ;
		private int AV18GXV2 ;
		private String scmdbuf ;
		private String A285RepGUID ;
		private String A446RepName ;
		private String A438RepNameSpace ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00CF2_A285RepGUID ;
		private String[] P00CF2_A446RepName ;
		private String[] P00CF2_A438RepNameSpace ;
		private int[] P00CF2_A1RepId ;
		private GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections ;
		private GXBaseCollection<SdtConnection> AV13InternalConnections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private GXBaseCollection<SdtConnectionInfoSDT> AV8Connections ;
		private SdtConnection AV9Connection ;
		private SdtConnection_Property AV12ConnectionProperty ;
		private SdtConnectionInfoSDT AV10ConnectionInfo ;
		private SdtConnectionInfoSDT_Property AV11ConnectionInfoProperty ;
	}

	/// <summary>
	/// Supplies the cursor definition, parameter binding and row reading for the procedure's
	/// DataStoreProvider.
	/// </summary>
	public class gamgetconnectionsfromfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so the definition is built on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00CF2;
				 // The GUID is bound as an NChar of length 40, the same width getResults uses when
				 // reading RepGUID back.
				 prmP00CF2 = new Object[] {
				 new ParDef("AV9Connection__Repository",GXType.NChar,40,0)
				 };
				 def= new CursorDef[] {
					new CursorDef("P00CF2", "SELECT RepGUID, RepName, RepNameSpace, RepId FROM gam.Repository WHERE RepGUID = ? ORDER BY RepGUID  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00CF2,1, 2,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			 switch ( cursor )
			 {
				// Columns are read by their 1-based position in the SELECT list, into the buffer
				// slots in the same order.
				case 0 :
                        ((String[]) buf[0])[0] = rslt.getString(1, 40);
                        ((String[]) buf[1])[0] = rslt.getString(2, 60);
                        ((String[]) buf[2])[0] = rslt.getString(3, 60);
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
                        // Binds the connection's Repository value to the query's only placeholder.
                        stmt.SetParameter(1, (String)parms[0]);
                        return;
			 }
		}

		public String getDataStoreName( )
		{
			// Directs the cursor to the "GAM" data store rather than "Default".
			return "GAM";
		}

    }

}
