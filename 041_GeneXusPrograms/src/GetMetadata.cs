/*
 * Reads one row of the Metadatas table by MetaId and copies its trimmed columns into a
 * SdtGXqueryMetadata. getmetadata__default supplies the single cursor: its SQL, the 36-character
 * parameter, and how result columns land in the one-element arrays that initialize registers with
 * the DataStoreProvider. executePrivate opens that cursor with the id, copies the first row if
 * there is one, and closes it. initialize must run before executePrivate, because it builds
 * pr_default and the buffers the cursor writes into. execute runs synchronously, while
 * executeSubmit queues a separate instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.Services;
using System.Xml.Serialization;
using com.elderen;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using java = com.elderen;

namespace GeneXus.Programs {
 public class getmetadata : GXProcedure
 {
    public getmetadata( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       // Each named data store is resolved from the context. The query itself goes through
       // pr_default, which initialize builds.
       dsDB2400 = context.GetDataStore("DB2400");
       dsDB2Common = context.GetDataStore("DB2Common");
       dsAS400 = context.GetDataStore("AS400");
       dsInformix = context.GetDataStore("Informix");
       dsMySQL = context.GetDataStore("MySQL");
       dsPostgreSQL = context.GetDataStore("PostgreSQL");
       dsOracle = context.GetDataStore("Oracle");
       dsSQLServer = context.GetDataStore("SQLServer");
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("GXquery");
    }

    public getmetadata( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDB2400 = context.GetDataStore("DB2400");
       dsDB2Common = context.GetDataStore("DB2Common");
       dsAS400 = context.GetDataStore("AS400");
       dsInformix = context.GetDataStore("Informix");
       dsMySQL = context.GetDataStore("MySQL");
       dsPostgreSQL = context.GetDataStore("PostgreSQL");
       dsOracle = context.GetDataStore("Oracle");
       dsSQLServer = context.GetDataStore("SQLServer");
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
   }

    public void release( )
    {
    }

    public void execute( string aP0_MetaId ,
                         out SdtGXqueryMetadata aP1_Metadata )
    {
       this.AV9MetaId = aP0_MetaId;
       // Starts from a new metadata object, which is what the caller gets back if no row matches.
       this.AV8Metadata = new SdtGXqueryMetadata(context) ;
       initialize();
       executePrivate();
       aP1_Metadata=this.AV8Metadata;
    }

    public SdtGXqueryMetadata executeUdp( string aP0_MetaId )
    {
       execute(aP0_MetaId, out aP1_Metadata);
       return AV8Metadata ;
    }

    public void executeSubmit( string aP0_MetaId ,
                               out SdtGXqueryMetadata aP1_Metadata )
    {
       getmetadata objgetmetadata;
       objgetmetadata = new getmetadata();
       objgetmetadata.AV9MetaId = aP0_MetaId;
       objgetmetadata.AV8Metadata = new SdtGXqueryMetadata(context) ;
       objgetmetadata.context.SetSubmitInitialConfig(context);
       objgetmetadata.initialize();
       ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetmetadata);
       aP1_Metadata=this.AV8Metadata;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((getmetadata)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GXquery40U2HF", e);
          throw ;
       }
    }

    private void executePrivate( )
    {
       /* Using cursor P00352 */
       pr_default.execute(0, new Object[] {AV9MetaId});
       // The body runs at most once, because it copies the row and then breaks. If the first
       // status read is 101, the body never runs and AV8Metadata keeps the object created in
       // execute.
       while ( (pr_default.getStatus(0) != 101) )
       {
          // Each buffer is a one-element array that the provider fills through getResults for the
          // current row.
          A8MetaId = P00352_A8MetaId[0];
          A9MetaName = P00352_A9MetaName[0];
          A10MetaStatus = P00352_A10MetaStatus[0];
          A5KBDir = P00352_A5KBDir[0];
          A13SourceKBId = P00352_A13SourceKBId[0];
          // Trim removes leading and trailing blanks from every column before it is stored.
          AV8Metadata.gxTpr_Id = StringUtil.Trim( A8MetaId);
          AV8Metadata.gxTpr_Name = StringUtil.Trim( A9MetaName);
          AV8Metadata.gxTpr_Status = StringUtil.Trim( A10MetaStatus);
          AV8Metadata.gxTpr_Kbdir = StringUtil.Trim( A5KBDir);
          AV8Metadata.gxTpr_Sourcekbid = StringUtil.Trim( A13SourceKBId);
          // Both flags are set to true whenever a row was read, without any further check in this
          // procedure.
          AV8Metadata.gxTpr_Existsinkbcatalog = true;
          AV8Metadata.gxTpr_Folderexists = true;
          break;
       }
       // The cursor is closed whether or not a row was read, and this happens before cleanup.
       pr_default.close(0);
       cleanup();
    }

    public void cleanup( )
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
       scmdbuf = "";
       P00352_A8MetaId = new String[] {""} ;
       P00352_A9MetaName = new String[] {""} ;
       P00352_A10MetaStatus = new String[] {""} ;
       P00352_A5KBDir = new String[] {""} ;
       P00352_A13SourceKBId = new String[] {""} ;
       A8MetaId = "";
       A9MetaName = "";
       A10MetaStatus = "";
       A5KBDir = "";
       A13SourceKBId = "";
       // The buffer order here must match buf[0] to buf[4] in getResults, and the position of this
       // inner array matches cursor number 0.
       pr_default = new DataStoreProvider(context, new getmetadata__default(),
          new Object[][] {
              new Object[] {
             P00352_A8MetaId, P00352_A9MetaName, P00352_A10MetaStatus, P00352_A5KBDir, P00352_A13SourceKBId
             }
          }
       );
       context.Gx_err = 0;
    }

    private IDataStoreProvider pr_default ;
    private String[] P00352_A8MetaId ;
    private String[] P00352_A9MetaName ;
    private String[] P00352_A10MetaStatus ;
    private String[] P00352_A5KBDir ;
    private String[] P00352_A13SourceKBId ;
    private String AV9MetaId ;
    private String scmdbuf ;
    private String A8MetaId ;
    private String A9MetaName ;
    private String A10MetaStatus ;
    private String A5KBDir ;
    private String A13SourceKBId ;
    private IGxDataStore dsDB2400 ;
    private IGxDataStore dsDB2Common ;
    private IGxDataStore dsAS400 ;
    private IGxDataStore dsInformix ;
    private IGxDataStore dsMySQL ;
    private IGxDataStore dsPostgreSQL ;
    private IGxDataStore dsOracle ;
    private IGxDataStore dsSQLServer ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private SdtGXqueryMetadata aP1_Metadata ;
    private SdtGXqueryMetadata AV8Metadata ;
 }

 public class getmetadata__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The definitions are shared by all instances, and cursorDefinitions builds them once on first
    /// use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00352;
          // The single parameter is declared as a 36-character Char, and setParameters binds it
          // from parms[0].
          prmP00352 = new Object[] {
          new Object[] {"@AV9MetaId",SqlDbType.Char,36,0}
          };
          // Selects the rows with the given MetaId using the SQL Server NOLOCK table hint, so the
          // read takes no shared locks and may see uncommitted data.
          def= new CursorDef[] {
              new CursorDef("P00352", "SELECT [MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaId] = @AV9MetaId ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions 1 to 5 follow the SELECT list. The second argument is the length
             // read for each column: 36, 100, 20, 256 and 36.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 36);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 256);
                ((String[]) buf[4])[0] = rslt.getString(5, 36);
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
                // Binds the MetaId string to the first and only placeholder.
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }
}
