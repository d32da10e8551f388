/*
 * Runs a daemon task as a standalone console process. Command-line arguments are parsed into a
 * BuildArgs record, and if it validates, MSBuild tasks are wired to the console-logging
 * BuildEngine. The steps run in a fixed order: optional product info, then the package catalog,
 * then the knowledge base, and only after those succeed the chosen specifier or generator daemon
 * task. Any failed step prints a message and returns without running later steps, while invalid
 * arguments print a usage line instead.
 */
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks;
using System;
using System.Diagnostics;


namespace Elderen.MsBuild.Daemon
{
    internal class BuildDaemon
    {
        /// <summary>
        /// Mutable holder filled by parseArgs; TargetModelId and GXProcessId start at -1 to mean
        /// "not given", while GeneratorId keeps its default 0 for that purpose.
        /// </summary>
        private class BuildArgs
        {
            public string KBPath { get; set; }
            public string StateGuid { get; set; }
            public string MutextName { get; set; }
            public string SegmentName { get; set; }
            public int TargetModelId { get; set; }
            public int GeneratorId { get; set; }
            public int GXProcessId { get; set; }
            public string PackageCatalogFileName { get; set; }
            public DaemonType Type { get; set; }
            public ProductVersion Version { get; set; }
            public string DefaultThemeName { get; set; }

            /// <summary>
            /// Requires every string argument, a parsed model id and process id, and a recognized
            /// /t:Open type; GeneratorId counts only for the generator daemon, where 0 means
            /// missing. Version and DefaultThemeName are optional. Example: a specifier run without
            /// /p:GenId passes, but the same arguments with /t:Open;GeneratorDaemon fail. An
            /// explicit /p:ModelId=-1 cannot be told apart from no value and also fails.
            /// </summary>
            public bool IsValid()
            {
                if(KBPath != null && 
                    StateGuid != null &&
                    TargetModelId != -1 &&
                    MutextName != null &&
                    SegmentName != null &&
                    PackageCatalogFileName != null &&
                    (Type != DaemonType.GEN_DAEMON || GeneratorId != 0) &&
                    GXProcessId != -1 &&
                    Type != DaemonType.NONE )
                {
                    return true;
                }
                return false;
            }

        }


        /// <summary>
        /// The three parts taken from /p:ProductInfo, rejoined with ';' in Main before being handed
        /// to SetProductInfo.
        /// </summary>
        private class ProductVersion
        {
            public string Company{ get; set; }
            public string Product { get; set; }
            public string MajorVersion { get; set; }
        }


        /// <summary>
        /// NONE is the value until a /t:Open argument is seen and makes IsValid fail; Main creates
        /// a task only for the first two values.
        /// </summary>
        private enum DaemonType
        {
            WINTE_DAEMON = 0,
            GEN_DAEMON,
            GXPLORER_DAEMON,
            NONE
        }
        
        static void Main(string[] args)
        {
            BuildArgs buildArgs;

            // parseArgs returns false both for an invalid combination and for a non-integer
            // numeric value, so both end in the usage text.
            if (!parseArgs(args, out buildArgs))
            {
                // Braces are doubled so String.Format emits literal {KBPath}-style placeholders,
                // while {0} becomes the running process name.
                Console.WriteLine(String.Format("\nUsage: {0} /t:Open;{0} /p:KBPath={{KBPath}} /p:MutexName={{MutexName}} /p:SegmentName={{SegmentName}} /p:StateGuid={{StateGuid}} /p:GXProcessId={{GXProcessId}} /p:ModelId={{ModelId}} /p:GenId={{GenId}} /p:PackagesCatalog={{PackagesCatalog}} [/p:ProductInfo={{CompanyName;ProductName;MajorVersion}}] [/p:DefaultTheme={{ThemeName}}] [/p:GXInstall={{GXInstall}}]\n", Process.GetCurrentProcess().ProcessName));
                return;
            }

            BuildEngine engine = new BuildEngine();

            // Tasks are configured here but executed later, in the order product info, catalog,
            // knowledge base, daemon.
            SetCatalog setCatalog = new SetCatalog();
            setCatalog.FilePath = buildArgs.PackageCatalogFileName;

            OpenKnowledgeBase openKnowledgeBase = new OpenKnowledgeBase();
            openKnowledgeBase.BuildEngine = engine;
            openKnowledgeBase.Directory = buildArgs.KBPath;
            openKnowledgeBase.StateGuid = buildArgs.StateGuid;
            openKnowledgeBase.TargetModelId = buildArgs.TargetModelId;
            openKnowledgeBase.Output = "IDE"; //Sets the correct environment for Architecture, because we call the task from a standalone executable.
            openKnowledgeBase.EventsSuspended = true;

            // Stays null only on the default branch, which returns, so build is set by the time it
            // executes.
            JalnoraTask build = null;

            switch (buildArgs.Type)
            { 
                case DaemonType.WINTE_DAEMON:
                    build = new SpecifierDaemon()
                    {
                        BuildEngine = engine,
                        MutexName = buildArgs.MutextName,
                        SegmentName = buildArgs.SegmentName,
                        GXProcessId = buildArgs.GXProcessId,
                        EventsSuspended = true
                    };
                    
                    break;
                case DaemonType.GEN_DAEMON:
                    build = new GeneratorDaemon()
                    {
                        BuildEngine = engine,
                        MutexName = buildArgs.MutextName,
                        SegmentName = buildArgs.SegmentName,
                        GXProcessId = buildArgs.GXProcessId,
                        EventsSuspended = true
                    };
                    break;
                // Any other type, including GXPLORER_DAEMON, which passes IsValid, returns here
                // before any task runs and prints nothing.
                default:
                    return;
            }

            // Product info is applied only when /p:ProductInfo had at least three parts;
            // DefaultThemeName reaches SetProductInfo only through this branch.
            if(buildArgs.Version != null)
            {
                SetProductInfo setProductInfo = new SetProductInfo();
                // Only the first three parts survive, so ProductInfo=A;B;C;D becomes "A;B;C".
                setProductInfo.Info = buildArgs.Version.Company + ";" + buildArgs.Version.Product + ";" + buildArgs.Version.MajorVersion;
                setProductInfo.DefaultRWDTheme = buildArgs.DefaultThemeName;

                if (!setProductInfo.Execute())
                {
                    Console.WriteLine("Failed to set product information: " + buildArgs.Version.Company + ";" + buildArgs.Version.Product + ";" + buildArgs.Version.MajorVersion + "");
                    return;
                }
            }

            // Runs before the knowledge base is opened; a failure ends the process without opening
            // it.
            if (!setCatalog.Execute())
            {
                Console.WriteLine("Failed to open set catalog: " + buildArgs.PackageCatalogFileName + "");
                return;
            }

            if (!openKnowledgeBase.Execute())
            {
                Console.WriteLine("Failed to open KB: " + buildArgs.KBPath + "");
                return;
            }

            // Runs last, once catalog and knowledge base are ready; its boolean result is
            // discarded.
            build.Execute();
        }


        /// <summary>
        /// Walks args once, with later values overwriting earlier ones. It returns false at once on
        /// a non-integer GXProcessId, ModelId or GenId, and otherwise returns the result of
        /// IsValid. buildArgs is assigned even when the result is false.
        /// </summary>
        private static bool parseArgs(string[] args, out BuildArgs buildArgs)
        {
            buildArgs = new BuildArgs();
            buildArgs.TargetModelId = -1;
            buildArgs.GXProcessId = -1;
            buildArgs.Type = DaemonType.NONE;

            // Lets the first unrecognized non-/p: argument pass without a message; the flag is
            // cleared after that argument or after any /p: argument, so later unknown ones are
            // reported. Example: arguments "x", "y" print only "Ignored argument: y".
            bool skipUnrecognized = true;

            foreach (string rawArg in args)
            {
                // Lowercased for prefix matching only; /p: values are cut from rawArg later, so
                // paths and names keep their case.
                string arg = rawArg.ToLower();

                // This is a prefix match, so /t:Open;SpecifierDaemon;Extra also matches, and the
                // last /t:Open argument seen wins.
                if (arg.StartsWith("/t:open;specifierdaemon"))
                {
                    buildArgs.Type = DaemonType.WINTE_DAEMON;
                }
                else if (arg.StartsWith("/t:open;generatordaemon"))
                {
                    buildArgs.Type = DaemonType.GEN_DAEMON;
                }
                else if (arg.StartsWith("/t:open;gxplorerdaemon"))
                {
                        buildArgs.Type = DaemonType.GXPLORER_DAEMON;
                }
                else if (arg.StartsWith("/p:"))
                {
                    skipUnrecognized = false;

                    // Substring(3) drops "/p:"; the name is lowercased but the value after '=' is
                    // only trimmed. Example: "/p:KBPath= Foo" gives name kbpath and value Foo.
                    arg = rawArg.Substring(3).Trim();
                    int idx = arg.IndexOf('=');
                    // A /p: argument without '=' is dropped without any message.
                    if (idx != -1)
                    {
                        string argName = arg.Substring(0, idx).ToLower();
                        // Splits at the first '=', so a value may itself contain '='.
                        string argValue = arg.Substring(idx + 1).Trim();

                        if (argName.Equals("kbpath"))
                        {
                            buildArgs.KBPath = argValue;
                        }
                        else if (argName.Equals("stateguid"))
                        {
                            buildArgs.StateGuid = argValue;
                        }
                        else if (argName.Equals("mutexname"))
                        {
                            buildArgs.MutextName = argValue;
                        }
                        else if (argName.Equals("segmentname"))
                        {
                            buildArgs.SegmentName = argValue;
                        }
                        else if (argName.Equals("gxprocessid"))
                        {
                            int GXProcessIdResult = 0;
                            // TryParse rejects non-numeric or out-of-range text, which aborts
                            // parsing with false and leads to the usage text.
                            if (!int.TryParse(argValue, out GXProcessIdResult))
                            {
                                return false;
                            }
                            buildArgs.GXProcessId = GXProcessIdResult;
                        }
                        else if (argName.Equals("modelid"))
                        {
                            int targetModelIdResult = 0;
                            if (!int.TryParse(argValue, out targetModelIdResult))
                            {
                                return false;
                            }
                            buildArgs.TargetModelId = targetModelIdResult;
                        }
                        else if (argName.Equals("genid"))
                        {
                            int generatorIdResult = 0;
                            if (!int.TryParse(argValue, out generatorIdResult))
                            {
                                return false;
                            }
                            buildArgs.GeneratorId = generatorIdResult;
                        }
                        else if (argName.Equals("packagescatalog"))
                        {
                            buildArgs.PackageCatalogFileName = argValue;
                        }
                        else if (argName.Equals("gxinstall"))
                        {
                        }
                        else if (argName.Equals("productinfo"))
                        {
                            // Fewer than three ';'-separated parts leaves Version null and prints
                            // a notice; extra parts stay in the array but are never read.
                            string[] productInfo = argValue?.Split(';');
                            if(productInfo != null && productInfo.Length >= 3)
                            {
                                buildArgs.Version = new ProductVersion()
                                {
                                    Company = productInfo[0],
                                    Product = productInfo[1],
                                    MajorVersion = productInfo[2]
                                };
                            }
                            else
                            {
                                Console.WriteLine("Ignored argument " + rawArg + ", wrong arguments count or format");
                            }
                        }
                        else if (argName.Equals("themedefault"))
                        {
                            buildArgs.DefaultThemeName = argValue;
                        }
                        else
                        {
                            // Unknown /p: names are reported but do not make parsing fail.
                            Console.WriteLine("Ignored argument: " + rawArg);
                        }
                    }
                }
                else
                {
                    if (!skipUnrecognized)
                        Console.WriteLine("Ignored argument: " + rawArg);

                    skipUnrecognized = false;
                }
            }

            // The outcome depends only on IsValid, so ignored or unknown arguments never cause
            // failure here.
            return buildArgs.IsValid();
        }
        


    }
}
