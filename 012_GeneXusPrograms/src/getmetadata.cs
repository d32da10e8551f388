/*
 * Reads one Metadatas row by id and copies its fields, trimmed, into a metadata object that is
 * returned to the caller. execute and executeUdp create a new metadata object, run initialize and
 * executePrivate, and hand the object back; executeSubmit instead runs a separate instance on the
 * thread pool. initialize registers five single-slot string arrays with the data store provider.
 * getmetadata__default.getResults fills those slots from the cursor row, and executePrivate copies
 * them into the result. If no row is read, the caller gets the empty object created before the
 * read.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.PopulationUtils;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class getmetadata : GXProcedure
   {
      /// <summary>
      /// Owns a new context with loaded data stores, so cleanup closes the connections afterwards.
      /// </summary>
      public getmetadata( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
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
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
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

      /// <summary>
      /// Returns the metadata as the method result instead of through an out parameter; otherwise
      /// it runs the same steps as execute.
      /// </summary>
      public SdtGXqueryMetadata executeUdp( string aP0_MetaId )
      {
         this.AV9MetaId = aP0_MetaId;
         // A new object is created on each call, so values from an earlier call never carry over.
         this.AV8Metadata = new SdtGXqueryMetadata(context) ;
         initialize();
         executePrivate();
         aP1_Metadata=this.AV8Metadata;
         return AV8Metadata ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 out SdtGXqueryMetadata aP1_Metadata )
      {
         getmetadata objgetmetadata;
         objgetmetadata = new getmetadata();
         objgetmetadata.AV9MetaId = aP0_MetaId;
         // The background instance gets its own metadata object and its own context.
         objgetmetadata.AV8Metadata = new SdtGXqueryMetadata(context) ;
         objgetmetadata.context.SetSubmitInitialConfig(context);
         objgetmetadata.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetmetadata);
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
            // Logs the exception to the event log, then rethrows it.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      public void execute( string aP0_MetaId ,
                           out SdtGXqueryMetadata aP1_Metadata )
      {
         this.AV9MetaId = aP0_MetaId;
         this.AV8Metadata = new SdtGXqueryMetadata(context) ;
         initialize();
         executePrivate();
         aP1_Metadata=this.AV8Metadata;
      }

      void executePrivate( )
      {
         /* Using cursor P00352 */
         pr_default.execute(0, new Object[] {AV9MetaId});
         // The loop ends on status 101, and the break after the first copy means at most one row
         // is read. If status 101 is seen on the first check, no field is copied.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A8MetaId = P00352_A8MetaId[0];
            A9MetaName = P00352_A9MetaName[0];
            A10MetaStatus = P00352_A10MetaStatus[0];
            A5KBDir = P00352_A5KBDir[0];
            A13SourceKBId = P00352_A13SourceKBId[0];
            // Each value is trimmed, so trailing blanks up to the column width do not reach the
            // caller (for example, 36 for the id and 100 for the name).
            AV8Metadata.gxTpr_Id = StringUtil.Trim( A8MetaId);
            AV8Metadata.gxTpr_Name = StringUtil.Trim( A9MetaName);
            AV8Metadata.gxTpr_Status = StringUtil.Trim( A10MetaStatus);
            AV8Metadata.gxTpr_Kbdir = StringUtil.Trim( A5KBDir);
            AV8Metadata.gxTpr_Sourcekbid = StringUtil.Trim( A13SourceKBId);
            // Both flags become true only when a row was read; otherwise they keep the new
            // object's default values.
            AV8Metadata.gxTpr_Existsinkbcatalog = true;
            AV8Metadata.gxTpr_Folderexists = true;
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
      {
         // This procedure only reads, so cleanup commits nothing. Connections are closed only for
         // an instance that owns its context.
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
         // One-element arrays serve as output buffers. The same five arrays, in this order, are
         // passed to the provider below and indexed as buf[0] to buf[4] in getResults.
         P00352_A8MetaId = new string[] {""} ;
         P00352_A9MetaName = new string[] {""} ;
         P00352_A10MetaStatus = new string[] {""} ;
         P00352_A5KBDir = new string[] {""} ;
         P00352_A13SourceKBId = new string[] {""} ;
         A8MetaId = "";
         A9MetaName = "";
         A10MetaStatus = "";
         A5KBDir = "";
         A13SourceKBId = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.getmetadata__default(),
            new Object[][] {
                new Object[] {
               P00352_A8MetaId, P00352_A9MetaName, P00352_A10MetaStatus, P00352_A5KBDir, P00352_A13SourceKBId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9MetaId ;
      private string scmdbuf ;
      private string A8MetaId ;
      private string A9MetaName ;
      private string A10MetaStatus ;
      private string A5KBDir ;
      private string A13SourceKBId ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00352_A8MetaId ;
      private string[] P00352_A9MetaName ;
      private string[] P00352_A10MetaStatus ;
      private string[] P00352_A5KBDir ;
      private string[] P00352_A13SourceKBId ;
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
      /// Built on the first getCursors call and then reused by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00352;
            prmP00352 = new Object[] {
            new Object[] {"@AV9MetaId",SqlDbType.Char,36,0}
            };
            // A read cursor using the SQL Server NOLOCK hint, so the read does not take shared
            // locks; the cache frequency is OFF.
            def= new CursorDef[] {
                new CursorDef("P00352", "SELECT [MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaId] = @AV9MetaId ORDER BY [MetaId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The column order matches the SELECT list: id 36, name 100, status 20, KB
               // directory 256 and source KB id 36 characters. Each value is written to slot 0 of
               // its buffer.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 36);
                     ((string[]) buf[1])[0] = rslt.getString(2, 100);
                     ((string[]) buf[2])[0] = rslt.getString(3, 20);
                     ((string[]) buf[3])[0] = rslt.getString(4, 256);
                     ((string[]) buf[4])[0] = rslt.getString(5, 36);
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
                     // Binds the metadata id as parameter 1 of cursor 0; any other cursor number
                     // binds nothing.
                     stmt.SetParameter(1, (string)parms[0]);
                     return;
         }
      }

   }

}
