/*
 * Creates and configures one named IIS application pool. The constructor settles the pool name,
 * with a default when none is given. It also records the pipeline mode and runtime, and prebuilds
 * the CSCRIPT command lines for ADSUTIL.VBS with environment variables already expanded.
 * ConfigureIIS6 works through ADSI first, falls back to those command lines on any exception, and
 * finally runs the 32-bit enable command. ConfigureIIS7 uses ServerManager, reusing a pool of the
 * same name or adding one. Both paths set one worker process, zero periodic recycling and zero
 * idle timeout, and each step is bracketed by a Writer section carrying a success flag.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.Linq;
using Microsoft.Web.Administration;
using UtilityHelper.Common;

namespace UtilityHelper.IIS
{
    public class AppPoolManager
    {
        #region Properties        
        OutputWriter Writer { get; set; }
        #endregion

        #region Field
        /// <summary>
        /// Set only when appPoolMode equals "classic" ignoring case, so null, empty or any other
        /// value leaves Integrated mode; only ConfigureIIS7 reads it.
        /// </summary>
        bool APPPOOLMODECLASSIC;
        /// <summary>
        /// Default pool name, replaced in the constructor by any non-empty appPoolName and
        /// formatted into each ADSUTIL template.
        /// </summary>
        string APPPOOLNAME = "NormeTraAppPool";
        /// <summary>
        /// The {0} receives the pool name and %SYSTEMDRIVE% is expanded in the constructor; the
        /// whole string becomes CSCRIPT's argument list, so the script path is its first argument.
        /// </summary>
        string CREATE_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS CREATE w3svc/AppPools/{0} IIsApplicationPool";
        string IDENTITY_TYPE_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/{0}/AppPoolIdentityType 0";
        string MAXPROCESSES_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/{0}/MaxProcesses 1";
        string RESTARTTIME_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/{0}/PeriodicRestartTime 0";
        string RESTARTREQUEST_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/{0}/PeriodicRestartRequests 0";
        string IDLETIMEOUT_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/{0}/IdleTimeout 0";
        /// <summary>
        /// Has no {0}, so the constructor only expands %SYSTEMDRIVE% here; the SET addresses the
        /// AppPools node rather than the named pool.
        /// </summary>
        string ENABLE32BITS_TEMPLATE = @"%SYSTEMDRIVE%\Inetpub\AdminScripts\ADSUTIL.VBS SET w3svc/AppPools/Enable32BitAppOnWin64 ""true"" ";
        /// <summary>
        /// Copied from runtimeVersion; ConfigureIIS7 applies it only when non-empty and otherwise
        /// leaves the pool's runtime as IIS has it.
        /// </summary>
        string RUNTIME = "";
        /// <summary>
        /// Six command lines in fixed order: CREATE first, then the five SETs that address the pool
        /// path the CREATE makes.
        /// </summary>
        string[] CScriptParams;
        string[] CScriptParamsEnable32bits;
        #endregion

        #region Constructor
        public AppPoolManager(OutputWriter writer, string appPoolName, string runtimeVersion, string appPoolMode)
        {
            Writer = writer;

            // A null or empty name keeps the default and only logs a warning, so construction
            // never fails on the name.
            if (string.IsNullOrEmpty(appPoolName))
                Writer.AddWarningLine(string.Format("No AppPoolName entered. Default is '{0}'", APPPOOLNAME));
            else APPPOOLNAME = appPoolName;

            if (!string.IsNullOrEmpty(appPoolMode) && appPoolMode.Equals("classic", StringComparison.OrdinalIgnoreCase))
                APPPOOLMODECLASSIC = true;

            RUNTIME = runtimeVersion;

            // Built once with the final pool name; ConfigureIIS6_VBScript runs them in exactly
            // this order.
            CScriptParams = new string[]
            {
                Environment.ExpandEnvironmentVariables(string.Format(CREATE_TEMPLATE, APPPOOLNAME)),
                Environment.ExpandEnvironmentVariables(string.Format(IDENTITY_TYPE_TEMPLATE, APPPOOLNAME)),
                Environment.ExpandEnvironmentVariables(string.Format(MAXPROCESSES_TEMPLATE, APPPOOLNAME)),
                Environment.ExpandEnvironmentVariables(string.Format(RESTARTTIME_TEMPLATE, APPPOOLNAME)),
                Environment.ExpandEnvironmentVariables(string.Format(RESTARTREQUEST_TEMPLATE, APPPOOLNAME)),
                Environment.ExpandEnvironmentVariables(string.Format(IDLETIMEOUT_TEMPLATE, APPPOOLNAME))
            };

            CScriptParamsEnable32bits = new string[]
           {
               
                Environment.ExpandEnvironmentVariables(ENABLE32BITS_TEMPLATE)
           };
        }
        #endregion

        #region Methods
        public void ConfigureIIS6()
        {
            DirectoryEntry AppPool = null;
            var result = false;
            Writer.StartSection("ConfigureIIS6");
            try
            {
                Writer.AddLine(string.Format("AppPool Name:'{0}'", APPPOOLNAME));

                var AppPools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                // Create on the AppPools container makes a child of class IIsApplicationPool; the
                // InvokeSet values below stay in the local property cache until CommitChanges
                // writes them.
                AppPool = AppPools.Invoke("Create", new object[] { "IIsApplicationPool", APPPOOLNAME }) as DirectoryEntry;
                // These numbers match the values in the ADSUTIL SET templates, so both IIS6 paths
                // aim at the same settings.
                AppPool.InvokeSet("AppPoolIdentityType", new object[] { 0 });
                AppPool.InvokeSet("MaxProcesses", new object[] { 1 });
                AppPool.InvokeSet("PeriodicRestartTime", new object[] { 0 });
                AppPool.InvokeSet("PeriodicRestartRequests", new object[] { 0 });
                AppPool.InvokeSet("IdleTimeout", new object[] { 0 });
                AppPool.CommitChanges();

                result = true;
            }
            catch (Exception e)
            {
                Writer.AddWarningLine(e.Message);
                Writer.AddWarningLine("Could not ConfigureIIS6, will try via VBscript");
                ConfigureIIS6_VBScript();
                // Reached only if the fallback returns; if it throws, the exception leaves this
                // catch with result still false, and finally still runs.
                result = true;
            }
            finally
            {
                Writer.EndSection("ConfigureIIS6", result);
                // Sits in finally after EndSection, so the 32-bit command runs in its own section
                // whether ADSI succeeded, the fallback ran, or an exception is on its way out.
                ConfigureIIS6_VBScript_Enable32bits();
            }
            return;
        }

        /// <summary>
        /// Runs each CScriptParams entry as a hidden CSCRIPT process and copies its stdout into the
        /// writer; with no catch, the first failure skips the remaining commands, EndSection
        /// reports false and the exception reaches the caller.
        /// </summary>
        void ConfigureIIS6_VBScript()
        {
            Writer.StartSection("ConfigureIIS6_VBScript");
            var result = false;
            try
            {
                foreach (var par in CScriptParams)
                {
                    var p = new Process();
                    p.StartInfo = new ProcessStartInfo("CSCRIPT", par);
                    // Redirecting standard output requires UseShellExecute to be false.
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                    // Output is read line by line while the process runs; WaitForExit then ensures
                    // it has ended before the next command starts, so commands never overlap.
                    while (!p.HasExited)
                        Writer.AddLine(p.StandardOutput.ReadLine());
                    p.WaitForExit();
                }
                result = true;
            }
            finally
            {
                Writer.EndSection("ConfigureIIS6_VBScript", result);
            }
        }

        /// <summary>
        /// Same loop as ConfigureIIS6_VBScript, applied to the single entry in
        /// CScriptParamsEnable32bits.
        /// </summary>
        void ConfigureIIS6_VBScript_Enable32bits()
        {
            Writer.StartSection("ConfigureIIS6_VBScript_Enable32bits");
            var result = false;
            try
            {
                foreach (var par in CScriptParamsEnable32bits)
                {
                    var p = new Process();
                    p.StartInfo = new ProcessStartInfo("CSCRIPT", par);
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                    while (!p.HasExited)
                        Writer.AddLine(p.StandardOutput.ReadLine());
                    p.WaitForExit();
                }
                result = true;
            }
            finally
            {
                Writer.EndSection("ConfigureIIS6_VBScript_Enable32bits", result);
            }
        }

        /// <summary>
        /// Nothing is caught here: any failure marks the section false and propagates to the
        /// caller.
        /// </summary>
        public void ConfigureIIS7()
        {
            Writer.StartSection("ConfigureIIS7");
            var result = false;
            try
            {
                Writer.AddLine(string.Format("AppPool Name:'{0}'", APPPOOLNAME));

                ServerManager mng = new ServerManager();
                var appPools = mng.ApplicationPools;
                // The == comparison is ordinal and case-sensitive, so a pool whose name differs
                // only in case is not matched and Add is called instead.
                var appPool = appPools.FirstOrDefault(pool => pool.Name == APPPOOLNAME);

                if (appPool == null)
                    appPool = appPools.Add(APPPOOLNAME);

                // This is the only place the classic flag is used; the IIS6 paths never set a
                // pipeline mode.
                appPool.ManagedPipelineMode = APPPOOLMODECLASSIC ? ManagedPipelineMode.Classic : ManagedPipelineMode.Integrated;
                // The IIS6 paths express identity as the numeric type 0 instead of this enum.
                appPool.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                appPool.ProcessModel.MaxProcesses = 1;
                appPool.Enable32BitAppOnWin64 = true;
                if (!string.IsNullOrEmpty(RUNTIME))
                    appPool.ManagedRuntimeVersion = RUNTIME;

                // Zero requests, zero time and zero idle timeout switch off periodic recycling and
                // idle shutdown for this pool.
                appPool.Recycling.PeriodicRestart.Requests = 0;
                appPool.Recycling.PeriodicRestart.Time = TimeSpan.Zero;
                appPool.ProcessModel.IdleTimeout = TimeSpan.Zero;
                // Every change above is only in memory until this commit; an exception earlier
                // leaves the IIS configuration untouched.
                mng.CommitChanges();
                result = true;
            }
            finally
            {
                Writer.EndSection("ConfigureIIS7", result);
            }
        }
    }
        #endregion
}
