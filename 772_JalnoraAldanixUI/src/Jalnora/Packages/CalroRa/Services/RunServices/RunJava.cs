/*
 * Supplies the Java-specific commands, placeholder tokens and build steps for running generated
 * programs, and can hand execution to a container executer when one is available. GetModelTokens
 * reads environment properties into a token dictionary, and GetTokens extends it with classpaths
 * and object names. The command templates returned by GetEntry and GetExecuteCommand refer to
 * those same token names. PreCompileList may run a batch script to create the web application
 * before a compile. CustomCompileCommand packs a module's class files into a jar with a manifest,
 * and BuildTransferTARFile zips a folder for transfer.
 */
using Jalnora.Architecture.BL.Framework.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Transaction;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.ObjectSupport;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Wizards;
using Jalnora.FrameworkDE.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Packages.CalroRa.Resources;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;


namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    /// <summary>
    /// Java run target that adds web-application setup, module jar packing and Java file naming to
    /// the cloud-capable base run behaviour.
    /// </summary>
    public class RunJava : RunBaseCloud
    {
        /// <summary>
        /// Used both as a token key and as an environment property name, so GetModelTokens,
        /// GetTokens and the compile classpath must all spell it the same way.
        /// </summary>
        internal const string CLASS_PATH_ENTRY = "Classpath";
        internal const string COMPILE_CLASS_PATH_ENTRY = "CompileClasspath";
        private const string RUN_AS_ADMINISTRATOR = "runas";
        /// <summary>
        /// Read from an environment variable and may be null or empty, which RestrictedFolder
        /// checks before using it.
        /// </summary>
        private string PROGRAM_FILES = Environment.GetEnvironmentVariable("ProgramW6432");
        private string PROGRAM_FILES_X86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

        /// <summary>
        /// Composite format with five arguments: {2} fills both version lines and {3} fills both
        /// vendor lines, so CustomCompileCommand passes exactly five values in that order.
        /// </summary>
        private readonly string ModuleManifest = "Name: {0}" + Environment.NewLine +
                                                 "Specification-Title: {1}" + Environment.NewLine +
                                                 "Specification-Version: {2}" + Environment.NewLine +
                                                 "Specification-Vendor: {3}" + Environment.NewLine +
                                                 "Implementation-Title: {4}" + Environment.NewLine +
                                                 "Implementation-Version: {2}" + Environment.NewLine +
                                                 "Implementation-Vendor: {3}" + Environment.NewLine;


        /// <summary>
        /// Executer is set only when the container executer service is available. Otherwise it
        /// stays null, and GetEntry falls back to the local command builders in this class.
        /// </summary>
        public RunJava(GxEnvironment environment)
            : base(environment)
        {
            if (CalroRaServices.IsDockerExecuterAvailable)
            {
                Executer = CalroRaServices.DockerExecuter.GetExecuter(environment);
            }
        }

        public override string ReorgPgmName(KBModel model)
        {
            return "Reorganization";
        }

        public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens,
                                        bool isReorg, bool createDataBase, Guid pgmType, string mainType,
                                        RunBase.EntryName entryName)
        {
            // Each entry kind maps to a template that uses token names produced by GetTokens.
            // Views returns null, which differs from the empty string returned for unknown kinds.
            switch (entryName)
            {
                case RunBase.EntryName.Compiles:
                    string objName = "%GxObjName%";
                    // A Module compiles the developermenu target instead of its own object name.
                    if (pgmType == KBObjectClasses.Module)
                        objName = "developermenu";
                    return "CompileCPInEnv:" +
                           string.Format("\"%ModelPath%\\callmake.bat\" \"%Make%\" \"%Compiler%\" {0} %PackAsDir% options: %CompOpt%", objName);

                case RunBase.EntryName.Executes:
                    // The executer takes precedence, so command-line, reorg and web handling below
                    // apply only when no executer was set in the constructor.
                    if(Executer != null)
                    {
                        return Executer.GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
                    }
                    else
                    {
                        return GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
                    }

                case RunBase.EntryName.InitData:
                    if (Executer != null)
                    {
                        return Executer.GetInitDataCommand(model, pgmType, tokens);
                    }
                    return GetInitDataCommand();

                case RunBase.EntryName.Makes:
                    return "%ModelPath%\\%GxObjName%.mak";

                case RunBase.EntryName.Outputs:
                    return "%ModelPath%\\%PackAsDir%%GxObjName%.class";

                case RunBase.EntryName.Views:
                    return null;

                default:
                    return string.Empty;
            }
        }

        private string GetInitDataCommand()
        {
            return "CPInEnv:\"%Interpret%\" %IntOpt% com.genexus.util.GXDataInitialization \"%ModelPath%\\DynTrnInitializers.xml\" %Package%";
        }

        private string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // An empty program type is treated as the prompt or developer-menu run.
            bool isPrompt = pgmType.Equals(Guid.Empty);
            string message = string.Empty;
            // The checks run in order and the first match wins: reorganization, then command-line
            // mains, then SD objects, then the prompt, and finally a plain web object.
            if (isReorg)
            {
                if (createDataBase)
                {
                    // A failed cloud database deploy is only reported. The create-database command
                    // is still returned, so execution goes on.
                    if (DeployToCloudEnabled() && !DeployCloudDB(model, ref message))
                    {
                        CommonServices.Output.AddErrorLine("\nCould not deploy to cloud Database \nError:" + message + "\n\n");
                    }
                    return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %CrtOpt%";
                }
                else
                {
                    return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %ReoOpt%";
                }
            }
            else if (IsCommandLine(pgmType, mainType))
            {
                return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjNameModule% %Parameters%";
            }
            else if (pgmType.IsSDObject())
            {
                return "WEB:";
            }
            else if (isPrompt)
            {
                // Both values start as token names and are resolved from tokens. Then the
                // "/servlet" part of the resolved web root is swapped for the image directory
                // value. For example, a root "R/servlet/" with an image dir "/static" becomes
                // "R/static/", and the page is appended to that.
                string webRoot = "%WebRoot%";
                string webImageDir = "%WEB_IMAGE_DIR%";
                ReplaceTokensInStr(tokens, ref webRoot);
                ReplaceTokensInStr(tokens, ref webImageDir);
                webImageDir = webRoot.Replace("/servlet", webImageDir);
                return "WEB:" + webImageDir + "developermenu.html";
            }

            string webParms = "";
            // HasWebParameters fills webParms by ref. A value "a=1" becomes "?a=1", giving
            // "WEB:%WebRoot%%Package%%GxObjNameModule%?a=1". With no parameters, nothing is
            // appended.
            if (HasWebParameters(tokens, ref webParms))
            {
                webParms = string.Format("?{0}", webParms);
            }
            return "WEB:" + string.Format("%WebRoot%%Package%%GxObjNameModule%{0}", webParms);
        }

        public override bool DeployCloudApp(KBModel model)
        {
            // The servlet directory usually ends in WEB-INF\classes. That suffix is removed so the
            // application root is what gets deployed; for example, "D\app\WEB-INF\classes" becomes
            // "D\app\".
            string deployPath = m_CurrentEnvironment.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR").Location;
            string message = string.Empty;
            bool deployed = DeployCloudApp(model, "deployappjava", deployPath.Replace("WEB-INF\\classes", ""), TRANSFER_FILE, null, ref message);
            if (!deployed)
            {
                CommonServices.Output.AddErrorLine("\nCould not deploy Application to cloud \nError:" + message + "\n\n");
            }
            return deployed;
        }

        protected override void CopyAllMainsApk(KBModel model, string path)
        {
            // Runs the base copy first, then adds APKs for main SD objects found under the model's
            // web folder.
            base.CopyAllMainsApk(model, path);
            foreach (KBObject obj in model.Objects.GetByPropertyValue("IsMain", true))
            {
                if (KBObjectHelper.IsSDObject(obj.Type))
                {
                    // Postprocess , copy Apk only if it's there
                    string webApk = Path.Combine(Path.Combine(model.KB.Location, model.TargetPath), @"web\" + obj.Name + ".apk");
                    string apkDeploy = Path.Combine(path, obj.Name + ".apk");
                    if (File.Exists(webApk))
                    {
                        // Copies only when the target is missing or older than the source, so
                        // repeated deploys skip unchanged APKs.
                        if (!File.Exists(apkDeploy) || (File.GetLastWriteTime(webApk) > File.GetLastWriteTime(apkDeploy)))
                        {
                            File.Copy(webApk, apkDeploy, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the model-level tokens shared by GetTokens and PreCompileList. ModelPath comes
        /// from the model's web target path, and the rest come from environment properties.
        /// </summary>
        private IDictionary<string, string> GetModelTokens(KBModel model)
        {
            IDictionary<string, string> dic = new Dictionary<string, string>();
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            dic["ModelPath"] = beldeLia.WebTargetFullPath;
            // Callers read dic["Package"], dic["LogJdbcActivity"], dic["ServletDirectory"] and
            // dic["ModelPath"] directly. Each key must therefore be present, or the dictionary
            // indexer throws.
            AddTokensFromProperties(dic, new string[]
            {
                "Compiler/CompilerJava",
                "Viewer",
                "Interpret/InterpreterPath",
                "Make",
                "Package/PACKAGE",
                "WebRoot",
                "WEB_IMAGE_DIR",
                "CompOpt/CompilerOptions",
                "IntOpt/InterpreterOptions",
                "ReoOpt/ReorganizationOptions",
                "CrtOpt/CreateDataBaseOptions",
                "MakeOpt/MakeOptions",
                CLASS_PATH_ENTRY,
                COMPILE_CLASS_PATH_ENTRY,
                "ServletDirectory/SERVLET_DIR",
                "LogJdbcActivity/JDBCLogEnabled"
            });

            // A non-empty package gets a trailing dot so it can be prefixed to class names, and
            // PackAsDir turns it into a folder prefix. For example, "a.b" becomes "a.b." and then
            // "a\b\". An empty package leaves both values empty.
            if (!dic["Package"].Equals(""))
            {
                dic["Package"] = dic["Package"] + ".";
            }
            dic["PackAsDir"] = dic["Package"].Replace('.', '\\');
            return dic;
        }

        public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
        {
            // Model tokens overwrite any base token that has the same key.
            IDictionary<string, string> tokens = base.GetTokens(model, pgmType, pgmName, isMain, execParams);
            GetModelTokens(model).ToList().ForEach(t => tokens[t.Key] = t.Value);

            string classpathValue;
            // Environment values are appended with ';' separators, and empty ones are skipped. A
            // token "lib.jar" with ReferencedFiles "x.jar" and SystemClasspath "y.jar" becomes
            // "lib.jar;x.jar;y.jar".
            if (tokens.TryGetValue(CLASS_PATH_ENTRY, out classpathValue))
            {

                foreach (string referencedFilesValue in new string[] { "ReferencedFiles", "SystemClasspath" })
                {
                    string value = model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValueString(referencedFilesValue);
                    if (!string.IsNullOrEmpty(value))
                    {
                        classpathValue = string.Format("{0};{1}", classpathValue, value);
                    }
                }
                tokens[CLASS_PATH_ENTRY] = classpathValue;
            }


            string compileClasspathValue;
            if (tokens.TryGetValue(COMPILE_CLASS_PATH_ENTRY, out compileClasspathValue))
            {
                // The compile classpath adds the Classpath property read from the environment, not
                // the token extended above, and then ReferencedFiles and CompilerClasspath. Empty
                // values are skipped.
                foreach (var value in new string[] { CLASS_PATH_ENTRY, "ReferencedFiles", "CompilerClasspath" }.Select(entryKey => model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValueString(entryKey)).Where(value => !string.IsNullOrEmpty(value)))
                {
                    compileClasspathValue = string.Format("{0};{1}", compileClasspathValue, value);
                }
                tokens[COMPILE_CLASS_PATH_ENTRY] = compileClasspathValue;
            }

            var pgmFileName = RunBase.GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
            // Reorganization keeps its case and gets no GxObjNameModule. Other names are
            // lowercased, and the module form replaces '\' with '.'. For example, "Folder\MyProc"
            // gives GxObjName "folder\myproc" and GxObjNameModule "folder.myproc".
            if (pgmFileName.Equals("Reorganization"))
            {
                tokens["GxObjName"] = pgmFileName;
            }
            else
            {
                tokens["GxObjName"] = pgmFileName.ToLower();
                tokens["GxObjNameModule"] = pgmFileName.ToLower().Replace('\\', '.');
            }

            return tokens;
        }

        /// <summary>
        /// Before a compile it may create the web application, then writes the call tree file for
        /// the items being compiled. It always returns true.
        /// </summary>
        public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
        {
            IDictionary<string, string> modelDictTokens = GetModelTokens(model);
            string tomcatPath = JavaCompilerDefaultResolver.TomcatPath;
            string tomcatVersion = JavaCompilerDefaultResolver.TomcatVersion;
            string JDKVersion = JavaCompilerDefaultResolver.JDKVersion;

            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            bool hasSDGen = RunBaseCloud.GetSDGen(model) != null;

            // Setup runs only when a server path is resolved or cloud deploy is on. The batch
            // script is run relative to the working directory, which is switched to ModelPath.
            if (tomcatPath != null || DeployToCloudEnabled())
            {
                string currentWorkingDir = Directory.GetCurrentDirectory();
                Directory.SetCurrentDirectory(modelDictTokens["ModelPath"]);
                string name = model.KB.Name;
                // With no server path, only cloud deploy got here. The application is then built
                // inside ModelPath under the fixed name "webapp" and version "6.0".
                if (tomcatPath == null)
                {
                    name = "webapp";
                    tomcatPath = modelDictTokens["ModelPath"];
                    tomcatVersion = "6.0";
                }
                else if (model.Environment.IsTrunk)
                {
                    // The application name is the KB name plus the model name, with the version
                    // name inserted between them outside the trunk. Spaces are removed before use.
                    name += beldeLia.Name;
                }
                else
                {
                    name = name + model.Environment.VersionName + beldeLia.Name;
                }

                string jdbcLog = "true";
                // The property value "0" turns JDBC logging off, and any other value leaves it on.
                if (modelDictTokens["LogJdbcActivity"].Equals("0"))
                    jdbcLog = "false";

                string nsoap = "false";
                if (m_CurrentEnvironment.Properties.GetPropertyValue<string>("NATIVE_SOAP_SUPPORT") == "Yes")
                    nsoap = "true";

                string printLayoutDirectory = m_CurrentEnvironment.Properties.GetPropertyValue<string>("PRINT_LAYOUT_METADATA_DIR");

                string generateDynamicPrint = "false";
                // The check needs a plain integer version. "11" gives true, while "8" or a null
                // version gives false.
                if (JDKVersion != null && int.Parse(JDKVersion) > 8)
                    generateDynamicPrint = "true";

                // The script runs only when the servlet directory already points at this
                // application's WEB-INF\classes under the server's webapps folder, or when cloud
                // deploy is on.
                if (modelDictTokens["ServletDirectory"].Equals(Path.Combine(tomcatPath, @"webapps\" + name.Replace(" ", "") + @"\WEB-INF\classes")) ||
                    DeployToCloudEnabled())
                {
                    using (Process webAppProcess = new Process())
                    {
                        webAppProcess.StartInfo.FileName = "createwebapplication.bat";
                        // The nine arguments are positional and must match the order the batch
                        // script expects. Paths and text values are quoted, while the name and SD
                        // flag are not.
                        webAppProcess.StartInfo.Arguments = String.Format("\"{0}\" {1} \"{2}\" \"{3}\" \"{4}\" {5} \"{6}\" \"{7}\" \"{8}\"", new object[] { tomcatPath, name.Replace(" ", ""), tomcatVersion, jdbcLog, nsoap, hasSDGen ? "true" : "false", printLayoutDirectory, JDKVersion, generateDynamicPrint });
                        webAppProcess.StartInfo.CreateNoWindow = true;
                        webAppProcess.StartInfo.UseShellExecute = false;
                        webAppProcess.StartInfo.RedirectStandardOutput = false;
                        webAppProcess.StartInfo.RedirectStandardError = false;
                        webAppProcess.StartInfo.RedirectStandardInput = false;
                        // The runas verb is set only for servers under either Program Files
                        // folder.
                        if(RestrictedFolder(tomcatPath))
                        {
                            webAppProcess.StartInfo.Verb = RUN_AS_ADMINISTRATOR;
                        }
                        webAppProcess.Start();
                        // Blocks until the script finishes, so the call tree file is written only
                        // after the application exists.
                        webAppProcess.WaitForExit();
                        webAppProcess.Close();
                    }
                    Directory.SetCurrentDirectory(currentWorkingDir);
                }
            }

            // Items with a null key, and keys that no longer resolve to an object, are dropped.
            // The remaining objects contribute their significant qualified names.
            IEnumerable<string> compiledItems = compileItemsInfo.Where(compileItem => compileItem.Key != null)
                                  .Select(compileItem => new { compileItem, obj = model.Objects.Get(compileItem.Key) })
                                  .Where(e => e.obj != null)
                                  .Select(e => e.obj.GetSignificantQualifiedNameString());

            CreateCallTreeFile(modelDictTokens["ModelPath"], compiledItems.ToArray());
            return true;
        }

        /// <summary>
        /// True when the path lies under either Program Files folder. The comparison is a
        /// case-insensitive prefix match on full paths. An empty path, or any exception while
        /// resolving paths, gives false.
        /// </summary>
        private bool RestrictedFolder(string folderPath)
        {
            bool result = false;
            try
            {
                if (!string.IsNullOrEmpty(folderPath))
                {
                    string fullPath = Path.GetFullPath(folderPath);
                    bool x86 = !string.IsNullOrEmpty(PROGRAM_FILES_X86) && fullPath.StartsWith(Path.GetFullPath(PROGRAM_FILES_X86), StringComparison.OrdinalIgnoreCase);
                    bool x64 = !string.IsNullOrEmpty(PROGRAM_FILES) && fullPath.StartsWith(Path.GetFullPath(PROGRAM_FILES), StringComparison.OrdinalIgnoreCase);
                    result = x86 || x64;
                }
            }
            catch { }
            return result;
        }

        protected override void BuildTransferTARFile(KBModel model, string path, string zipFile)
        {
            // Starts from every file under path. When the zip already exists, files whose write
            // time and creation time are both no later than the zip's write time are dropped from
            // the list.
            string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
            StringCollection list = new StringCollection();
            list.AddRange(files);

            string oldDir = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);

            if (File.Exists(zipFile))
            {
                // check with zip date
                DateTime zipDate = File.GetLastWriteTime(zipFile);
                foreach (string file in files)
                {
                    FileInfo fInfo = new FileInfo(file);
                    if ((fInfo.LastWriteTime <= zipDate) && (fInfo.CreationTime <= zipDate))
                    {
                        list.Remove(file);
                    }
                }
            }

            CommonServices.Output.AddLine("Building file " + zipFile + "...");
            // File.Create replaces any existing zip, and only the files still in the list are
            // written to it.
            ZipOutputStream zIos = new ZipOutputStream(File.Create(zipFile));
            foreach (string item in list)
            {
                FileInfo fixInfo = new FileInfo(item);
                // Entry names are taken relative to path with forward slashes. With path "D\out",
                // the file "D\out\a\b.txt" becomes the entry "/a/b.txt".
                ZipEntry mapEntry = new ZipEntry(fixInfo.FullName.Replace(path, "").Replace("\\", "/"));
                mapEntry.DateTime = fixInfo.LastWriteTime;
                mapEntry.Size = fixInfo.Length;
                zIos.PutNextEntry(mapEntry);
                byte[] buffer = new byte[4096];
                using (FileStream fs = File.OpenRead(item))
                {
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, zIos, buffer);
                }
                zIos.CloseEntry();
            }
            // Setting IsStreamOwner makes Close also close the underlying file stream. The working
            // directory changed above is restored after that.
            zIos.IsStreamOwner = true;
            zIos.Close();
            Directory.SetCurrentDirectory(oldDir);
        }

        public override bool CustomCompileCommand(KBModel model, EntityKey objKey)
        {
            // Only Module keys that resolve to a Module are packed. Every call ends with the base
            // implementation, whatever happens here.
            if (objKey != null && objKey.Type == KBObjectClasses.Module)
            {
                Module module = KBObject.Get(model, objKey) as Module;
                if (module != null)
                {
                    string moduleName = module.SignificantQualifiedName();
                    string root = model.GetAs<BeldeLia>().WebTargetFullPath;
                    // The package becomes a folder path. With PACKAGE "a.b" and module "Mod", the
                    // manifest name is "a/b/mod/" and the implementation title is "a.b.mod".
                    string relativePath = PropertyAccessor.GetValueString(m_CurrentEnvironment, "PACKAGE").Replace('.', '\\');
                    string path = Path.Combine(root, relativePath);
                    string jarPathName = Path.Combine(root, GeneratorHelper.GetModuleOutputArtifact(GeneratorType.BrowserJavaScript, module));
                    CommonServices.Output.AddLine(Messages.FormatBuildingFile(jarPathName));
                    string manifest = String.Format("{0}-Manifest.txt", moduleName);
                    File.WriteAllText(Path.Combine(root, manifest), String.Format(ModuleManifest,
                                                                                  string.Format("{0}/{1}/", relativePath.Replace(Path.DirectorySeparatorChar, '/'), moduleName.ToLower()),
                                                                                  module.Name,
                                                                                  module.GetPropertyValue<string>("ModuleVersion"),
                                                                                  module.GetPropertyValue<string>("ModuleOwner"),
                                                                                  string.Format("{0}.{1}", relativePath.Replace(Path.DirectorySeparatorChar, '.'), moduleName.ToLower())));

                    List<string> fileNames = new List<string>();
                    HashSet<string> fileNameSet = new HashSet<string>();
                    // Only names whose file exists under the package folder are packed, and each
                    // one is reported to the output.
                    foreach (string name in GetObjectsInModuleFileNames(module, fileNameSet))
                    {
                        string fileName = Path.Combine(path, name);
                        if (File.Exists(fileName))
                        {
                            fileNames.Add(fileName);
                            CommonServices.Output.AddLine(Messages.FormatPackingFile(name));
                        }
                    }
                    // Uses the JDK's jar tool when it exists, and falls back to Zipper with the
                    // absolute paths otherwise.
                    var jarTool = Path.Combine(JavaCompilerDefaultResolver.JDKPath(null), @"bin\jar.exe");
                    if (File.Exists(jarTool))
                    {
                        ProcessRunner runner = new ProcessRunner();
                        runner.WorkingDirectory = root;
                        // Paths are made relative to root, which is also the working directory.
                        // The +1 skips the separator, so "R\a\b\x.class" becomes "a\b\x.class".
                        if (jarPathName.StartsWith(root))
                            jarPathName = jarPathName.Substring(root.Length + 1);
                        for (int i = 0; i < fileNames.Count; i++)
                        {
                            if (fileNames[i].StartsWith(root))
                                fileNames[i] = fileNames[i].Substring(root.Length + 1);
                        }
                        string fileList = String.Format("{0}-files.list", moduleName);
                        File.WriteAllText(Path.Combine(root, fileList), String.Join(Environment.NewLine, fileNames.ToArray()));
                        // The options create the jar, name its file and include the manifest, and
                        // "@list" makes the tool read the file names from the list file. This
                        // keeps long file lists off the command line.
                        string parameters = string.Format("cfm {0} {1} @{2}", jarPathName, manifest, fileList);
                        CommonServices.Output.AddLine(string.Format("{0} {1}", jarTool, parameters));
                        runner.Run(jarTool, parameters);
                        runner.Wait();
                    }
                    else
                    {
                        Zipper.ZipFiles(fileNames.ToArray(), root, jarPathName);
                    }
                }
            }
            return base.CustomCompileCommand(model, objKey);
        }

        /// <summary>
        /// For each base file name it yields the main Java file name, plus any extra generated
        /// files for SDTs, external objects and web-service procedures.
        /// </summary>
        protected override IEnumerable<string> GetFullFileNames(KBObject obj, string fileName)
        {
            foreach (string name in base.GetFullFileNames(obj, fileName))
            {
                // Directories are always lowercased. File names are lowercased except for SDTs and
                // external objects, which keep their case.
                string dirPath = Path.GetDirectoryName(name).ToLower();

                string jName = Path.Combine(dirPath, Path.GetFileName(name));
                if (obj.Type != ObjClass.SDT && obj.Type != ObjClass.ExternalObject)
                {
                    jName = jName.ToLower();
                }
                yield return jName;
                // Add aditional files    
                int lstIdx = name.LastIndexOf('.');

                if (obj.Type == ObjClass.SDT || obj.Type == ObjClass.ExternalObject)
                {
                    // SDTs and external objects also produce a "Struct"-prefixed file and a
                    // _RESTInterface file. For example, "dir\Foo.java" yields "dir\StructFoo.java"
                    // and "dir\Foo_RESTInterface.java".
                    yield return Path.Combine(dirPath, "Struct" + Path.GetFileName(name));
                    yield return jName.Insert(lstIdx, "_RESTInterface");
                }
                else if (obj.GetPropertyValue<bool>("idISPRCWEBSERVICE"))
                {
                    yield return jName.Insert(lstIdx, "__default");
                    yield return jName.Insert(lstIdx, "_RESTInterfaceIN");
                    yield return jName.Insert(lstIdx, "_RESTInterfaceOUT");
                    yield return jName.Insert(lstIdx, "_services_rest");
                }
            }
        }
    }
}
