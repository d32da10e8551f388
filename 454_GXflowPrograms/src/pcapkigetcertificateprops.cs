/*
 * Fills a certificate record's issuer, serial number and validity dates by loading a PKI server
 * assembly at run time and calling a static method through reflection. The record's Rawdata string
 * is passed to `GetCertificateProperties`, and the public fields of the returned object are copied
 * one by one into the caller's certificate. The numeric `Status` field is then passed to
 * `pcapkimaperror`, which turns it into the error object's Caerr and Caerrid. If loading, invoking
 * or reading anything throws, the details go to the event log and the error is set to 1/108.
 */
using System;
using System.IO;
using System.Reflection;

namespace GXflow.Programs
{
  public class pcapkigetcertificateprops : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// Standalone constructor: it builds its own context and loads the data stores. IsMain is true,
    /// so cleanup also closes the database connections.
    /// </summary>
    public pcapkigetcertificateprops( )
    {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Nested constructor: it reuses the caller's context. IsMain is false, so cleanup leaves the
    /// caller's connections open.
    /// </summary>
    public pcapkigetcertificateprops( GeneXus.Application.IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    /// <summary>
    /// The certificate is passed by ref because its fields are filled in place and then handed
    /// back. The error object is always a new instance created here, so no earlier error state
    /// reaches the caller.
    /// </summary>
    public void execute( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                         out SdtCAErrSDT aP1_CAError )
    {
      this.AV8CAPkiCertificate = aP0_CAPkiCertificate;
      this.AV9CAError = new SdtCAErrSDT(context) ;
      initialize();
      ExecutePrivate();
      aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
      aP1_CAError=this.AV9CAError;
   }

   /// <summary>
   /// Returns the error object; the certificate is still updated through the ref argument.
   /// </summary>
   public SdtCAErrSDT executeUdp( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate )
   {
      execute(ref aP0_CAPkiCertificate, out aP1_CAError);
      return AV9CAError ;
   }

   /// <summary>
   /// Same argument handling as execute, but the run is started through SubmitImpl and does not
   /// call initialize here.
   /// </summary>
   public void executeSubmit( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                              out SdtCAErrSDT aP1_CAError )
   {
      this.AV8CAPkiCertificate = aP0_CAPkiCertificate;
      this.AV9CAError = new SdtCAErrSDT(context) ;
      SubmitImpl();
      aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
      aP1_CAError=this.AV9CAError;
   }

    protected override void ExecutePrivate( )
    {
      // Both error fields start at 0, so a run that ends without an exception or a mapped error
      // reports success.
      AV9CAError = new SdtCAErrSDT(context) ;
      AV9CAError.gxTpr_Caerr = 0;
      AV9CAError.gxTpr_Caerrid = 0;
      // The raw certificate text is passed on unchanged as the only argument of the reflected
      // method.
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
         new GXflow.Programs.pcapkimaperror(context ).execute(  AV17internalErrorCode, out  AV16errorCode) ;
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
         string AV21BinDir ;
         string AV22Path ;
         Assembly AV24Assembly ;
         Type AV25Type ;
         MethodInfo AV23Method ;
         Object AV26Obj ;
         Type AV29Cls ;
         FieldInfo AV27Field ;
         int AV20WorkStatusValue ;
         try
         {
            AV21BinDir = GeneXus.Utils.FileUtil.GetStartupDirectory( ) ;
            // The DLL path is built from the startup directory. If the file, type or method cannot
            // be found, the exception that follows lands in the catch block and yields error 108.
            AV22Path = Path.Combine( AV21BinDir, "GXflow.PKI.Server.dll");
            AV24Assembly = Assembly.LoadFrom( AV22Path);
            AV25Type = AV24Assembly.GetType("GXflow.PKI.Server.DigitalSignatureUtils");
            AV23Method = AV25Type.GetMethod("GetCertificateProperties");
            // Invoke with a null target only works if GetCertificateProperties is static. The
            // result is read only through its public fields, looked up by name.
            AV26Obj = AV23Method.Invoke(null, new Object[] {AV10CertBase64});
            AV29Cls = AV26Obj.GetType();
            AV27Field = AV29Cls.GetField("IssuerDNBase64");
            // Each field is cast straight to its expected type: string for the issuer data and
            // serial number, DateTime for NotBefore/NotAfter, int for Status. A missing field or a
            // different type throws after the earlier fields have already been written into the
            // certificate.
            AV13longStr = ((string)AV27Field.GetValue(AV26Obj));
            AV8CAPkiCertificate.gxTpr_Issuerdnbase64 = AV13longStr;
            AV27Field = AV29Cls.GetField("IssuerName");
            AV15str = ((string)AV27Field.GetValue(AV26Obj));
            AV8CAPkiCertificate.gxTpr_Issuername = AV15str;
            AV27Field = AV29Cls.GetField("SerialNumber");
            AV14shortStr = ((string)AV27Field.GetValue(AV26Obj));
            AV8CAPkiCertificate.gxTpr_Serialnumber = AV14shortStr;
            AV27Field = AV29Cls.GetField("NotBefore");
            AV12datetime = ((DateTime)AV27Field.GetValue(AV26Obj));
            AV8CAPkiCertificate.gxTpr_Validfrom = AV12datetime;
            AV27Field = AV29Cls.GetField("NotAfter");
            AV12datetime = ((DateTime)AV27Field.GetValue(AV26Obj));
            AV8CAPkiCertificate.gxTpr_Validto = AV12datetime;
            AV27Field = AV29Cls.GetField("Status");
            AV20WorkStatusValue = ((int)AV27Field.GetValue(AV26Obj));
            // The int status is narrowed to short because pcapkimaperror takes a short internal
            // code.
            AV17internalErrorCode = (short)(AV20WorkStatusValue);
            // A nonzero mapped code sets Caerr 1 and copies the code into Caerrid. Zero sets Caerr
            // 0 and leaves Caerrid at the 0 set earlier.
            new GXflow.Programs.pcapkimaperror(context ).execute(  AV17internalErrorCode, out  AV16errorCode) ;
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
            // Builds a multi-line event-log entry with the exception message and stack trace under
            // the "GXflow" source. It then reports the generic error 1/108, whatever the cause
            // was.
            StringWriter AV18EventMsg = new StringWriter();
            AV18EventMsg.WriteLine("PKI Exception (Verifiy Certificate)");
            AV18EventMsg.WriteLine("-----------------------------------\n");
            AV18EventMsg.WriteLine("Exception message:\n ");
            AV18EventMsg.WriteLine(e.Message);
            AV18EventMsg.WriteLine("\n");
            AV18EventMsg.WriteLine("Exception stack trace:\n");
            AV18EventMsg.WriteLine(e.StackTrace);
            GeneXus.Utils.GXUtil.SaveToEventLog( "GXflow", AV18EventMsg.ToString());
            AV9CAError.gxTpr_Caerr = 1;
            AV9CAError.gxTpr_Caerrid = 108;
         }
      }
      // Runs after either branch, so cursors and, for a standalone run, connections are released
      // before returning.
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only when this procedure owns the context (IsMain), then
   /// calls ExitApp.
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

   /// <summary>
   /// Resets the working strings to empty and the date to DateTime.MinValue, so a field that is
   /// never read shows these defaults.
   /// </summary>
   public override void initialize( )
   {
      AV9CAError = new SdtCAErrSDT(context);
      AV10CertBase64 = "";
      AV13longStr = "";
      AV15str = "";
      AV14shortStr = "";
      AV12datetime = (DateTime)(DateTime.MinValue);
   }

   /// <summary>
   /// Reads the setting once from configuration and caches it in a static field shared by every
   /// instance. It falls back to "Default" when the key is absent.
   /// </summary>
   private string GXflowDataStore
   { get {
           if ( _GXflowDataStore == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
              {
                 _GXflowDataStore =  "Default";
              }
           }
           return _GXflowDataStore ;
   } 
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDBSchema
   { get {
           if ( _GXflowDBSchema == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
              {
                 _GXflowDBSchema =  "";
              }
           }
           return _GXflowDBSchema ;
   } 
   }

   private static string _GXflowDBSchema=null ;
   private string GXFlowDeclareRI
   { get {
           if ( _GXFlowDeclareRI == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
              {
                 _GXFlowDeclareRI =  "";
              }
           }
           return _GXFlowDeclareRI ;
   } 
   }

   private static string _GXFlowDeclareRI=null ;
   /// <summary>
   /// Gives the schema name plus a dot, or nothing when no schema is configured; for example,
   /// schema "wf" gives "wf.".
   /// </summary>
   private string GXflowDBSchemaPrefix
   { get {
           if ( GXflowDBSchema != string.Empty)
                 return GXflowDBSchema + ".";
            else
                 return string.Empty;
   } 
   }

   private short AV16errorCode ;
   private short AV11Test ;
   private short AV17internalErrorCode ;
   private string AV15str ;
   private string AV14shortStr ;
   private DateTime AV12datetime ;
   private string AV10CertBase64 ;
   private string AV13longStr ;
   private SdtCAPkiCertificateSDT AV8CAPkiCertificate ;
   private SdtCAPkiCertificateSDT aP0_CAPkiCertificate ;
   private SdtCAErrSDT AV9CAError ;
   private SdtCAErrSDT aP1_CAError ;
}

}
