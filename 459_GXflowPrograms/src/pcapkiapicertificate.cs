/*
 * Runs one certificate operation chosen by the Mode field of the API parameters. Mode 0 reads a
 * certificate file, verifies it against the application's certificate store and inserts it. Mode 1
 * looks up a stored certificate and removes it or flags it deleted, but refuses while a content
 * row still refers to it. Mode 2 copies a stored certificate's issuer, serial, validity and raw
 * data into the certificate object and can write it to disk. Every mode ends by copying an error
 * object into the parameters, committing when asked, and running cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// A single instance holds the caller's two objects in AV8/AV9 for the length of one run. The
   /// P00HC* arrays are the row buffers that pr_default fills for each cursor.
   /// </summary>
   public class pcapkiapicertificate : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public pcapkiapicertificate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcapkiapicertificate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are by ref. The objects are stored in fields, changed in place by
      /// executePrivate, and written back so that the caller sees the same, now updated, instances.
      /// </summary>
      public void execute( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                           ref SdtCAPkiCertApiParmsSDT aP1_CAPkiCertificateApiParms )
      {
         this.AV8CAPkiCertificate = aP0_CAPkiCertificate;
         this.AV9CAPkiCertificateApiParms = aP1_CAPkiCertificateApiParms;
         initialize();
         executePrivate();
         aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
         aP1_CAPkiCertificateApiParms=this.AV9CAPkiCertificateApiParms;
      }

      /// <summary>
      /// Passes the instance field aP1_CAPkiCertificateApiParms as the parameters argument. It
      /// returns AV9CAPkiCertificateApiParms after execute, which is the object carrying Error and
      /// any other outputs.
      /// </summary>
      public SdtCAPkiCertApiParmsSDT executeUdp( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate )
      {
         execute(ref aP0_CAPkiCertificate, ref aP1_CAPkiCertificateApiParms);
         return AV9CAPkiCertificateApiParms ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread through a new instance. The new instance gets
      /// the caller's objects and a submit configuration copied from this context, then initialize
      /// runs before queuing. The call returns without waiting for the work to finish.
      /// </summary>
      public void executeSubmit( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                                 ref SdtCAPkiCertApiParmsSDT aP1_CAPkiCertificateApiParms )
      {
         pcapkiapicertificate objpcapkiapicertificate;
         objpcapkiapicertificate = new pcapkiapicertificate();
         objpcapkiapicertificate.AV8CAPkiCertificate = aP0_CAPkiCertificate;
         objpcapkiapicertificate.AV9CAPkiCertificateApiParms = aP1_CAPkiCertificateApiParms;
         objpcapkiapicertificate.context.SetSubmitInitialConfig(context);
         objpcapkiapicertificate.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), (object)objpcapkiapicertificate);
         aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
         aP1_CAPkiCertificateApiParms=this.AV9CAPkiCertificateApiParms;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance queued by executeSubmit. Any exception is
      /// written to the event log under the given source name and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcapkiapicertificate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// A fresh error object starts at Caerr 0. A Mode value other than 0, 1 or 2 skips every
      /// branch and returns that clean error.
      /// </summary>
      void executePrivate( )
      {
         AV12CAError = new SdtCAErrSDT(context);
         AV12CAError.gxTpr_Caerr = 0;
         if ( AV9CAPkiCertificateApiParms.gxTpr_Mode == 0 )
         {
            // Mode 0: loads the certificate store for the application id. The store is used only
            // by the verification step below.
            new pcapkigetcertificatestore(context ).execute(  AV9CAPkiCertificateApiParms.gxTpr_Applicationid, out  AV17CAPkiCertStore) ;
            AV11CertPath = AV8CAPkiCertificate.gxTpr_Path;
            // Reads the file at the certificate's Path as base64 into AV10CertRawData, which is
            // then stored as the certificate's Rawdata.
            new pcapkigetcertificateasbase64(context ).execute(  AV11CertPath, out  AV10CertRawData, out  AV12CAError) ;
            AV8CAPkiCertificate.gxTpr_Rawdata = AV10CertRawData;
            // Verification writes a new AV12CAError, replacing the one from the read. Only its
            // Caerr decides whether the insert runs.
            new pcapkiintverifycertificate(context ).execute( ref  AV8CAPkiCertificate,  AV17CAPkiCertStore, out  AV12CAError) ;
            if ( AV12CAError.gxTpr_Caerr == 0 )
            {
               new pcapkiinscertificate(context ).execute( ref  AV8CAPkiCertificate, out  AV12CAError) ;
            }
         }
         else if ( AV9CAPkiCertificateApiParms.gxTpr_Mode == 1 )
         {
            // AV20GXLvl23 records whether cursor 0 returned a row. It stays 0 when no certificate
            // matches Internalid, which leads to error 110 below.
            AV20GXLvl23 = 0;
            /* Using cursor P00HC2 */
            pr_default.execute(0, new Object[] {AV8CAPkiCertificate.gxTpr_Internalid, AV8CAPkiCertificate.gxTpr_Internalid});
            // The loop body ends in break, so at most the first matching certificate row is
            // handled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A739CACertId = P00HC2_A739CACertId[0];
               A744CACertDel = P00HC2_A744CACertDel[0];
               AV20GXLvl23 = 1;
               AV16CertExist = 1;
               AV14SignedContents = 0;
               AV15CACertId = AV8CAPkiCertificate.gxTpr_Internalid;
               // Sets the dynamic parameters for cursor 1 from the LogicalDelete flag, the content
               // delete flag, the certificate id and the content's certificate id, before the
               // cursor runs.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV9CAPkiCertificateApiParms.gxTpr_Logicaldelete ,
                                                    A325CAConDel ,
                                                    AV15CACertId ,
                                                    A717CAConCertId } ,
                                                    new int[]{
                                                    2, 2, 4, 4, 10
                                                    }
               });
               /* Using cursor P00HC3 */
               pr_default.execute(1, new Object[] {AV15CACertId});
               // Checks whether any content row is returned for this certificate; the first row is
               // enough, so the loop breaks right after setting AV14SignedContents.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A328CAConId = P00HC3_A328CAConId[0];
                  A338CAConLng = P00HC3_A338CAConLng[0];
                  A330CAConVers = P00HC3_A330CAConVers[0];
                  A325CAConDel = P00HC3_A325CAConDel[0];
                  A717CAConCertId = P00HC3_A717CAConCertId[0];
                  n717CAConCertId = P00HC3_n717CAConCertId[0];
                  A618CAConBlobId = P00HC3_A618CAConBlobId[0];
                  A325CAConDel = P00HC3_A325CAConDel[0];
                  AV14SignedContents = 1;
                  break;
               }
               pr_default.close(1);
               // Removal goes ahead only when no content row was found. Otherwise error 111 is set
               // and the certificate row is left as it is.
               if ( AV14SignedContents == 0 )
               {
                  // LogicalDelete 0 runs cursor 2 with the certificate id. Any other value sets
                  // the delete flag to 1 instead, so that cursor 3 writes it.
                  if ( AV9CAPkiCertificateApiParms.gxTpr_Logicaldelete == 0 )
                  {
                     /* Using cursor P00HC4 */
                     pr_default.execute(2, new Object[] {A739CACertId});
                     pr_default.close(2);
                     // Marks the CACerts table as updated in the smart cache so cached reads of it
                     // are not served stale.
                     dsDefault.SmartCacheProvider.SetUpdated("CACerts") ;
                  }
                  else
                  {
                     A744CACertDel = 1;
                  }
               }
               else
               {
                  AV12CAError.gxTpr_Caerr = 1;
                  AV12CAError.gxTpr_Caerrid = 111;
               }
               /* Using cursor P00HC5 */
               pr_default.execute(3, new Object[] {A744CACertDel, A739CACertId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("CACerts") ;
               break;
            }
            pr_default.close(0);
            if ( AV20GXLvl23 == 0 )
            {
               AV12CAError.gxTpr_Caerr = 1;
               AV12CAError.gxTpr_Caerrid = 110;
            }
         }
         else if ( AV9CAPkiCertificateApiParms.gxTpr_Mode == 2 )
         {
            // Mode 2: AV22GXLvl56 flags whether cursor 4 found the certificate by Internalid. A
            // value of 0 afterwards gives error 110.
            AV22GXLvl56 = 0;
            /* Using cursor P00HC6 */
            pr_default.execute(4, new Object[] {AV8CAPkiCertificate.gxTpr_Internalid});
            while ( (pr_default.getStatus(4) != 101) )
            {
               // Copies the row buffers into the A* fields. The issuer DN and name are loaded
               // twice, and the second load reads the same buffers.
               A740CACIssuerId = P00HC6_A740CACIssuerId[0];
               A739CACertId = P00HC6_A739CACertId[0];
               A745CACIssuerDN = P00HC6_A745CACIssuerDN[0];
               A746CACIssuerName = P00HC6_A746CACIssuerName[0];
               n746CACIssuerName = P00HC6_n746CACIssuerName[0];
               A741CACertSN = P00HC6_A741CACertSN[0];
               A742CACertVFrom = P00HC6_A742CACertVFrom[0];
               n742CACertVFrom = P00HC6_n742CACertVFrom[0];
               A743CACertVTo = P00HC6_A743CACertVTo[0];
               n743CACertVTo = P00HC6_n743CACertVTo[0];
               A734CACertRawData = P00HC6_A734CACertRawData[0];
               A745CACIssuerDN = P00HC6_A745CACIssuerDN[0];
               A746CACIssuerName = P00HC6_A746CACIssuerName[0];
               n746CACIssuerName = P00HC6_n746CACIssuerName[0];
               AV22GXLvl56 = 1;
               AV16CertExist = 1;
               // Only these six values go back to the caller's certificate object; the issuer id
               // and certificate id read above are not copied.
               AV8CAPkiCertificate.gxTpr_Issuerdnbase64 = A745CACIssuerDN;
               AV8CAPkiCertificate.gxTpr_Issuername = A746CACIssuerName;
               AV8CAPkiCertificate.gxTpr_Serialnumber = A741CACertSN;
               AV8CAPkiCertificate.gxTpr_Validfrom = A742CACertVFrom;
               AV8CAPkiCertificate.gxTpr_Validto = A743CACertVTo;
               AV8CAPkiCertificate.gxTpr_Rawdata = A734CACertRawData;
               // Writes Rawdata to CertificatePath only when SaveCertificateOnDisk is exactly 1.
               // The save step's error replaces AV12CAError.
               if ( AV9CAPkiCertificateApiParms.gxTpr_Savecertificateondisk == 1 )
               {
                  new pcapkisavecertificatefrombase64(context ).execute(  AV8CAPkiCertificate.gxTpr_Rawdata,  AV9CAPkiCertificateApiParms.gxTpr_Certificatepath, out  AV12CAError) ;
               }
               break;
            }
            pr_default.close(4);
            if ( AV22GXLvl56 == 0 )
            {
               AV12CAError.gxTpr_Caerr = 1;
               AV12CAError.gxTpr_Caerrid = 110;
            }
         }
         // The parameters receive a clone of the error, not the working object itself.
         AV9CAPkiCertificateApiParms.gxTpr_Error = (SdtCAErrSDT)(AV12CAError.Clone());
         // Commits the default data store only when Commit is 1. Otherwise the changes made in
         // mode 0 or mode 1 stay uncommitted, for the caller to commit or roll back.
         if ( AV9CAPkiCertificateApiParms.gxTpr_Commit == 1 )
         {
            context.CommitDataStores("pcapkiapicertificate",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; connections are closed only for an instance that
      /// created its own context.
      /// </summary>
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

      /// <summary>
      /// Must run before executePrivate: it creates the error and store objects and one-element row
      /// buffers for every cursor.
      /// </summary>
      public override void initialize( )
      {
         AV12CAError = new SdtCAErrSDT(context);
         AV17CAPkiCertStore = new SdtCAPkiCertStoreSDT(context);
         AV11CertPath = "";
         AV10CertRawData = "";
         scmdbuf = "";
         P00HC2_A739CACertId = new long[1] ;
         P00HC2_A744CACertDel = new short[1] ;
         P00HC3_A328CAConId = new long[1] ;
         P00HC3_A338CAConLng = new string[] {""} ;
         P00HC3_A330CAConVers = new int[1] ;
         P00HC3_A325CAConDel = new short[1] ;
         P00HC3_A717CAConCertId = new long[1] ;
         P00HC3_n717CAConCertId = new bool[] {false} ;
         P00HC3_A618CAConBlobId = new short[1] ;
         A338CAConLng = "";
         P00HC6_A740CACIssuerId = new short[1] ;
         P00HC6_A739CACertId = new long[1] ;
         P00HC6_A745CACIssuerDN = new string[] {""} ;
         P00HC6_A746CACIssuerName = new string[] {""} ;
         P00HC6_n746CACIssuerName = new bool[] {false} ;
         P00HC6_A741CACertSN = new string[] {""} ;
         P00HC6_A742CACertVFrom = new DateTime[] {DateTime.MinValue} ;
         P00HC6_n742CACertVFrom = new bool[] {false} ;
         P00HC6_A743CACertVTo = new DateTime[] {DateTime.MinValue} ;
         P00HC6_n743CACertVTo = new bool[] {false} ;
         P00HC6_A734CACertRawData = new string[] {""} ;
         A745CACIssuerDN = "";
         A746CACIssuerName = "";
         A741CACertSN = "";
         A742CACertVFrom = DateTime.MinValue;
         A743CACertVTo = DateTime.MinValue;
         A734CACertRawData = "";
         // The GAM provider is created with no cursors, which matches its helper, whose cursor
         // list is empty.
         pr_gam = new DataStoreProvider(context, new pcapkiapicertificate__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number, 0 to 4, so its order must match the cursor
         // indices used in executePrivate. Cursors 2 and 3 have empty entries because they return
         // no columns.
         pr_default = new DataStoreProvider(context, new pcapkiapicertificate__default(),
            new Object[][] {
                new Object[] {
               P00HC2_A739CACertId, P00HC2_A744CACertDel
               }
               , new Object[] {
               P00HC3_A328CAConId, P00HC3_A338CAConLng, P00HC3_A330CAConVers, P00HC3_A325CAConDel, P00HC3_A717CAConCertId, P00HC3_n717CAConCertId, P00HC3_A618CAConBlobId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00HC6_A740CACIssuerId, P00HC6_A739CACertId, P00HC6_A745CACIssuerDN, P00HC6_A746CACIssuerName, P00HC6_n746CACIssuerName, P00HC6_A741CACertSN, P00HC6_A742CACertVFrom, P00HC6_n742CACertVFrom, P00HC6_A743CACertVTo, P00HC6_n743CACertVTo,
               P00HC6_A734CACertRawData
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore;
      /// <summary>
      /// Name of the data store used for dsDefault. It is read from configuration once and cached
      /// in a static field, and "Default" is used when the key is not set.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema;
      /// <summary>
      /// Database schema from configuration, cached after first read; an empty string when the key
      /// is absent.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Value of the GXflowDeclareRI configuration key, cached after first read; an empty string
      /// when the key is absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Schema plus a dot, for example "WF" gives "WF.", and an empty schema gives an empty
      /// prefix.
      /// </summary>
      private static string GXflowDBSchemaPrefix => GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty ;
      private short AV20GXLvl23 ;
      private short A744CACertDel ;
      private short AV16CertExist ;
      private short AV14SignedContents ;
      private short AV9CAPkiCertificateApiParms_gxTpr_Logicaldelete ;
      private short A325CAConDel ;
      private short A618CAConBlobId ;
      private short AV22GXLvl56 ;
      private short A740CACIssuerId ;
      private int A330CAConVers ;
      private long A739CACertId ;
      private long AV15CACertId ;
      private long A717CAConCertId ;
      private long A328CAConId ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private string A746CACIssuerName ;
      private string A741CACertSN ;
      private DateTime A742CACertVFrom ;
      private DateTime A743CACertVTo ;
      private bool n717CAConCertId ;
      private bool n746CACIssuerName ;
      private bool n742CACertVFrom ;
      private bool n743CACertVTo ;
      private string AV10CertRawData ;
      private string A734CACertRawData ;
      private string AV11CertPath ;
      private string A745CACIssuerDN ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAPkiCertificateSDT aP0_CAPkiCertificate ;
      private SdtCAPkiCertApiParmsSDT aP1_CAPkiCertificateApiParms ;
      private SdtCAPkiCertificateSDT AV8CAPkiCertificate ;
      private SdtCAPkiCertApiParmsSDT AV9CAPkiCertificateApiParms ;
      private SdtCAErrSDT AV12CAError ;
      private SdtCAPkiCertStoreSDT AV17CAPkiCertStore ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private long[] P00HC2_A739CACertId ;
      private short[] P00HC2_A744CACertDel ;
      private long[] P00HC3_A328CAConId ;
      private string[] P00HC3_A338CAConLng ;
      private int[] P00HC3_A330CAConVers ;
      private short[] P00HC3_A325CAConDel ;
      private long[] P00HC3_A717CAConCertId ;
      private bool[] P00HC3_n717CAConCertId ;
      private short[] P00HC3_A618CAConBlobId ;
      private short[] P00HC6_A740CACIssuerId ;
      private long[] P00HC6_A739CACertId ;
      private string[] P00HC6_A745CACIssuerDN ;
      private string[] P00HC6_A746CACIssuerName ;
      private bool[] P00HC6_n746CACIssuerName ;
      private string[] P00HC6_A741CACertSN ;
      private DateTime[] P00HC6_A742CACertVFrom ;
      private bool[] P00HC6_n742CACertVFrom ;
      private DateTime[] P00HC6_A743CACertVTo ;
      private bool[] P00HC6_n743CACertVTo ;
      private string[] P00HC6_A734CACertRawData ;
   }

 /// <summary>
 /// Data store helper for the GAM store. It defines no cursors, so its result and parameter
 /// switches have no cases.
 /// </summary>
 public class pcapkiapicertificate__gam : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// Builds the definitions on first use and returns an empty cursor array.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
     };
  }

  /// <summary>
  /// Static cache of the cursor definitions, shared by all instances and filled once with an empty
  /// array.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        def= new CursorDef[] {
        };
     }
  }

  /// <summary>
  /// No cursor exists, so any cursor number falls through without reading a field.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
     }
  }

  /// <summary>
  /// Likewise binds no parameters for any cursor number.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
     }
  }

/// <summary>
/// Returns "GAM", the same name the procedure passes to GetDataStore for dsGAM.
/// </summary>
public string getDataStoreName( )
{
	return "GAM";
}

  private static string _GXflowDataStore;
  /// <summary>
  /// Same lazily cached configuration lookup as in the procedure class, with "Default" as the
  /// fallback.
  /// </summary>
  private static string GXflowDataStore
  {
     get
     {
        if ( _GXflowDataStore == null ) {
           if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
              _GXflowDataStore = "Default";
        }
        return _GXflowDataStore ;
     }
  }
  private static string _GXflowDBSchema;
  /// <summary>
  /// Schema name from configuration, cached on first read, empty if the key is not set.
  /// </summary>
  private static string GXflowDBSchema
  {
     get
     {
        if ( _GXflowDBSchema == null ) {
           if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
              _GXflowDBSchema = "";
        }
        return _GXflowDBSchema ;
     }
  }
  private static string _GXFlowDeclareRI;
  /// <summary>
  /// GXflowDeclareRI configuration value, cached on first read, empty if the key is not set.
  /// </summary>
  private static string GXFlowDeclareRI
  {
     get
     {
        if ( _GXFlowDeclareRI == null )
        {
           if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
              _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI ;
     }
  }
  /// <summary>
  /// Prefix for schema-qualified names: the schema followed by a dot, or empty when no schema is
  /// set.
  /// </summary>
  private static string GXflowDBSchemaPrefix => GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty ;

}

}
