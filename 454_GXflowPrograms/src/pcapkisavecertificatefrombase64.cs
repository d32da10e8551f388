/*
 * Writes a base64-encoded certificate to a file path. It does this by loading the PKI server
 * assembly from the startup directory and calling its SaveFileFromBase64 method through
 * reflection. Callers use execute, executeUdp or executeSubmit, each of which stores the two
 * strings and hands back an SdtCAErrSDT. In the normal path, Caerr is 0 when the call succeeds and
 * 1 when any step throws. Failures are written to the event log rather than rethrown, and cleanup
 * runs at the end of ExecutePrivate.
 */
using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Reflection;
namespace GXflow.Programs
{
   public class pcapkisavecertificatefrombase64 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure is its own entry point: it creates and owns a context, so IsMain
      /// is true and cleanup later closes that context's connections.
      /// </summary>
      public pcapkisavecertificatefrombase64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another program: the caller's context is reused, and cleanup leaves
      /// its connections open because IsMain is false.
      /// </summary>
      public pcapkisavecertificatefrombase64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration on first access and cached in a static field shared by every
      /// instance; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Example: a configured schema of "wf" gives "wf."; with no schema configured the prefix is
      /// empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      public void execute( string aP0_CertificateBase64 ,
                           string aP1_CertificatePath ,
                           out SdtCAErrSDT aP2_CAError )
      {
         this.AV8CertificateBase64 = aP0_CertificateBase64;
         this.AV9CertificatePath = aP1_CertificatePath;
         this.AV10CAError = new SdtCAErrSDT(context) ;
         initialize();
         ExecutePrivate();
         aP2_CAError=this.AV10CAError;
      }

      /// <summary>
      /// Wraps execute for callers that want the error object as a return value; the out argument
      /// lands in the aP2_CAError field.
      /// </summary>
      public SdtCAErrSDT executeUdp( string aP0_CertificateBase64 ,
                                     string aP1_CertificatePath )
      {
         execute(aP0_CertificateBase64, aP1_CertificatePath, out aP2_CAError);
         return AV10CAError ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize or ExecutePrivate directly but hands the run
      /// to the base class SubmitImpl, then returns whatever AV10CAError holds afterwards.
      /// </summary>
      public void executeSubmit( string aP0_CertificateBase64 ,
                                 string aP1_CertificatePath ,
                                 out SdtCAErrSDT aP2_CAError )
      {
         this.AV8CertificateBase64 = aP0_CertificateBase64;
         this.AV9CertificatePath = aP1_CertificatePath;
         this.AV10CAError = new SdtCAErrSDT(context) ;
         SubmitImpl();
         aP2_CAError=this.AV10CAError;
      }

      protected override void ExecutePrivate( )
      {
         AV11test = 2;
         context.StatusMessage( AV9CertificatePath);
         // A fresh error object replaces the one made in execute, so the object execute returns is
         // the one filled in here.
         AV10CAError = new SdtCAErrSDT(context);
         if ( AV11test == 1 )
         {
            AV10CAError.gxTpr_Caerr = 0;
            AV10CAError.gxTpr_Caerrid = 0;
            AV10CAError.gxTpr_Caerr = 1;
         }
         else
         {
            try
            {
               String sDirectory;
               String sAssemblyPath;
               Assembly assembly ;
               System.Type type;
               // The assembly path is the startup directory plus the DLL name; if that file is
               // missing, LoadFrom throws and the catch below records the failure.
               sDirectory = FileUtil.GetStartupDirectory();
               sAssemblyPath = Path.Combine(sDirectory, "GXflow.PKI.Server.dll");
               assembly = Assembly.LoadFrom(sAssemblyPath);
               // GetType and GetMethod return null when the type or method is absent, which makes
               // the following call throw a NullReferenceException that the same catch handles.
               type = assembly.GetType("GXflow.PKI.Server.DigitalSignatureUtils");
               MethodInfo methodInfo = type.GetMethod("SaveFileFromBase64");
               Object[] parameters = { AV8CertificateBase64 , AV9CertificatePath };
               // A null target calls SaveFileFromBase64 as a static method with the base64 text
               // and then the destination path. Exceptions raised inside it reach the catch
               // wrapped in TargetInvocationException, so e.Message is the wrapper's message.
               methodInfo.Invoke(null, parameters);
               AV10CAError.gxTpr_Caerr = 0;
               AV10CAError.gxTpr_Caerrid = 0;
            }
            catch ( System.Exception e )
            {
               // Only Caerr is set here; the message and stack trace go to the "GXflow" event log
               // source, not to the caller.
               AV10CAError.gxTpr_Caerr = 1;
               System.IO.StringWriter sw = new System.IO.StringWriter(new System.Text.StringBuilder(1024));
               sw.WriteLine("PKI Exception (SaveFileFromBase64)");
               sw.WriteLine("------------------------------------\n");
               sw.WriteLine("Exception message:\n ");
               sw.WriteLine(e.Message);
               sw.WriteLine("\n");
               sw.WriteLine("Exception stack trace:\n");
               sw.WriteLine(e.StackTrace);
               GXUtil.SaveToEventLog("GXflow", sw.ToString());
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only if this instance created its own context,
      /// then calls ExitApp.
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
         AV10CAError = new SdtCAErrSDT(context);
      }

      private short AV11test ;
      private string AV8CertificateBase64 ;
      private string AV9CertificatePath ;
      private SdtCAErrSDT aP2_CAError ;
      private SdtCAErrSDT AV10CAError ;
   }
}
