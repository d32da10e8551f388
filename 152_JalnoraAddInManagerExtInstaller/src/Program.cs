/*
 * Installs add-in files for a GeneXus IDE after the IDE process that launched this program has
 * exited, and then starts the IDE again. Main checks the arguments with ParseArguments, waits for
 * the caller PID to disappear, and then reads a register file whose lines name the files to
 * install. Each file is either unzipped, copied or run as an installer, depending on its
 * extension. Zip extraction goes through reflection into a helper assembly that the static
 * constructor loads, so that load must succeed before any zip is handled. Afterwards Genexus.exe
 * is run with /Install, and then it is started again with any extra arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

namespace Jalnora.AddInManager.ExtInstaller
{
    class Program
    {
        #region Static Fields
        //UTILIDAD GLOBAL PARA COMPORTAMIENTO DEL ENTER EN DISTINTOS SO
        private static char[] EOL = new char[] { '\r', '\n' };
        /// <summary>
        /// Number of required positional arguments (pid, dir, tmp, reg); any arguments after these
        /// are passed on to Genexus.exe.
        /// </summary>
        private static readonly int USED_ARGUMENTS = 4;

        /// <summary>
        /// Relative to _StartUpDir; extension entries are installed here, and pattern entries go to
        /// PATTERNS_DIR.
        /// </summary>
        private static readonly string PACKAGES_DIR = @"Packages\";
        private static readonly string PATTERNS_DIR = @"Packages\Patterns\";
        #endregion

        #region Runtime Fields
        //Parámetros de entrada y otros
        private static int _CallerProcessID;
        private static string _StartUpDir;
        private static string _TmpStorageDir;
        private static string _InstallRegisterFile;
        /// <summary>
        /// Holds the optional arguments from position 4 onward, with empty ones dropped;
        /// ParseArguments fills it and Main passes it on when it restarts Genexus.exe.
        /// </summary>
        private static List<string> _GenexusExeArgs = new List<string>();

        /// <summary>
        /// Set by ParseArguments on its failing branch and printed by PrintEndMessage(true).
        /// </summary>
        private static string _AnErrorMsg;
        private static Assembly _AssemblyJalnoraCommonHelpers;
        #endregion

        //Loading assemblies
        static Program()
        {
            // The helper dll is resolved relative to the parent of the entry executable's folder,
            // so it must be deployed one level above this program.
            string executableLocation = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string assemblyCommonHelpersLocation = @"..\Jalnora.Common.Helpers.dll";

            // Runs before Main, so a missing helper dll fails type initialization before anything
            // is printed; Zipper later looks up its types on this assembly.
            _AssemblyJalnoraCommonHelpers = Assembly.LoadFrom(Path.Combine(executableLocation, assemblyCommonHelpersLocation));
        }

        [STAThread]
        static void Main(string[] args)
        {
            //0> Inicialización
            PrintInitMessage();
            // ParseArguments returns true on error, so this branch runs when there are fewer than
            // four arguments or any argument fails validation.
            if (args.Length < USED_ARGUMENTS || ParseArguments(args))
            {
                PrintUsage();
                PrintEndMessage(true);
                return;
            }

            //1> Esperar a que el proceso caller se cierre
            try
            {
                Process callerProcess = Process.GetProcessById(_CallerProcessID);
                // Waits at most 30 seconds; if the PID does not exist, GetProcessById throws and
                // the empty catch moves on.
                callerProcess.WaitForExit(30000);
            }
            catch (Exception)
            { }

            //2> Verificar que el proceso caller ya no exista; la instalación se hace sólo en ese caso
            try
            {
                // Probes the PID every 500 ms, four times over about 2 seconds. GetProcessById
                // throws once the process is gone, and only that exception leads into the catch
                // below, where installation happens. If the caller is still alive after the last
                // probe, the loop ends normally and nothing is installed.
                int totalTime = 2000;
                int timeInterval = 500;

                do
                {
                    Process.GetProcessById(_CallerProcessID);

                    Thread.Sleep(timeInterval);
                    totalTime -= timeInterval;
                }
                while (totalTime > 0);
            }
            catch (Exception)
            {
                //3> Instalación
                if (File.Exists(_InstallRegisterFile))
                {
                    // Each zip's temporary extraction folder is created beside the register file,
                    // under a new GUID name.
                    string executableLocation = Path.GetDirectoryName(_InstallRegisterFile);

                    string[] installedContent;
                    using (StreamReader sr = new StreamReader(_InstallRegisterFile))
                    {
                        // Splitting on both '\r' and '\n' with empty entries removed handles CRLF
                        // and LF line endings alike.
                        installedContent = sr.ReadToEnd().Split(EOL, StringSplitOptions.RemoveEmptyEntries);
                    }

                    // The register is deleted before any entry is processed, so a later run does
                    // not repeat these entries even if some of them fail.
                    File.Delete(_InstallRegisterFile);

                    Console.WriteLine(">> Add ins installation results:");
                    int installationNumber = 1;
                    Dictionary<string, string> processedFiles = new Dictionary<string, string>();
                    // Accepts lines such as "<Extension>:C:\tmp\a.zip" or
                    // "<pattern>:C:\tmp\b.dll", ignoring case; the group after the colon is taken
                    // as the full file path, and lines in any other form are skipped.
                    Regex installedLineRegex = new Regex(@"^(<(?<type>((pattern)|(extension)))>):(?<filePath>.+)(\n)?$", RegexOptions.IgnoreCase);
                    foreach (string installedLine in installedContent)
                    {
                        if (installedLineRegex.IsMatch(installedLine))
                        {
                            Match matchInstalledLine = installedLineRegex.Match(installedLine);
                            string filePath = matchInstalledLine.Groups["filePath"].Value;
                            // For "<Extension>:..." the type group is "Extension", which matches
                            // ignoring case, so the file goes to Packages\; any "pattern" line
                            // goes to Packages\Patterns\.
                            bool isExtension = matchInstalledLine.Groups["type"].Value.Equals("extension", StringComparison.OrdinalIgnoreCase);

                            // A path that has already been installed is skipped; a path is only
                            // added to processedFiles after success, so a path that failed is
                            // tried again if it appears again.
                            if (!processedFiles.ContainsKey(filePath))
                            {
                                try
                                {
                                    string installationDirectory = Path.Combine(_StartUpDir, (isExtension ? PACKAGES_DIR : PATTERNS_DIR));
                                    string unzippedDir = Path.Combine(executableLocation, Guid.NewGuid().ToString());
                                    if (IsZipFile(filePath))
                                    {
                                        if (Directory.Exists(unzippedDir))
                                            Directory.Delete(unzippedDir, true); //Get directory ready

                                        Zipper.ExtractZip(filePath, unzippedDir);
                                        string[] unzippedFiles = Directory.GetFiles(unzippedDir);
                                        // A zip holding exactly one top-level exe or msi is
                                        // treated as an installer and run. Otherwise each
                                        // top-level file is moved into the install directory.
                                        // Directory.GetFiles lists only top-level files, and
                                        // File.Move throws if the target file already exists,
                                        // which reports that entry as failed.
                                        if (unzippedFiles.Length == 1 &&
                                                       IsExeFile(unzippedFiles[0]))
                                        {
                                            InstallExeFile(unzippedFiles[0]);
                                        }
                                        else
                                        {
                                            foreach (string unzippedFile in unzippedFiles)
                                                File.Move(unzippedFile, Path.Combine(installationDirectory, Path.GetFileName(unzippedFile)));
                                        }
                                    }
                                    else if (IsDllFile(filePath))
                                    {
                                        // A dll overwrites any existing copy with the same name in
                                        // the install directory.
                                        File.Copy(filePath, Path.Combine(installationDirectory, Path.GetFileName(filePath)), true);
                                    }
                                    else if (IsExeFile(filePath))
                                    {
                                        InstallExeFile(filePath);
                                    }

                                    string fileName = Path.GetFileName(filePath);
                                    Console.WriteLine(String.Format("\t{0}) File {1} installed correctly.", installationNumber, fileName));

                                    // The source file and the extraction folder are removed only
                                    // on success; after a failure, both stay on disk.
                                    File.Delete(filePath);
                                    if (Directory.Exists(unzippedDir))
                                        Directory.Delete(unzippedDir, true);

                                    processedFiles.Add(filePath, filePath);
                                }
                                catch (Exception)
                                {
                                    Console.WriteLine(String.Format("\t{0}) Failed to install file {1}.", installationNumber, Path.GetFileName(filePath)));
                                }
                                finally
                                {
                                    // The counter goes up for every attempted path, whether it
                                    // succeeded or failed, so it still being 1 means no register
                                    // line named a new path.
                                    installationNumber++;
                                }
                            }
                        }
                    }

                    if (installationNumber == 1)
                    {
                        Console.WriteLine("\t Nothing to do...");
                    }
                }
                else
                {
                    Console.WriteLine("\t Nothing to do...");
                }

                ProcessStartInfo processInfo = new ProcessStartInfo();
                string genexusExeFileName = Path.Combine(_StartUpDir, "Genexus.exe");

                Console.WriteLine(String.Format("\n>> Running {0} /install...", genexusExeFileName));
                processInfo.FileName = genexusExeFileName;
                processInfo.Arguments = " /Install";
                Process.Start(processInfo).WaitForExit(30000);

                Console.WriteLine(String.Format("\n>> Running {0} {1}...", genexusExeFileName, String.Join(" ", _GenexusExeArgs.ToArray())), genexusExeFileName);
                processInfo = new ProcessStartInfo();
                processInfo.FileName = Path.Combine(_StartUpDir, "Genexus.exe");
                processInfo.Arguments = String.Join(" ", _GenexusExeArgs.ToArray());
                Process.Start(processInfo);
            }

            //4> Finalización
            PrintEndMessage(false);

            Console.Write("Press any key to continue...");
            Console.ReadKey(true);
        }

        #region Auxiliar methods
        /// <summary>
        /// Starts the file as a new process and blocks with no time limit until it exits, so the
        /// installs that follow wait for it.
        /// </summary>
        private static void InstallExeFile(string filePath)
        {
            Console.WriteLine("\tExecuting the file " + Path.GetFileName(filePath) + ". Waiting until it finish.");
            Process process = new Process();
            process.StartInfo.FileName = filePath;
            process.StartInfo.CreateNoWindow = false;
            process.Start();
            process.WaitForExit();
        }
        private static bool IsExeFile(string filePath)
        {
            // Matching is case-insensitive and anchored at the end, so "Setup.MSI" counts as an
            // executable installer; the three checks look only at the extension.
            return Match(filePath, @".*\.(exe|msi)$");
        }
        private static bool IsDllFile(string filePath)
        {
            return Match(filePath, @".*\.dll$");
        }
        private static bool IsZipFile(string filePath)
        {
            return Match(filePath, @".*\.zip$");
        }
        private static bool Match(string str, string pattern)
        {
            Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
            return r.IsMatch(str);
        }
        #endregion

        #region Print methods
        private static readonly string COPYRIGHT = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).LegalCopyright;
        private static readonly string PROGRAM_NAME = System.IO.Path.GetFileName(System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileName);
        private static void PrintInitMessage()
        {
            Console.WriteLine("");
            Console.WriteLine("##########################################################################");
            Console.WriteLine("# GeneXus addin manager´s installation complement.");
            Console.WriteLine("# ");
            Console.WriteLine(String.Format("# {0}", COPYRIGHT));
            Console.WriteLine("# ");
            Console.WriteLine("# This program is responsible for carrying out the installation/update");
            Console.WriteLine("# of extensions that have been selected from AddIn Manager ");
            Console.WriteLine("# ");
            Console.WriteLine("##########################################################################");
            Console.WriteLine("");
        }
        private static void PrintUsage()
        {
            // The six values fill placeholders {0} to {5}; "[gxa]" marks the optional trailing
            // arguments.
            Console.WriteLine(">> How to use: {0} {1} {2} {3} {4} {5}", PROGRAM_NAME, "pid", "dir", "tmp", "reg", "[gxa]");
            Console.WriteLine("  pid   ID of caller process (GeneXus IDE).");
            Console.WriteLine("  dir   Startup directory, where genexus.exe can be found.");
            Console.WriteLine("  tmp   Temporal storage directory, where extensions files can be found.");
            Console.WriteLine("        In this directory will be searched all files referenced in");
            Console.WriteLine("        registry (reg) file.");
            Console.WriteLine("  reg   Full name of installation registry file.");
            Console.WriteLine("  gxa   (Optional) Additional arguments passed to genexus.exe.");
        }
        private static void PrintEndMessage(bool errorOcurred)
        {
            if (errorOcurred)
            {
                Console.WriteLine("");
                Console.WriteLine(">> An error was ocurred during installation: ");
                Console.WriteLine("     * " + _AnErrorMsg);
            }

            Console.WriteLine("");
            Console.WriteLine(">> Execution finalized.");
            Console.WriteLine("");
        }
        #endregion

        /// <summary>
        /// Returns true when there is an error, not on success. Checks stop at the first failure,
        /// in this order: the pid must parse as an Int32, and then dir and tmp must be existing
        /// directories, with their message stored in _AnErrorMsg. The reg path is not checked here;
        /// Main checks that the file exists before installing.
        /// </summary>
        private static bool ParseArguments(string[] args)
        {
            bool errorOnParsedArguments = true;
            if (args.Length >= USED_ARGUMENTS)
            {
                //PID del proceso que llama (generador).
                errorOnParsedArguments = !Int32.TryParse(args[0], out _CallerProcessID);

                if (errorOnParsedArguments == false)
                {
                    _StartUpDir = CleanFileName(args[1]);
                    errorOnParsedArguments = !Directory.Exists(_StartUpDir);
                    if (errorOnParsedArguments == false)
                    {
                        _TmpStorageDir = CleanFileName(args[2]);
                        errorOnParsedArguments = !Directory.Exists(_TmpStorageDir);
                        if (errorOnParsedArguments == false)
                        {
                            //Nombre del archivo en el que se guardó la operación.
                            _InstallRegisterFile = CleanFileName(args[3]);
                        }
                        else
                        {
                            _AnErrorMsg = String.Format("Directotry {0} not found.", _TmpStorageDir);
                        }
                    }
                    else
                    {
                        _AnErrorMsg = String.Format("Directory {0} not found.", _StartUpDir);
                    }
                }
                else
                {
                    _AnErrorMsg = "Process ID is not correctly formed.";
                }
            }
            else
            {
                _AnErrorMsg = String.Format("To few arguments passed ({0}).", args.Length);
            }

            // Extra arguments are collected only when validation passed; with exactly four
            // arguments the list stays empty.
            if (!errorOnParsedArguments)
            {
                //Parámetros adicionales para Generador.exe
                if (args.Length > USED_ARGUMENTS)
                    for (int i = USED_ARGUMENTS; i < args.Length; i++)
                        if (!String.IsNullOrEmpty(args[i]))
                            _GenexusExeArgs.Add(args[i]);
            }

            return errorOnParsedArguments;
        }
        /// <summary>
        /// Removes at most one leading and one trailing double quote, for example "\"C:\GX\""
        /// becomes C:\GX; quotes inside the text are kept.
        /// </summary>
        private static string CleanFileName(string fileName)
        {
            if (fileName.StartsWith("\""))
                fileName = fileName.Substring(1);
            if (fileName.EndsWith("\""))
                fileName = fileName.Substring(0, fileName.Length - 1);
            return fileName;
        }

        /// <summary>
        /// Calls the helper's Jalnora.Common.Helpers.Zip.Zipper.ExtractZip(string, string) by
        /// reflection, as a static method. If the type or method is not found, the lookup yields
        /// null and the call throws, which Main's per-file catch reports as a failed install.
        /// </summary>
        private static class Zipper
        {
            internal static void ExtractZip(string filePath, string installDir)
            {
                Type zipType = _AssemblyJalnoraCommonHelpers.GetType("Jalnora.Common.Helpers.Zip.Zipper");

                Type[] parametersType = new Type[] { typeof(string), typeof(string) };
                object[] parameters = new object[] { filePath, installDir };

                MethodInfo methodInfo = zipType.GetMethod("ExtractZip", parametersType);
                methodInfo.Invoke(null, parameters);
            }
        }
    }
}
