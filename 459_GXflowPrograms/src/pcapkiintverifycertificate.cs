/*
 * Verifies a certificate by handing its base64 raw data to a verifier loaded at run time from
 * GXflow.PKI.Server.dll. It then copies the issuer, serial number and validity dates the verifier
 * reports back into the caller's certificate object. pcapkimaperror translates the verifier's
 * status code into an application error id, which is stored in the returned error object with
 * Caerr set to 1 when the id is nonzero. Any exception during loading, invocation or field reading
 * is written to the Windows event log and reported as error id 108. The certificate object is
 * changed in place and also handed back through the ref parameter.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;

namespace GXflow.Programs {
    public class pcapkiintverifycertificate : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// Reads GXflowDataStore once into a static shared by all instances; "Default" is used when
        /// the setting is missing.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    {
                        _GXflowDataStore = "Default";
                    }
                }
                return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;
        /// <summary>
        /// Empty when GXflowDBSchema is unset; the empty value is cached like any other.
        /// </summary>
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    {
                        _GXflowDBSchema = ""; ;
                    }
                }
                return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    {
                        _GXFlowDeclareRI = ""; ;
                    }
                }
                return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;
        /// <summary>
        /// Adds a dot after a nonempty schema, so "WF" becomes "WF.".
        /// </summary>
        private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
        /// <summary>
        /// Standalone constructor with its own context, which cleanup closes because IsMain is
        /// true.
        /// </summary>
        public pcapkiintverifycertificate()  {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Shares the caller's context; cleanup will not close it.
        /// </summary>
        public pcapkiintverifycertificate(IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        public void release() {
        }

        /// <summary>
        /// The error object is created before initialize, so it is not null here, though
        /// executePrivate replaces it. The ref certificate is written back after the call.
        /// </summary>
        public void execute(ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate, SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore, out SdtCAErrSDT aP2_CAError) {
            this.AV23CAPkiCertificate = aP0_CAPkiCertificate;
            this.AV22CAPkiCertificateStore = aP1_CAPkiCertificateStore;
            this.AV24CAError = new SdtCAErrSDT(context) ;
            initialize();
            executePrivate();
            aP0_CAPkiCertificate = this.AV23CAPkiCertificate;
            aP2_CAError = this.AV24CAError;
        }

        /// <summary>
        /// Returns the error object; the out value goes into the aP2_CAError field.
        /// </summary>
        public SdtCAErrSDT executeUdp(ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate, SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore) {
            execute(ref aP0_CAPkiCertificate, aP1_CAPkiCertificateStore, out aP2_CAError);
            return AV24CAError ;
        }

        /// <summary>
        /// Queues a new instance on the thread pool. The certificate reference and error object
        /// handed back are this instance's fields, not the queued instance's.
        /// </summary>
        public void executeSubmit(ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate, SdtCAPkiCertStoreSDT aP1_CAPkiCertificateStore, out SdtCAErrSDT aP2_CAError)
        {
            pcapkiintverifycertificate objpcapkiintverifycertificate;
            objpcapkiintverifycertificate = new pcapkiintverifycertificate();
            objpcapkiintverifycertificate.AV23CAPkiCertificate = aP0_CAPkiCertificate;
            objpcapkiintverifycertificate.AV22CAPkiCertificateStore = aP1_CAPkiCertificateStore;
            objpcapkiintverifycertificate.AV24CAError = new SdtCAErrSDT(context) ;
            objpcapkiintverifycertificate.context.SetSubmitInitialConfig(context);
            objpcapkiintverifycertificate.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(executePrivateCatch), objpcapkiintverifycertificate);
            aP0_CAPkiCertificate = this.AV23CAPkiCertificate;
            aP2_CAError = this.AV24CAError;
        }

        /// <summary>
        /// Writes an exception from the queued run to the event log, then rethrows it on the pool
        /// thread.
        /// </summary>
        private void executePrivateCatch(Object stateInfo) {
            try {
                ((pcapkiintverifycertificate)stateInfo).executePrivate();
            } catch (Exception e) {
                GXUtil.SaveToEventLog("SaltoStable", e);
                throw e;
            }
        }

        void executePrivate() {
            // Starts from a no-error state (Caerr 0, id 0), so a verification whose status maps to
            // 0 leaves it unchanged.
            AV24CAError = new SdtCAErrSDT(context);
            AV24CAError.gxTpr_Caerr = 0;
            AV24CAError.gxTpr_Caerrid = 0;
            // Only the base64 raw data is passed to the verifier.
            AV12CertBase64 = AV23CAPkiCertificate.gxTpr_Rawdata;
            AV13errorCode = 0;
            AV9intermediateCertsDir = AV22CAPkiCertificateStore.gxTpr_Intermediatecacertificatesdir;
            AV10rootCACertsDir = AV22CAPkiCertificateStore.gxTpr_Rootcacertificatesdir;
            AV16crlDir = AV22CAPkiCertificateStore.gxTpr_Crldir;
            AV21test = 2;
            if (AV21test == 1)
            {
                AV23CAPkiCertificate.gxTpr_Issuerdnbase64 = AV17longStr;
                AV23CAPkiCertificate.gxTpr_Issuername = AV19str;
                AV23CAPkiCertificate.gxTpr_Serialnumber = AV18shortStr;
                AV23CAPkiCertificate.gxTpr_Validfrom = AV20datetime;
                AV23CAPkiCertificate.gxTpr_Validto = AV20datetime;
                new pcapkimaperror(context ).execute(  AV15internalErrorCode, out  AV13errorCode) ;
                if ( AV13errorCode != 0 )
                {
                    AV24CAError.gxTpr_Caerr = 1;
                    AV24CAError.gxTpr_Caerrid = (long)(AV13errorCode);
                }
                else
                {
                    AV24CAError.gxTpr_Caerr = 0;
                }
                AV24CAError.gxTpr_Caerr = 1;
                AV24CAError.gxTpr_Caerrid = 108;
            }
            else
            {
				try
				{
					// Locates the verifier DLL in the directory of the executing assembly.
					// CodeBase is a file URI, not a plain path.
					string exeDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
					string path = System.IO.Path.Combine(exeDir, "GXflow.PKI.Server.dll");
					// Turns the URI form into a path that LoadFrom accepts, e.g.
					// "file:\C:\app\GXflow.PKI.Server.dll" becomes "C:/app/GXflow.PKI.Server.dll".
					path = path.Replace('\\', '/').Replace("file:/", "");

					// If the DLL, type or method is missing, one of these calls throws or yields
					// null, which leads to an exception on the next use. Either way control lands
					// in the catch below with error 108.
					System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(path);
					Type type = asm.GetType("GXflow.PKI.Server.DigitalSignatureUtils");
					System.Reflection.MethodInfo methodInfo = type.GetMethod("VerifiyCertificate");
					// VerifiyCertificate is invoked as a static method (null target) with the
					// base64 string as its only argument.
					object result = methodInfo.Invoke(null, new object[] { AV12CertBase64 });

					// The result's public fields are read by name. Each value is stored into the
					// certificate as soon as it is read, so an exception partway through leaves
					// the earlier fields already updated.
					Type typeOfResult = result.GetType();
					System.Reflection.FieldInfo resultField = typeOfResult.GetField("IssuerDNBase64");
					AV17longStr = (string) resultField.GetValue(result);

					AV23CAPkiCertificate.gxTpr_Issuerdnbase64 = AV17longStr;
					resultField = typeOfResult.GetField("IssuerName");
					AV19str = (string) resultField.GetValue(result);

					AV23CAPkiCertificate.gxTpr_Issuername = AV19str;
					resultField = typeOfResult.GetField("SerialNumber");
					AV18shortStr = (string)resultField.GetValue(result);

					AV23CAPkiCertificate.gxTpr_Serialnumber = AV18shortStr;
					resultField = typeOfResult.GetField("NotBefore");
					// NotBefore and NotAfter are unboxed to DateTime; a field of any other type
					// makes the cast throw.
					AV20datetime = (DateTime) resultField.GetValue(result);

					AV23CAPkiCertificate.gxTpr_Validfrom = AV20datetime;
					resultField = typeOfResult.GetField("NotAfter");
					AV20datetime = (DateTime) resultField.GetValue(result);

					AV23CAPkiCertificate.gxTpr_Validto = AV20datetime;
					resultField = typeOfResult.GetField("Status");
					// Status is unboxed as an int and narrowed to short for the mapper.
					int intermedError = (int) resultField.GetValue(result);
					AV15internalErrorCode =(short)intermedError;

					// Maps the verifier status to an application error id. If the mapper returns
					// 3, the result is Caerr 1 and Caerrid 3; if it returns 0, Caerr stays 0.
					new pcapkimaperror(context).execute(AV15internalErrorCode, out AV13errorCode);
					if (AV13errorCode != 0)
					{
						AV24CAError.gxTpr_Caerr = 1;
						AV24CAError.gxTpr_Caerrid = (long)(AV13errorCode);
					}
					else
					{
						AV24CAError.gxTpr_Caerr = 0;
					}

				}
				catch (Exception ex)
				{

					// Builds a text report of the exception message and stack trace and writes it
					// as an Error entry under the GXflow event source.
					System.IO.StringWriter sw = new System.IO.StringWriter();
					sw.WriteLine("PKI Exception (Verifiy Certificate)");
					sw.WriteLine("-----------------------------------\n");
					sw.WriteLine("Exception message:\n ");
					sw.WriteLine(ex.Message);
					sw.WriteLine("\n");
					sw.WriteLine("Exception stack trace:\n");
					sw.WriteLine(ex.StackTrace);
					System.Diagnostics.EventLog.WriteEntry("GXflow", sw.ToString(), System.Diagnostics.EventLogEntryType.Error);

					// Every failure caught here is reported with the same error id 108, whatever
					// its cause.
					AV24CAError.gxTpr_Caerr = 1;
					AV24CAError.gxTpr_Caerrid = 108;
				}

            }
            cleanup();
        }

        public override void cleanup()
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
        /// Sets the string work variables to empty and the date to DateTime.MinValue before each
        /// run.
        /// </summary>
        public override void initialize()
        {
            AV12CertBase64 = "";
            AV9intermediateCertsDir = "";
            AV10rootCACertsDir = "";
            AV16crlDir = "";
            AV17longStr = "";
            AV19str = "";
            AV18shortStr = "";
            AV20datetime = (DateTime)(DateTime.MinValue);
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private short AV13errorCode ;
        private short AV21test ;
        private short AV15internalErrorCode ;
        private string AV19str ;
        private string AV18shortStr ;
        private DateTime AV20datetime ;
        private string AV12CertBase64 ;
        private string AV9intermediateCertsDir ;
        private string AV10rootCACertsDir ;
        private string AV16crlDir ;
        private string AV17longStr ;
        private SdtCAPkiCertificateSDT aP0_CAPkiCertificate ;
        private SdtCAErrSDT aP2_CAError ;
        private SdtCAPkiCertStoreSDT AV22CAPkiCertificateStore ;
        private SdtCAPkiCertificateSDT AV23CAPkiCertificate ;
        private SdtCAErrSDT AV24CAError ;
    }

}
