/*
 * Fills an SdtCAPkiCertificateSDT's issuer DN, issuer name, serial number and validity dates from
 * its base64 raw data, and reports the outcome in an SdtCAErrSDT. The work is delegated by
 * reflection to GetCertificateProperties in GXflow.PKI.Server.dll, loaded from the directory of
 * the executing assembly. The public fields of the object it returns are copied into the
 * certificate one by one. Its integer Status is passed through pcapkimaperror, and a nonzero
 * mapped code becomes the error id. Any exception along the way is logged to the Windows event log
 * and reported as error id 108; no data store is opened.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pcapkigetcertificateprops : GXProcedure
   {
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      public pcapkigetcertificateprops( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pcapkigetcertificateprops( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The certificate is passed by reference and updated in place; the error object is created
      /// fresh for each call.
      /// </summary>
      public void execute( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                           out SdtCAErrSDT aP1_CAError )
      {
         this.AV8CAPkiCertificate = aP0_CAPkiCertificate;
         this.AV9CAError = new SdtCAErrSDT(context) ;
         initialize();
         executePrivate();
         aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
         aP1_CAError=this.AV9CAError;
      }

      /// <summary>
      /// Returns the error object, while the certificate argument still receives the filled
      /// properties.
      /// </summary>
      public SdtCAErrSDT executeUdp( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate )
      {
         execute(ref aP0_CAPkiCertificate, out aP1_CAError);
         return AV9CAError ;
      }

      /// <summary>
      /// Runs the extraction on a fresh instance on a thread-pool thread and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                                 out SdtCAErrSDT aP1_CAError )
      {
         pcapkigetcertificateprops objpcapkigetcertificateprops;
         objpcapkigetcertificateprops = new pcapkigetcertificateprops();
         objpcapkigetcertificateprops.AV8CAPkiCertificate = aP0_CAPkiCertificate;
         objpcapkigetcertificateprops.AV9CAError = new SdtCAErrSDT(context) ;
         objpcapkigetcertificateprops.context.SetSubmitInitialConfig(context);
         objpcapkigetcertificateprops.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcapkigetcertificateprops);
         aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
         aP1_CAError=this.AV9CAError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcapkigetcertificateprops)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Starts from a new error object with Caerr and Caerrid both 0, so a run whose Status
         // maps to 0 reports no error.
         AV9CAError = new SdtCAErrSDT(context) ;
         AV9CAError.gxTpr_Caerr = 0;
         AV9CAError.gxTpr_Caerrid = 0;
         AV10CertBase64 = AV8CAPkiCertificate.gxTpr_Rawdata;
         AV16errorCode = 0;
         AV11Test = 2;
         if ( AV11Test == 1 )
         {
            AV8CAPkiCertificate.gxTpr_Issuerdnbase64 = AV13longStr;
            AV8CAPkiCertificate.gxTpr_Issuername = AV15str;
            AV8CAPkiCertificate.gxTpr_Serialnumber = AV14shortStr;
            AV8CAPkiCertificate.gxTpr_Validfrom = AV12datetime;
            AV8CAPkiCertificate.gxTpr_Validto = AV12datetime;
            new pcapkimaperror(context ).execute( AV17internalErrorCode, out  AV16errorCode) ;
            if ( AV16errorCode != 0 )
            {
               AV9CAError.gxTpr_Caerr = 1;
               AV9CAError.gxTpr_Caerrid = AV16errorCode;
            }
            else
            {
               AV9CAError.gxTpr_Caerr = 0;
            }
            AV9CAError.gxTpr_Caerr = 1;
            AV9CAError.gxTpr_Caerrid = 108;
         }
         else
         {
            try
            {
               string gxdllPath;
               string appPath;
               System.Reflection.Assembly pkiAssembly;
               System.Reflection.MethodInfo getCertPropents;
               object certPropertientsObj;
               Type certPropertientsType;
               // The PKI assembly is looked for beside the executing assembly. Its directory comes
               // from CodeBase, which is a file URI rather than a plain path.
               gxdllPath = Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
               appPath = Path.Combine( gxdllPath, "GXflow.PKI.Server.dll");
               // The Replace calls turn backslashes into forward slashes and strip file:/. For
               // example, file:\C:\app\bin\GXflow.PKI.Server.dll becomes
               // C:/app/bin/GXflow.PKI.Server.dll for LoadFrom.
               appPath = appPath.Replace('\\','/').Replace("file:/","");
               pkiAssembly = System.Reflection.Assembly.LoadFrom( appPath);
               // GetType returns null for a missing type and GetMethod returns null for a missing
               // method. Either null makes the next call throw, which ends in the catch with error
               // 108.
               getCertPropents = pkiAssembly.GetType("GXflow.PKI.Server.DigitalSignatureUtils").GetMethod("GetCertificateProperties");
               // Passing null as the target calls GetCertificateProperties as a static method,
               // with the base64 text as its only argument.
               certPropertientsObj = getCertPropents.Invoke( null, new object[] {AV10CertBase64});
               certPropertientsType = certPropertientsObj.GetType();
               // Each property is read by name as a public field. A missing field leaves f null,
               // so the next GetValue throws; any properties copied before that point stay on the
               // certificate.
               FieldInfo f = certPropertientsType.GetField("IssuerDNBase64");
               AV13longStr = (string)(f.GetValue(certPropertientsObj));
               AV8CAPkiCertificate.gxTpr_Issuerdnbase64 = AV13longStr;
               f = certPropertientsType.GetField("IssuerName");
               AV15str = (string)(f.GetValue(certPropertientsObj));
               AV8CAPkiCertificate.gxTpr_Issuername = AV15str;
               f = certPropertientsType.GetField("SerialNumber");
               AV14shortStr = (string)(f.GetValue(certPropertientsObj));
               AV8CAPkiCertificate.gxTpr_Serialnumber = AV14shortStr;
               f = certPropertientsType.GetField("NotBefore");
               // NotBefore and NotAfter are unboxed to DateTime and become Validfrom and Validto;
               // AV12datetime is reused for both.
               AV12datetime = (DateTime)(f.GetValue(certPropertientsObj));
               AV8CAPkiCertificate.gxTpr_Validfrom = AV12datetime;
               f = certPropertientsType.GetField("NotAfter");
               AV12datetime = (DateTime)(f.GetValue(certPropertientsObj));
               AV8CAPkiCertificate.gxTpr_Validto = AV12datetime;
               f = certPropertientsType.GetField("Status");
               // Status is unboxed as an int and narrowed to short for pcapkimaperror. A mapped
               // code of 0 gives Caerr 0; any other code sets Caerr 1 and uses the code as
               // Caerrid.
               int status = (int)(f.GetValue(certPropertientsObj));
               AV17internalErrorCode = (short)(status);
               new pcapkimaperror(context ).execute( AV17internalErrorCode, out  AV16errorCode) ;
               if ( AV16errorCode != 0 )
               {
                  AV9CAError.gxTpr_Caerr = 1;
                  AV9CAError.gxTpr_Caerrid = AV16errorCode;
               }
               else
               {
                  AV9CAError.gxTpr_Caerr = 0;
               }
            }
            catch ( Exception e )
            {
               // Builds a message with the exception text and stack trace and writes it as an
               // Error entry under the GXflow event source. It then reports Caerr 1 with Caerrid
               // 108, whatever the exception type.
               StringWriter stackTrace = new StringWriter();
               stackTrace.WriteLine("PKI Exception (Verifiy Certificate)");
               stackTrace.WriteLine("-----------------------------------\n");
               stackTrace.WriteLine("Exception message:\n ");
               stackTrace.WriteLine(e.Message);
               stackTrace.WriteLine("\n");
               stackTrace.WriteLine("Exception stack trace:\n");
               stackTrace.WriteLine(e.StackTrace);
               EventLog.WriteEntry("GXflow", stackTrace.ToString(), EventLogEntryType.Error);
               AV9CAError.gxTpr_Caerr = 1;
               AV9CAError.gxTpr_Caerrid = 108;
            }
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

      /// <summary>
      /// Resets the working strings to empty and the date to DateTime.MinValue before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10CertBase64 = "";
         AV13longStr = "";
         AV15str = "";
         AV14shortStr = "";
         AV12datetime = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0 ;
      }

      private short AV16errorCode ;
      private short AV11Test ;
      private short AV17internalErrorCode ;
      private DateTime AV12datetime ;
      private string AV10CertBase64 ;
      private string AV13longStr ;
      private string AV15str ;
      private string AV14shortStr ;
      private SdtCAPkiCertificateSDT aP0_CAPkiCertificate ;
      private SdtCAErrSDT aP1_CAError ;
      private SdtCAPkiCertificateSDT AV8CAPkiCertificate ;
      private SdtCAErrSDT AV9CAError ;
   }

}
