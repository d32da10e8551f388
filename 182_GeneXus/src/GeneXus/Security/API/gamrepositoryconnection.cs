/*
 * Looks up one named connection of a GAM repository and returns it as a Connection object, as an
 * XML collection string, and as a success flag with an error list. The public entry points copy
 * their inputs into fields, reset working state through initialize and run ExecutePrivate.
 * ExecutePrivate reads at most one row through the P00OO2 cursor that
 * gamrepositoryconnection__default defines. From that row it builds the connection, encrypting the
 * stored user name and password with keys from gamreturnrepositorykey and from the row itself.
 * When no row matches, error 30 is added instead, and cleanup closes the cursors before the
 * results are copied out.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure that turns a repository GUID and a connection name into connection data. Results
   /// pass through instance fields, so one instance should run one call at a time.
   /// </summary>
   public class gamrepositoryconnection : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the database connections this instance opened.
      /// </summary>
      public gamrepositoryconnection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context. IsMain is false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public gamrepositoryconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. The out values are whatever ExecutePrivate left in the fields, so
      /// aP5_isOK is true only when a matching row was found.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_RepositoryGUID ,
                           string aP2_ConnectionName ,
                           out SdtConnection aP3_Connection ,
                           out string aP4_ConnectionsXML ,
                           out bool aP5_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV21CacheRepository = aP0_CacheRepository;
         this.AV18RepositoryGUID = aP1_RepositoryGUID;
         this.AV9ConnectionName = aP2_ConnectionName;
         // initialize creates these objects again right away. The assignments here only make sure
         // the fields are set before any other step runs.
         this.AV8Connection = new SdtConnection(context) ;
         this.AV20ConnectionsXML = "" ;
         this.AV15isOK = false ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before ExecutePrivate because it builds pr_default and the
         // one-element buffers that the cursor fills. It does not touch the three input fields set
         // above.
         initialize();
         ExecutePrivate();
         aP3_Connection=this.AV8Connection;
         aP4_ConnectionsXML=this.AV20ConnectionsXML;
         aP5_isOK=this.AV15isOK;
         aP6_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Same call as execute, except the error list is returned as the result instead of being an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_RepositoryGUID ,
                                                       string aP2_ConnectionName ,
                                                       out SdtConnection aP3_Connection ,
                                                       out string aP4_ConnectionsXML ,
                                                       out bool aP5_isOK )
      {
         execute(aP0_CacheRepository, aP1_RepositoryGUID, aP2_ConnectionName, out aP3_Connection, out aP4_ConnectionsXML, out aP5_isOK, out aP6_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Submit variant: it sets the fields as execute does but hands control to the base class
      /// SubmitImpl instead of calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_RepositoryGUID ,
                                 string aP2_ConnectionName ,
                                 out SdtConnection aP3_Connection ,
                                 out string aP4_ConnectionsXML ,
                                 out bool aP5_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV21CacheRepository = aP0_CacheRepository;
         this.AV18RepositoryGUID = aP1_RepositoryGUID;
         this.AV9ConnectionName = aP2_ConnectionName;
         this.AV8Connection = new SdtConnection(context) ;
         this.AV20ConnectionsXML = "" ;
         this.AV15isOK = false ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Connection=this.AV8Connection;
         aP4_ConnectionsXML=this.AV20ConnectionsXML;
         aP5_isOK=this.AV15isOK;
         aP6_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on only when Enabletracing is above zero. The parameters are logged before
         // any lookup, so a failed lookup still shows its inputs.
         if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+GAMRepositoryConnection ====== START ---");
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV18RepositoryGUID);
            context.StatusMessage( "GAMTrace-"+"Parm3:"+AV9ConnectionName);
         }
         AV15isOK = false;
         AV20ConnectionsXML = "";
         // Both keys are trimmed before the query. For example, " ABC " and "Main " are sent as
         // "ABC" and "Main", which match the fixed-width columns of the cursor parameters.
         AV22RepGUID = StringUtil.Trim( AV18RepositoryGUID);
         AV16RepConName = StringUtil.Trim( AV9ConnectionName);
         AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         // Found-flag. The loop sets it to 1, and a value of 0 afterwards means no row matched.
         AV23GXLvl12 = 0;
         /* Using cursor P00OO2 */
         pr_default.execute(0, new Object[] {AV22RepGUID, AV16RepConName});
         // Status 101 from the cursor ends the loop. The query already returns at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the cursor buffers, which getResults filled in column order, into working
            // fields.
            A1RepId = P00OO2_A1RepId[0];
            A261RepConName = P00OO2_A261RepConName[0];
            A285RepGUID = P00OO2_A285RepGUID[0];
            A200RepVer = P00OO2_A200RepVer[0];
            A201RepUpg = P00OO2_A201RepUpg[0];
            A307RepConUser = P00OO2_A307RepConUser[0];
            A264RepConKey = P00OO2_A264RepConKey[0];
            A290RepConPwd = P00OO2_A290RepConPwd[0];
            A777RepConType = P00OO2_A777RepConType[0];
            A776RepConLng = P00OO2_A776RepConLng[0];
            A285RepGUID = P00OO2_A285RepGUID[0];
            A200RepVer = P00OO2_A200RepVer[0];
            A201RepUpg = P00OO2_A201RepUpg[0];
            AV23GXLvl12 = 1;
            // The XML header is written only when a row exists, so a failed lookup returns an
            // empty string.
            AV20ConnectionsXML = "<?xml version=\"1.0\"?>" + StringUtil.NewLine( );
            // Derives the repository key from the version and upgrade values of the row. Both the
            // user name and the stored password depend on this key.
            new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV17Repkey) ;
            AV8Connection.gxTpr_Name = StringUtil.Trim( AV16RepConName);
            AV8Connection.gxTpr_Repository = StringUtil.Trim( A285RepGUID);
            AV19TextToCrypt = StringUtil.Trim( A307RepConUser);
            // Appends a checksum of the trimmed user name, from Crypto.CheckSum with argument 6,
            // before encrypting the name with the repository key.
            AV19TextToCrypt = StringUtil.Trim( AV19TextToCrypt) + Crypto.CheckSum( AV19TextToCrypt, 6);
            AV8Connection.gxTpr_Username = StringUtil.Trim( Encrypt64( AV19TextToCrypt, AV17Repkey));
            // The stored password is first decrypted with the repository key and then encrypted
            // again with the connection's own key, RepConKey. The caller therefore gets it under a
            // different key than the stored one.
            AV8Connection.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV17Repkey), A264RepConKey));
            AV8Connection.gxTpr_Type = A777RepConType;
            AV8Connection.gxTpr_Language = StringUtil.Trim( A776RepConLng);
            // Only a connection type of "WebService" gets the six WebService properties below,
            // each a new Property object added to the connection.
            if ( StringUtil.StrCmp(AV12ConType, "WebService") == 0 )
            {
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServicePlatform";
               AV11ConnProp.gxTpr_Value = "Net";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServiceTimeout";
               AV11ConnProp.gxTpr_Value = "10";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServiceHostName";
               AV11ConnProp.gxTpr_Value = "server_name";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServiceHostPort";
               AV11ConnProp.gxTpr_Value = "server_port";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServiceHostBaseURL";
               AV11ConnProp.gxTpr_Value = "virtual_directory";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
               AV11ConnProp = new SdtConnection_Property(context);
               AV11ConnProp.gxTpr_Id = "WebServiceHostSecure";
               AV11ConnProp.gxTpr_Value = "False";
               AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
            }
            // The single connection is wrapped in a collection so that ToXml writes it under a
            // ConnectionCollection root after the header.
            AV10Connections.Add(AV8Connection, 0);
            AV20ConnectionsXML += AV10Connections.ToXml(false, true, "ConnectionCollection", "");
            AV15isOK = true;
            // Leaves the loop after the first row, so only one connection is ever built.
            if (true) break;
         }
         // The cursor is closed before the error check, whether or not a row was read.
         pr_default.close(0);
         // No matching row: adds error code 30 and takes its text from the GAM error-message
         // domain. isOK stays false.
         if ( AV23GXLvl12 == 0 )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 30;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         // When tracing is on, logs the results, including the XML, the connection as JSON and the
         // errors.
         if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&ConnectionsXML:"+StringUtil.Trim( AV20ConnectionsXML));
            context.StatusMessage( "GAMTrace-"+"&Connection:"+((GxUserType)(AV8Connection)).ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==-GAMRepositoryConnection ====== END !!!");
         }
         // cleanup runs on every path before the entry point copies the results out.
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then calls
      /// ExitApp.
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

      public override void initialize( )
      {
         AV8Connection = new SdtConnection(context);
         AV20ConnectionsXML = "";
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV22RepGUID = "";
         AV16RepConName = "";
         AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         // One-element arrays serve as fetch buffers. Their order must match the buffer array
         // given to DataStoreProvider and the indexes used in getResults.
         P00OO2_A1RepId = new int[1] ;
         P00OO2_A261RepConName = new string[] {""} ;
         P00OO2_A285RepGUID = new string[] {""} ;
         P00OO2_A200RepVer = new string[] {""} ;
         P00OO2_A201RepUpg = new string[] {""} ;
         P00OO2_A307RepConUser = new string[] {""} ;
         P00OO2_A264RepConKey = new string[] {""} ;
         P00OO2_A290RepConPwd = new string[] {""} ;
         P00OO2_A777RepConType = new string[] {""} ;
         P00OO2_A776RepConLng = new string[] {""} ;
         A261RepConName = "";
         A285RepGUID = "";
         A200RepVer = "";
         A201RepUpg = "";
         A307RepConUser = "";
         A264RepConKey = "";
         A290RepConPwd = "";
         A777RepConType = "";
         A776RepConLng = "";
         AV17Repkey = "";
         AV19TextToCrypt = "";
         AV12ConType = "";
         AV11ConnProp = new SdtConnection_Property(context);
         AV13Error = new SdtErrorSDT(context);
         // Binds cursor 0 of the helper class to the buffers. getResults writes into these arrays
         // on each fetch.
         pr_default = new DataStoreProvider(context, new gamrepositoryconnection__default(),
            new Object[][] {
                new Object[] {
               P00OO2_A1RepId, P00OO2_A261RepConName, P00OO2_A285RepGUID, P00OO2_A200RepVer, P00OO2_A201RepUpg, P00OO2_A307RepConUser, P00OO2_A264RepConKey, P00OO2_A290RepConPwd, P00OO2_A777RepConType, P00OO2_A776RepConLng
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 once a row has been read. It stays 0 when the query returns nothing.
      /// </summary>
      private short AV23GXLvl12 ;
      private int A1RepId ;
      private string AV18RepositoryGUID ;
      private string AV9ConnectionName ;
      private string AV20ConnectionsXML ;
      private string AV22RepGUID ;
      private string AV16RepConName ;
      private string A261RepConName ;
      private string A285RepGUID ;
      private string A200RepVer ;
      private string A201RepUpg ;
      private string A307RepConUser ;
      private string A264RepConKey ;
      private string A290RepConPwd ;
      private string A777RepConType ;
      private string A776RepConLng ;
      private string AV17Repkey ;
      private string AV19TextToCrypt ;
      private string AV12ConType ;
      private bool AV15isOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV21CacheRepository ;
      private SdtConnection AV8Connection ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private GXBaseCollection<SdtConnection> AV10Connections ;
      private IDataStoreProvider pr_default ;
      private int[] P00OO2_A1RepId ;
      private string[] P00OO2_A261RepConName ;
      private string[] P00OO2_A285RepGUID ;
      private string[] P00OO2_A200RepVer ;
      private string[] P00OO2_A201RepUpg ;
      private string[] P00OO2_A307RepConUser ;
      private string[] P00OO2_A264RepConKey ;
      private string[] P00OO2_A290RepConPwd ;
      private string[] P00OO2_A777RepConType ;
      private string[] P00OO2_A776RepConLng ;
      private SdtConnection_Property AV11ConnProp ;
      private SdtErrorSDT AV13Error ;
      private SdtConnection aP3_Connection ;
      private string aP4_ConnectionsXML ;
      private bool aP5_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
   }

   /// <summary>
   /// SQL helper for the GAM data store. It defines the one read-only cursor and maps its columns
   /// into the procedure's buffers.
   /// </summary>
   public class gamrepositoryconnection__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily on first use, so all instances share one set of cursor
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00OO2;
            prmP00OO2 = new Object[] {
            new ParDef("AV22RepGUID",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AV16RepConName",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Joins each connection to its repository on RepId and filters by GUID and connection
            // name. The outer rownum condition keeps only the first row of the ordered result.
            def= new CursorDef[] {
                new CursorDef("P00OO2", "SELECT * FROM (SELECT T1.RepId, T1.RepConName, T2.RepGUID, T2.RepVer, T2.RepUpg, T1.RepConUser, T1.RepConKey, T1.RepConPwd, T1.RepConType, T1.RepConLng FROM (RepositoryConnection T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) WHERE (T2.RepGUID = :AV22RepGUID) AND (T1.RepConName = :AV16RepConName) ORDER BY T1.RepId, T1.RepConName) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OO2,1, GxCacheFrequency.OFF,true,true )

            };
         }
      }

      /// <summary>
      /// Reads the ten columns in SELECT order. The second argument of getString is the column
      /// width, for example 120 for the connection name and 254 for the encrypted password.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((string[]) buf[6])[0] = rslt.getString(7, 32);
                  ((string[]) buf[7])[0] = rslt.getString(8, 254);
                  ((string[]) buf[8])[0] = rslt.getString(9, 30);
                  ((string[]) buf[9])[0] = rslt.getString(10, 15);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }
   }

}
