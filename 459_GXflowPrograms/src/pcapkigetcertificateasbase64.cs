/*
 * Reads a certificate file as Base64 text by loading GXflow.PKI.Server.dll from the running
 * assembly's directory and calling its GetFileContentAsBase64 method through reflection. The path
 * enters through execute, executeUdp or executeSubmit, which store it in a field, run initialize
 * and then executePrivate. Results flow back through the AV14CertificateBase64 and AV16CAError
 * fields. On success the error object carries Caerr 0 and Caerrid 0. On any exception it carries 1
 * and 101, and the exception is written to the event log.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pcapkigetcertificateasbase64 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public pcapkigetcertificateasbase64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pcapkigetcertificateasbase64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The Base64 output starts as an empty string and stays empty when loading fails; only the
		/// returned error object tells the caller which case occurred.
		/// </summary>
		public void execute( string aP0_CertificatePath ,
							out string aP1_CertificateBase64 ,
							out SdtCAErrSDT aP2_CAError )
		{
			this.AV15CertificatePath = aP0_CertificatePath;
			this.AV14CertificateBase64 = "" ;
			this.AV16CAError = new SdtCAErrSDT(context) ;
			initialize();
			executePrivate();
			aP1_CertificateBase64=this.AV14CertificateBase64;
			aP2_CAError=this.AV16CAError;
		}

		/// <summary>
		/// Function-style form of execute: the Base64 text still comes back through the out
		/// parameter, while the error object is the return value.
		/// </summary>
		public SdtCAErrSDT executeUdp( string aP0_CertificatePath ,
									  out string aP1_CertificateBase64 )
		{
			execute(aP0_CertificatePath, out aP1_CertificateBase64, out aP2_CAError);
			return AV16CAError ;
		}

		/// <summary>
		/// Builds a new instance with its own context, configured from this one. It then queues
		/// that instance's work on a thread-pool worker with the caller's culture propagated, so
		/// this call does not wait for the PKI call to finish.
		/// </summary>
		public void executeSubmit( string aP0_CertificatePath ,
								  out string aP1_CertificateBase64 ,
								  out SdtCAErrSDT aP2_CAError )
		{
			pcapkigetcertificateasbase64 objpcapkigetcertificateasbase64;
			objpcapkigetcertificateasbase64 = new pcapkigetcertificateasbase64();
			objpcapkigetcertificateasbase64.AV15CertificatePath = aP0_CertificatePath;
			objpcapkigetcertificateasbase64.AV14CertificateBase64 = "" ;
			objpcapkigetcertificateasbase64.AV16CAError = new SdtCAErrSDT(context) ;
			objpcapkigetcertificateasbase64.context.SetSubmitInitialConfig(context);
			objpcapkigetcertificateasbase64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcapkigetcertificateasbase64);
			aP1_CertificateBase64=this.AV14CertificateBase64;
			aP2_CAError=this.AV16CAError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcapkigetcertificateasbase64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable" , e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// A fresh error object replaces the one set up by the caller, so each run starts from
			// an empty status.
			AV16CAError = new SdtCAErrSDT(context) ;
			AV17test = 2;
			if ( AV17test == 1 )
			{
				AV16CAError.gxTpr_Caerr = 0;
				AV16CAError.gxTpr_Caerrid = 0;
				AV16CAError.gxTpr_Caerr = 1;
				AV16CAError.gxTpr_Caerrid = 101;
			}
			else
			{
				String AV6DataFilesDirectory;
				String AV10PKIServerAssemblyPath;
				System.Reflection.Assembly AV11PKIServerAssembly;
				System.Type AV12PKIServerType;
				try
				{
					AV6DataFilesDirectory=System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
					AV10PKIServerAssemblyPath=System.IO.Path.Combine(AV6DataFilesDirectory, "GXflow.PKI.Server.dll");
					// CodeBase is a file URI, so a directory such as file:\C:\app\bin, once
					// combined with the DLL name and passed through both replacements, becomes
					// C:/app/bin/GXflow.PKI.Server.dll, a plain path for LoadFrom.
					AV10PKIServerAssemblyPath=AV10PKIServerAssemblyPath.Replace('\\', '/').Replace("file:/", "");
					AV11PKIServerAssembly=System.Reflection.Assembly.LoadFrom( AV10PKIServerAssemblyPath);
					AV12PKIServerType=AV11PKIServerAssembly.GetType("GXflow.PKI.Server.DigitalSignatureUtils");
					// The method is found by name and invoked with a null target, so it must be
					// static on DigitalSignatureUtils and accept the path as its only string
					// argument. Its result is cast to string.
					this.AV14CertificateBase64 = (string)AV12PKIServerType.GetMethod("GetFileContentAsBase64").Invoke(null, new Object[] {(String)(AV15CertificatePath)});
					AV16CAError.gxTpr_Caerr = 0;
					AV16CAError.gxTpr_Caerrid = 0;
				}
				catch(Exception e)
				{
					// Every failure in the chain lands here: a missing DLL, a missing type or
					// method, or an exception thrown inside the invoked method.
					AV16CAError.gxTpr_Caerr = 1;
					AV16CAError.gxTpr_Caerrid = 101;
					System.IO.StringWriter writer = new System.IO.StringWriter();
					writer.WriteLine("PKI Exception (GetFileContentBase64)");
					writer.WriteLine("------------------------------------\n");
					writer.WriteLine("Exception message:\n ");
					writer.WriteLine(e.Message);
					writer.WriteLine("\n");
					writer.WriteLine("Exception stack trace:\n");
					writer.WriteLine(e.StackTrace);
					// The message and stack trace are written as an error entry under the event
					// source GXflow.
					System.Diagnostics.EventLog.WriteEntry("GXflow", writer.ToString(), System.Diagnostics.EventLogEntryType.Error);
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first access and cached in a static field shared by all
		/// instances; a missing key falls back to Default.
		/// </summary>
		private string GXflowDataStore
		{
			get	{
				if ( _GXflowDataStore== null )
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get	{
				if ( _GXflowDBSchema== null )
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get	{
				if ( _GXFlowDeclareRI== null )
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get	{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV17test ;
		private string AV14CertificateBase64 ;
		private string AV15CertificatePath ;
		private string aP1_CertificateBase64 ;
		private SdtCAErrSDT aP2_CAError ;
		private SdtCAErrSDT AV16CAError ;
	}
}
