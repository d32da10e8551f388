/*
 * Builds a list of connection descriptions by reading connections through gamgetfileconnectiongam
 * and, for each one, looking up the Repository row whose RepGUID equals that connection's
 * Repository value in the GAM data store. For each match, a new SdtConnectionInfoSDT gets the
 * connection's name, type, user name, password, language and properties, plus the trimmed
 * repository GUID, name and namespace. A connection with no matching repository row adds nothing
 * to the result. The __default helper defines the one cursor used for the lookup and copies its
 * columns into the buffer arrays that ExecutePrivate reads after each fetch.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetconnectionsfromfile : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup will also close the context's connections.
		/// </summary>
		public gamgetconnectionsfromfile( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from other code: shares the caller's context and leaves IsMain false,
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public gamgetconnectionsfromfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "genexus.security") ;
			// initialize assigns a fresh collection to AV8Connections, replacing the one created
			// just above; the returned collection is the one from initialize as filled by
			// ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP0_Connections=this.AV8Connections;
		}

		public GXBaseCollection<SdtConnectionInfoSDT> executeUdp( )
		{
			// The out argument goes into the aP0_Connections field; the method returns
			// AV8Connections.
			execute(out aP0_Connections);
			return AV8Connections ;
		}

		public void executeSubmit( out GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "genexus.security") ;
			SubmitImpl();
			aP0_Connections=this.AV8Connections;
		}

		protected override void ExecutePrivate( )
		{
			// The temporary field takes the out result, which is then stored in
			// AV13InternalConnections.
			GXt_objcol_SdtConnection1 = AV13InternalConnections;
			new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection1) ;
			AV13InternalConnections = GXt_objcol_SdtConnection1;
			// Collection indexes here start at 1, so the loop runs from 1 to Count inclusive.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV13InternalConnections.Count )
			{
				AV9Connection = ((SdtConnection)AV13InternalConnections.Item(AV14GXV1));
				/* Using cursor P00CF2 */
				pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
				// The body ends in an unconditional break, so at most the first returned row is
				// used for each connection.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A285RepGUID = P00CF2_A285RepGUID[0];
					A446RepName = P00CF2_A446RepName[0];
					A438RepNameSpace = P00CF2_A438RepNameSpace[0];
					A1RepId = P00CF2_A1RepId[0];
					AV10ConnectionInfo = new SdtConnectionInfoSDT(context);
					AV10ConnectionInfo.gxTpr_Name = AV9Connection.gxTpr_Name;
					// Trim removes blanks from values read with fixed widths of 40 and 60 in
					// getResults.
					AV10ConnectionInfo.gxTpr_Repositoryguid = StringUtil.Trim( A285RepGUID);
					AV10ConnectionInfo.gxTpr_Repositoryname = StringUtil.Trim( A446RepName);
					AV10ConnectionInfo.gxTpr_Repositorynamespace = StringUtil.Trim( A438RepNameSpace);
					AV10ConnectionInfo.gxTpr_Type = AV9Connection.gxTpr_Type;
					AV10ConnectionInfo.gxTpr_Username = AV9Connection.gxTpr_Username;
					AV10ConnectionInfo.gxTpr_Userpassword = AV9Connection.gxTpr_Userpassword;
					AV10ConnectionInfo.gxTpr_Language = AV9Connection.gxTpr_Language;
					AV16GXV2 = 1;
					// Copies each property's Id and Value into a new
					// SdtConnectionInfoSDT_Property, again counting from 1.
					while ( AV16GXV2 <= AV9Connection.gxTpr_Properties.Count )
					{
						AV12ConnectionProperty = ((SdtConnection_Property)AV9Connection.gxTpr_Properties.Item(AV16GXV2));
						AV11ConnectionInfoProperty = new SdtConnectionInfoSDT_Property(context);
						AV11ConnectionInfoProperty.gxTpr_Id = AV12ConnectionProperty.gxTpr_Id;
						AV11ConnectionInfoProperty.gxTpr_Value = AV12ConnectionProperty.gxTpr_Value;
						AV10ConnectionInfo.gxTpr_Properties.Add(AV11ConnectionInfoProperty, 0);
						AV16GXV2 = (int)(AV16GXV2+1);
					}
					AV8Connections.Add(AV10ConnectionInfo, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closing cursor 0 here lets it be executed again with the next connection's
				// repository value.
				pr_default.close(0);
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors in every case, but closes the context's connections only when this
			// instance created the context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Connections = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "genexus.security");
			AV13InternalConnections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV9Connection = new SdtConnection(context);
			// One-element buffers: getResults writes each fetched column into index 0, and
			// ExecutePrivate reads it back from there.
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
			// The inner array order must match the buf indices in getResults: GUID, name,
			// namespace, id.
			pr_default = new DataStoreProvider(context, new gamgetconnectionsfromfile__default(),
				new Object[][] {
				new Object[] {
				P00CF2_A285RepGUID, P00CF2_A446RepName, P00CF2_A438RepNameSpace, P00CF2_A1RepId
				}
			}
			);
		}

		private int AV14GXV1 ;
		private int A1RepId ;
		private int AV16GXV2 ;
		private string A285RepGUID ;
		private string A446RepName ;
		private string A438RepNameSpace ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtConnectionInfoSDT> AV8Connections ;
		private GXBaseCollection<SdtConnection> AV13InternalConnections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private SdtConnection AV9Connection ;
		private IDataStoreProvider pr_default ;
		private string[] P00CF2_A285RepGUID ;
		private string[] P00CF2_A446RepName ;
		private string[] P00CF2_A438RepNameSpace ;
		private int[] P00CF2_A1RepId ;
		private SdtConnectionInfoSDT AV10ConnectionInfo ;
		private SdtConnection_Property AV12ConnectionProperty ;
		private SdtConnectionInfoSDT_Property AV11ConnectionInfoProperty ;
		private GXBaseCollection<SdtConnectionInfoSDT> aP0_Connections ;
	}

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
		/// Static and filled only while null, so the definitions are built once and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The only parameter is a 40-character NChar bound to the connection's Repository
				 // value.
				 def = new CursorDef[] {
					 new CursorDef("P00CF2", "SELECT RepGUID, RepName, RepNameSpace, RepId FROM Repository WHERE RepGUID = :AV9Connection__Repository ORDER BY RepGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9Connection__Repository",GXType.NChar,40,0){ChkEmpty=true}},1, GxCacheFrequency.HARDLY_EVER ,false,true)
				 };
			}
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
			int currentPage = cursor;
			// Cursor 0 is the only one defined; any other index writes nothing.
			if ( currentPage == 0 )
			{
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((string[]) buf[1])[0] = rslt.getString(2, 60);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				((int[]) buf[3])[0] = rslt.getInt(4);
				return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
			 IFieldSetter stmt ,
			 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
