/*
 * Verifies a digital signature for one content item and reports the outcome in the Error member of
 * the parameters object. ExecutePrivate first loads the application's certificate store and then
 * branches on Contentsourcetype. With 1 it reads a stored content record and its registered
 * certificate and checks the stored signature. With 0 it checks a certificate supplied in the
 * container, either requiring it to be registered already or inserting it after a successful
 * check, depending on the CAAppAutInsCert column read through cursor P00HA2. The nested helper
 * class defines that cursor and copies its row into the single-element buffers that initialize
 * allocates.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System;
using System.Web.Services.Protocols;
namespace GXflow.Programs {
   public class pcapkiverifydigitalsignature : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public pcapkiverifydigitalsignature( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections, which cleanup leaves open
      /// because IsMain is false.
      /// </summary>
      public pcapkiverifydigitalsignature( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both arguments are ref. On the stored-content path the container comes back with its
      /// certificate, path and signature filled, and the parameters always come back with Error
      /// set. initialize must run before ExecutePrivate because it allocates the work objects and
      /// the cursor provider used there.
      /// </summary>
      public void execute( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ,
                           ref SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms )
      {
         this.AV9CAPkiContDigSig = aP0_CAPkiContDigSig;
         this.AV8CAPkiVerifyDigSigParms = aP1_CAPkiVerifyDigSigParms;
         initialize();
         ExecutePrivate();
         aP0_CAPkiContDigSig=this.AV9CAPkiContDigSig;
         aP1_CAPkiVerifyDigSigParms=this.AV8CAPkiVerifyDigSigParms;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the updated parameters object, whose
      /// Error member holds the outcome.
      /// </summary>
      public SdtCAPkiVerifyDigSigParmsSDT executeUdp( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig )
      {
         execute(ref aP0_CAPkiContDigSig, ref aP1_CAPkiVerifyDigSigParms);
         return AV8CAPkiVerifyDigSigParms ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but runs through SubmitImpl from the base procedure
      /// class instead of calling ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ,
                                 ref SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms )
      {
         this.AV9CAPkiContDigSig = aP0_CAPkiContDigSig;
         this.AV8CAPkiVerifyDigSigParms = aP1_CAPkiVerifyDigSigParms;
         SubmitImpl();
         aP0_CAPkiContDigSig=this.AV9CAPkiContDigSig;
         aP1_CAPkiVerifyDigSigParms=this.AV8CAPkiVerifyDigSigParms;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV13CAError = new SdtCAErrSDT(context);
         // Starting at 0 and 0 means a path that performs no check reports no error, such as
         // unsigned stored content or a Contentsourcetype other than 0 or 1.
         AV13CAError.gxTpr_Caerr = 0;
         AV13CAError.gxTpr_Caerrid = 0;
         // Both verification calls below need the application's certificate store.
         new pcapkigetcertificatestore(context ).execute(  AV8CAPkiVerifyDigSigParms.gxTpr_Applicationid, out  AV10CAPkiCertStore) ;
         // Source type 1: the content is a stored record identified by the id, version and
         // language in Contentidkey.
         if ( AV8CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype == 1 )
         {
            AV17CACon = new SdtCAConSDT(context);
            AV17CACon.gxTpr_Caconid = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconid;
            AV17CACon.gxTpr_Caconvers = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconvers;
            AV17CACon.gxTpr_Caconlng = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconlng;
            AV19CAConApiParms = new SdtCAConApiParmsSDT(context);
            // pcaapicon receives mode 4, commit 0 and data 1 as given, and fills AV17CACon,
            // including the blob, signature, certificate id and signed flag read below.
            AV19CAConApiParms.gxTpr_Camode = 4;
            AV19CAConApiParms.gxTpr_Cacommit = 0;
            AV19CAConApiParms.gxTpr_Cadata = 1;
            new pcaapicon(context ).execute( ref  AV17CACon, ref  AV19CAConApiParms) ;
            // Only content whose signed flag is 1 is checked; otherwise the error stays at 0.
            if ( AV17CACon.gxTpr_Caconsigned == 1 )
            {
               AV20CAPkiCertificate.gxTpr_Internalid = AV17CACon.gxTpr_Caconcertid;
               // The certificate is located by the internal id taken from the content record, with
               // mode 2 passed to pcapkiapicertificate.
               AV21CAPkiCertApiParms.gxTpr_Mode = 2;
               new pcapkiapicertificate(context ).execute( ref  AV20CAPkiCertificate, ref  AV21CAPkiCertApiParms) ;
               // The certificate call's error becomes the running result, so a failed lookup skips
               // verification and is what the caller sees.
               AV13CAError = ((SdtCAErrSDT)AV21CAPkiCertApiParms.gxTpr_Error.Clone());
               if ( AV13CAError.gxTpr_Caerr == 0 )
               {
                  // The container is filled from the stored record before verification: the blob
                  // becomes the content path and the stored signature becomes the signature to
                  // check.
                  AV9CAPkiContDigSig.gxTpr_Certificate = AV20CAPkiCertificate;
                  AV9CAPkiContDigSig.gxTpr_Contentpath = AV17CACon.gxTpr_Caconblob;
                  AV9CAPkiContDigSig.gxTpr_Digitalsignature = AV17CACon.gxTpr_Cacondigsign;
                  // The third argument is 0 on this path and 1 on the supplied-certificate path
                  // below.
                  new pcapkiintverifydigitalsignature(context ).execute(  AV9CAPkiContDigSig,  AV10CAPkiCertStore,  0, out  AV13CAError) ;
               }
            }
         }
         else if ( AV8CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype == 0 )
         {
            // The default of 0 holds when no CAApp row matches the application id, so an unknown
            // application takes the must-be-registered route.
            AV11AutInsCert = 0;
            /* Using cursor P00HA2 */
            pr_default.execute(0, new Object[] {AV8CAPkiVerifyDigSigParms.gxTpr_Applicationid});
            // The loop breaks after copying the first row, so at most one row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2CAAppId = P00HA2_A2CAAppId[0];
               A737CAAppAutInsCert = P00HA2_A737CAAppAutInsCert[0];
               n737CAAppAutInsCert = P00HA2_n737CAAppAutInsCert[0];
               AV11AutInsCert = A737CAAppAutInsCert;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 0 is closed before the other procedures are called.
            pr_default.close(0);
            // C# cannot pass a property by ref, so the certificate goes through the temporary
            // GXt_SdtCAPkiCertificateSDT1 and is written back afterwards. The insertion call below
            // uses the same pattern.
            GXt_SdtCAPkiCertificateSDT1 = AV9CAPkiContDigSig.gxTpr_Certificate;
            // Fills the supplied certificate's properties, such as the owner, issuer DN and serial
            // number read below. It may also set an error, which stops the rest of this branch.
            new pcapkigetcertificateprops(context ).execute( ref  GXt_SdtCAPkiCertificateSDT1, out  AV13CAError) ;
            AV9CAPkiContDigSig.gxTpr_Certificate = GXt_SdtCAPkiCertificateSDT1;
            if ( AV13CAError.gxTpr_Caerr == 0 )
            {
               // With auto-insert off, the supplied certificate must match one already registered,
               // and the registered copy replaces the supplied one.
               if ( AV11AutInsCert == 0 )
               {
                  AV14CAPkiQryCert = new SdtCAPkiQryCertSDT(context);
                  AV14CAPkiQryCert.gxTpr_Ownerid = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Ownerid;
                  AV14CAPkiQryCert.gxTpr_Issuerdnbase64 = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Issuerdnbase64;
                  AV14CAPkiQryCert.gxTpr_Serialnumber = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Serialnumber;
                  // Raw certificate data is requested so the registered copy can stand in for the
                  // supplied certificate during verification.
                  AV15CAPkiQryCertParms.gxTpr_Includecertificaterawdata = 1;
                  // Logically deleted certificates are excluded, so a deleted registration leads
                  // to the 110 error below.
                  AV15CAPkiQryCertParms.gxTpr_Includelogicallydeleted = 0;
                  new pcapkiqrycertificate(context).execute( AV14CAPkiQryCert,  AV15CAPkiQryCertParms, out  AV16CAPkiLstCert) ;
                  if ( ( (System.Collections.Generic.List<SdtCAPkiCertificateSDT>)(AV16CAPkiLstCert)).Count > 0 )
                  {
                     // When several certificates match, Item(1) is the one used.
                     AV9CAPkiContDigSig.gxTpr_Certificate = (SdtCAPkiCertificateSDT)AV16CAPkiLstCert.Item(1);
                  }
                  else
                  {
                     // Err 1 with id 110 reports that no registered certificate matched.
                     AV13CAError.gxTpr_Caerr = 1;
                     AV13CAError.gxTpr_Caerrid = 110;
                  }
               }
               if ( AV13CAError.gxTpr_Caerr == 0 )
               {
                  new pcapkiintverifydigitalsignature(context ).execute(  AV9CAPkiContDigSig,  AV10CAPkiCertStore,  1, out  AV13CAError) ;
                  // Insertion happens only after a successful check and only when the
                  // application's CAAppAutInsCert is 1.
                  if ( ( AV13CAError.gxTpr_Caerr == 0 ) && ( AV11AutInsCert == 1 ) )
                  {
                     GXt_SdtCAPkiCertificateSDT1 = AV9CAPkiContDigSig.gxTpr_Certificate;
                     new pcapkiinscertificate(context ).execute( ref  GXt_SdtCAPkiCertificateSDT1, out  AV13CAError) ;
                     AV9CAPkiContDigSig.gxTpr_Certificate = GXt_SdtCAPkiCertificateSDT1;
                     // An insertion result with id 109 is turned into 0 and 0, so the run still
                     // reports success; any other insertion error goes back to the caller.
                     if ( AV13CAError.gxTpr_Caerrid == 109 )
                     {
                        AV13CAError.gxTpr_Caerr = 0;
                        AV13CAError.gxTpr_Caerrid = 0;
                     }
                  }
               }
            }
         }
         // The error from whichever step set it last is the only outcome written into the
         // parameters object.
         AV8CAPkiVerifyDigSigParms.gxTpr_Error = (SdtCAErrSDT)AV13CAError.Clone();
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Work objects are created anew on each execute call, because execute calls initialize
         // every time.
         AV13CAError = new SdtCAErrSDT(context);
         AV10CAPkiCertStore = new SdtCAPkiCertStoreSDT(context);
         AV17CACon = new SdtCAConSDT(context);
         AV19CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV20CAPkiCertificate = new SdtCAPkiCertificateSDT(context);
         AV21CAPkiCertApiParms = new SdtCAPkiCertApiParmsSDT(context);
         // Single-element arrays: getResults writes each row into index 0, and the read loop
         // copies the values from there.
         P00HA2_A2CAAppId = new long[1] ;
         P00HA2_A737CAAppAutInsCert = new short[1] ;
         P00HA2_n737CAAppAutInsCert = new bool[] {false} ;
         AV14CAPkiQryCert = new SdtCAPkiQryCertSDT(context);
         AV15CAPkiQryCertParms = new SdtCAPkiQryCertParmsSDT(context);
         AV16CAPkiLstCert = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "GXflow_Stable");
         GXt_SdtCAPkiCertificateSDT1 = new SdtCAPkiCertificateSDT(context);
         // Binds cursor 0 to these buffers in the order getResults fills them: the id, the flag,
         // and the flag's null indicator.
         pr_default = new DataStoreProvider(context, new pcapkiverifydigitalsignature__default(),
            new Object[][] {
                new Object[] {
               P00HA2_A2CAAppId, P00HA2_A737CAAppAutInsCert, P00HA2_n737CAAppAutInsCert
               }
            }
         );
      }

      /// <summary>
      /// Read from configuration once per process through the static field, falling back to
      /// "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Defaults to an empty string when unset, which makes GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For a schema "wf" this yields "wf.", so the query reads wf.[CAApp]; with no schema the
      /// table name stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Static caches shared by all instances; null means the key has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Copy of CAAppAutInsCert for the current application, left at 0 when no row was found.
      /// </summary>
      private short AV11AutInsCert ;
      private short A737CAAppAutInsCert ;
      private long A2CAAppId ;
      private bool n737CAAppAutInsCert ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAPkiConDigSigSDT AV9CAPkiContDigSig ;
      private SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ;
      private SdtCAPkiVerifyDigSigParmsSDT AV8CAPkiVerifyDigSigParms ;
      private SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms ;
      private SdtCAErrSDT AV13CAError ;
      private SdtCAPkiCertStoreSDT AV10CAPkiCertStore ;
      private SdtCAConSDT AV17CACon ;
      private SdtCAConApiParmsSDT AV19CAConApiParms ;
      private SdtCAPkiCertificateSDT AV20CAPkiCertificate ;
      private SdtCAPkiCertApiParmsSDT AV21CAPkiCertApiParms ;
      private IDataStoreProvider pr_default ;
      private long[] P00HA2_A2CAAppId ;
      private short[] P00HA2_A737CAAppAutInsCert ;
      private bool[] P00HA2_n737CAAppAutInsCert ;
      private SdtCAPkiQryCertSDT AV14CAPkiQryCert ;
      private SdtCAPkiQryCertParmsSDT AV15CAPkiQryCertParms ;
      private GXBaseCollection<SdtCAPkiCertificateSDT> AV16CAPkiLstCert ;
      private SdtCAPkiCertificateSDT GXt_SdtCAPkiCertificateSDT1 ;
   }

   /// <summary>
   /// Cursor helper that defines query P00HA2 and copies its columns into the procedure's buffers.
   /// Its configuration caches are static fields separate from those of the procedure class.
   /// </summary>
   public class pcapkiverifydigitalsignature__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A single ForEachCursor at index 0, matching pr_default.execute(0, ...) in the
         // procedure.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         // Sends the cursor to the data store named by the GXflowDataStore setting.
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built once and kept in the static def array, so the schema prefix
         // is fixed at first use.
         if ( def == null )
         {
            Object[] prmP00HA2;
            // The application id is bound as a decimal with 10 digits and 0 scale.
            prmP00HA2 = new Object[] {
            new ParDef("@AV8CAPki_1Applicationid",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00HA2", "SELECT [CAAppId], [CAAppAutInsCert] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (NOLOCK) WHERE [CAAppId] = @AV8CAPki_1Applicationid ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HA2,1,GxCacheFrequency.ALMOST_NEVER,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the id buffer and column 2 to the flag buffer, and column 2's
               // null indicator goes to the boolean buffer.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
         }
      }

   }

}
