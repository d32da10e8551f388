/*
 * Looks up one row of the Metadatas table by its MetaId and returns its fields in an
 * SdtGXqueryMetadata object. getmetadata resolves the named data stores in its constructors and
 * builds a DataStoreProvider over the getmetadata__default helper in initialize. executePrivate
 * runs cursor P00352, copies the first row's trimmed columns into the result and closes the
 * cursor. The helper supplies the SQL, binds the MetaId parameter and reads the five columns into
 * one-element buffers that getmetadata owns. When no row matches, the result stays as freshly
 * created.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class getmetadata : GXProcedure
   {
      /// <summary>
      /// Both constructors look up the same ten named data stores on the context; only this one
      /// creates and owns the context, so only it sets IsMain to true.
      /// </summary>
      public getmetadata( )
      {
         context = new GxContext( );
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
         this.AV8Metadata = new SdtGXqueryMetadata(context) ;
         // initialize must run before executePrivate because it creates the provider and buffers
         // the cursor uses; it also gives each call a new provider.
         initialize();
         executePrivate();
         aP1_Metadata=this.AV8Metadata;
      }

      public SdtGXqueryMetadata executeUdp( string aP0_MetaId )
      {
         this.AV9MetaId = aP0_MetaId;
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
         objgetmetadata.AV8Metadata = new SdtGXqueryMetadata(context) ;
         objgetmetadata.context.SetSubmitInitialConfig(context);
         objgetmetadata.initialize();
         // Returns immediately; the lookup happens on a pool thread in a separate instance.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetmetadata);
         aP1_Metadata=this.AV8Metadata;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00352 */
         pr_default.execute(0, new Object[] {AV9MetaId});
         // The loop runs only while getStatus(0) is not 101; if it is 101 right after execute, no
         // fields are copied and the output keeps the values it was created with, including both
         // flags.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer is a one-element array that getResults filled for the current row, so
            // index 0 holds that row's value.
            A8MetaId = P00352_A8MetaId[0];
            A9MetaName = P00352_A9MetaName[0];
            A10MetaStatus = P00352_A10MetaStatus[0];
            A5KBDir = P00352_A5KBDir[0];
            A13SourceKBId = P00352_A13SourceKBId[0];
            // Each value is trimmed before it is stored, so leading or trailing spaces in the
            // columns do not reach the result.
            AV8Metadata.gxTpr_Id = StringUtil.Trim( A8MetaId);
            AV8Metadata.gxTpr_Name = StringUtil.Trim( A9MetaName);
            AV8Metadata.gxTpr_Status = StringUtil.Trim( A10MetaStatus);
            AV8Metadata.gxTpr_Kbdir = StringUtil.Trim( A5KBDir);
            AV8Metadata.gxTpr_Sourcekbid = StringUtil.Trim( A13SourceKBId);
            // Both flags are set true whenever a row is found, with no further check in this
            // method.
            AV8Metadata.gxTpr_Existsinkbcatalog = true;
            AV8Metadata.gxTpr_Folderexists = true;
            /* Only the first record is used. */
            break;
         }
         // The cursor is closed whether or not a row was read, before cleanup ends the run.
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
         // The five buffers must exist before the provider is built, because they are handed to it
         // by reference and getResults writes into these same arrays.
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
         // The buffer order here must match the buf indexes in getResults: MetaId, MetaName,
         // MetaStatus, KBDir, SourceKBId.
         pr_default = new DataStoreProvider(context, new getmetadata__default(),
            new Object[][] {
                new Object[] {
               P00352_A8MetaId, P00352_A9MetaName, P00352_A10MetaStatus, P00352_A5KBDir, P00352_A13SourceKBId
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A8MetaId ;
      private string A9MetaName ;
      private string A10MetaStatus ;
      private string A5KBDir ;
      private string A13SourceKBId ;
      private string AV9MetaId ;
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
      /// <summary>
      /// Builds the cursor definitions on first use and wraps the single definition in a
      /// ForEachCursor, which executePrivate opens as cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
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
            Object[] prmP00352 ;
            // The one parameter is MetaId, declared as a 36-character Char.
            prmP00352 = new Object[] {
            new Object[] {"@AV9MetaId",SqlDbType.Char,36,0}
            } ;
            // Selects the five columns for the given MetaId using SQL Server bracket-quoted names;
            // WITH (NOLOCK) reads without taking shared locks, so the query does not wait for
            // writers.
            def= new CursorDef[] {
                new CursorDef("P00352", "SELECT [MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaId] = @AV9MetaId ORDER BY [MetaId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,1, 0 ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 is the only case; its columns are read with lengths 36, 100, 20, 256 and 36
         // and stored in slot 0 of their buffers.
         switch ( cursor )
         {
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
                  // Binds the MetaId from parms[0] as parameter 1, the only placeholder in the
                  // query.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
