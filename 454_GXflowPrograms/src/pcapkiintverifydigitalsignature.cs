/*
 * Verifies a document's digital signature by loading an assembly from the startup directory and
 * calling its static VerifyDocumentSignature method through reflection. The integer it returns
 * becomes an error structure for the caller. The caller supplies the content path, the Base64
 * signature, the certificate raw data, a certificate store and a flag. execute copies these into
 * fields, initialize resets the working strings, and ExecutePrivate does the work and then calls
 * cleanup. The verifier's code is mapped by pcapkimaperror, and any exception is logged and
 * reported as error id 108.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System.Reflection;
namespace GXflow.Programs {
   public class pcapkiintverifydigitalsignature : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first access and caches it in a static
      /// field shared by all instances; "Default" is used when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached the same way; an absent key yields an empty schema, which in turn makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: schema "WF" gives "WF."; an empty schema gives an empty prefix, so table names
      /// stay unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != string.Empty)
            {
               return this.GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pcapkiintverifydigitalsignature( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: it borrows the caller's context, and IsMain false makes cleanup leave that
      /// context's connections open.
      /// </summary>
      public pcapkiintverifydigitalsignature( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously; aP3_CAError is assigned from the AV17CAError field only after
      /// ExecutePrivate has returned.
      /// </summary>
      public void execute( SdtCAPkiConDigSigSDT aP0_CAPKIConDigSign ,
                           SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore ,
                           short aP2_verifyCertificate ,
                           out SdtCAErrSDT aP3_CAError )
      {
         this.AV16CAPKIConDigSign = aP0_CAPKIConDigSign;
         this.AV19CAPkiCertificateStore = aP1_CAPkiCertificateStore;
         this.AV20verifyCertificate = aP2_verifyCertificate;
         this.AV17CAError = new SdtCAErrSDT(context) ;
         initialize();
         ExecutePrivate();
         aP3_CAError=this.AV17CAError;
      }

      /// <summary>
      /// Same work as execute, but the error object is returned; the out value goes into the
      /// aP3_CAError field, and the return reads AV17CAError.
      /// </summary>
      public SdtCAErrSDT executeUdp( SdtCAPkiConDigSigSDT aP0_CAPKIConDigSign ,
                                     SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore ,
                                     short aP2_verifyCertificate )
      {
         execute(aP0_CAPKIConDigSign, aP1_CAPkiCertificateStore, aP2_verifyCertificate, out aP3_CAError);
         return AV17CAError ;
      }

      /// <summary>
      /// Stores the same inputs as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCAPkiConDigSigSDT aP0_CAPKIConDigSign ,
                                 SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore ,
                                 short aP2_verifyCertificate ,
                                 out SdtCAErrSDT aP3_CAError )
      {
         this.AV16CAPKIConDigSign = aP0_CAPKIConDigSign;
         this.AV19CAPkiCertificateStore = aP1_CAPkiCertificateStore;
         this.AV20verifyCertificate = aP2_verifyCertificate;
         this.AV17CAError = new SdtCAErrSDT(context) ;
         SubmitImpl();
         aP3_CAError=this.AV17CAError;
      }

      protected override void ExecutePrivate( )
      {
         AV13errorCode = 0;
         AV9intermediateCertsDir = AV19CAPkiCertificateStore.gxTpr_Intermediatecacertificatesdir;
         AV10rootCACertsDir = AV19CAPkiCertificateStore.gxTpr_Rootcacertificatesdir;
         AV15crlDir = AV19CAPkiCertificateStore.gxTpr_Crldir;
         // The document path, Base64 signature and certificate raw data are the three strings
         // passed to the verifier below.
         AV8docPath = AV16CAPKIConDigSign.gxTpr_Contentpath;
         AV11digSignBase64 = AV16CAPKIConDigSign.gxTpr_Digitalsignature;
         AV12certBase64 = AV16CAPKIConDigSign.gxTpr_Certificate.gxTpr_Rawdata;
         AV18test = 2;
         if ( AV18test == 1 )
         {
            if ( AV20verifyCertificate == 0 )
            {
            }
            else
            {
            }
            GXt_int1 = AV13errorCode;
            new pcapkimaperror(context ).execute( AV14internalErrorCode, out  GXt_int1) ;
            AV13errorCode = GXt_int1;
            if ( AV13errorCode != 0 )
            {
               AV17CAError.gxTpr_Caerr = 1;
               AV17CAError.gxTpr_Caerrid = (long)(AV13errorCode);
            }
            else
            {
               AV17CAError.gxTpr_Caerr = 0;
            }
            AV17CAError.gxTpr_Caerr = 1;
            AV17CAError.gxTpr_Caerrid = 108;
         }
         else
         {
            string docPath ;
            System.Reflection.Assembly defaultCASAssembly;
            System.Type myClass;
            bool loadCRLs;
            int result;
            System.IO.StringWriter dis;
            try
            {
               // The verifier assembly is looked up in the startup directory; if the file is
               // missing, LoadFrom throws and the catch block reports error 108.
               docPath = GeneXus.Utils.FileUtil.GetStartupDirectory( );
               docPath = System.IO.Path.Combine( docPath, "GXflow.PKI.Server.dll" );
               defaultCASAssembly = System.Reflection.Assembly.LoadFrom( docPath );
               // GetType returns null for an unknown type name, so the GetMethod call that follows
               // throws, which also ends in the catch block.
               myClass = defaultCASAssembly.GetType( "GXflow.PKI.Server.DigitalSignatureUtils");
               loadCRLs = true;
               // A verifyCertificate of 0 turns CRL loading off; any other value, such as 1 or -1,
               // leaves it on.
               if ( AV20verifyCertificate == 0 )
               {
                  loadCRLs = false;
               }
               MethodInfo VerifyDocumentSignature = myClass.GetMethod("VerifyDocumentSignature");
               // The array must match the target method's parameter order and types, or Invoke
               // throws; the null target means the method is called as static.
               object[] oParms = new object[4]{AV8docPath,AV11digSignBase64,AV12certBase64,(bool)(loadCRLs)};
               // The boxed result is unboxed to int and then narrowed to short; an exception
               // raised inside the target arrives wrapped in TargetInvocationException and is
               // caught below.
               result = (int)(VerifyDocumentSignature.Invoke((object)null, oParms));
               AV14internalErrorCode = (short)result;
               GXt_int1 = AV13errorCode;
               // The verifier's internal code is translated into the error id reported to callers;
               // GXt_int1 only carries the out argument.
               new pcapkimaperror(context ).execute( AV14internalErrorCode, out  GXt_int1) ;
               AV13errorCode = GXt_int1;
               // Example: a mapped code of 0 gives Caerr 0, and a mapped code of 5 gives Caerr 1
               // with Caerrid 5.
               if ( AV13errorCode != 0 )
               {
                  AV17CAError.gxTpr_Caerr = 1;
                  AV17CAError.gxTpr_Caerrid = (long)(AV13errorCode);
               }
               else
               {
                  AV17CAError.gxTpr_Caerr = 0;
               }
            }
            catch ( Exception e )
            {
               // Builds a readable text with the exception message and stack trace and writes it
               // to the event log under the "GXflow" source.
               dis = new System.IO.StringWriter( ) ;
               dis.WriteLine("PKI Exception (Verify Digital Signature)");
               dis.WriteLine("----------------------------------------\n");
               dis.WriteLine("Exception message:\n ");
               dis.WriteLine(e.Message);
               dis.WriteLine("\n");
               dis.WriteLine("Exception stack trace:\n");
               dis.WriteLine(e.StackTrace);
               GXUtil.SaveToEventLog("GXflow", dis.ToString());
               AV17CAError.gxTpr_Caerr = 1;
               AV17CAError.gxTpr_Caerrid = 108;
            }
         }
         // Reached on both the success path and the failure path, because every exception from the
         // verification steps is caught above.
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created its own context, so a caller's
         // shared context stays usable.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings so that a reused instance carries no values over from an
      /// earlier call; the stored arguments are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV17CAError = new SdtCAErrSDT(context) ;
         AV9intermediateCertsDir = "";
         AV10rootCACertsDir = "";
         AV15crlDir = "";
         AV8docPath = "";
         AV11digSignBase64 = "";
         AV12certBase64 = "";
      }

      /// <summary>
      /// Static caches shared by every instance; each configuration key is read once and then
      /// reused.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV20verifyCertificate ;
      private short AV13errorCode ;
      private short AV18test ;
      private short AV14internalErrorCode ;
      private short GXt_int1 ;
      private string AV11digSignBase64 ;
      private string AV12certBase64 ;
      private string AV9intermediateCertsDir ;
      private string AV10rootCACertsDir ;
      private string AV15crlDir ;
      private string AV8docPath ;
      private SdtCAPkiConDigSigSDT AV16CAPKIConDigSign ;
      private SdtCAPkiCertStoreSDT AV19CAPkiCertificateStore ;
      private SdtCAErrSDT AV17CAError ;
      private SdtCAErrSDT aP3_CAError ;
   }

}
