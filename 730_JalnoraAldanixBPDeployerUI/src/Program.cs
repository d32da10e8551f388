/*
 * Starts the deployer either as a console batch run or as a Windows Forms wizard, depending on the
 * command line. Main hands the arguments to ParseArguments, which builds a BPDeployConfig from
 * them. That config then goes to BatchDeploy, which drives a PlatformSpecificDeployer and prints
 * its events to the console, or to the ImpactWizard form after being combined with the settings
 * saved in Config.xml. In both modes the command-line config is written back to Config.xml once
 * the run ends. Help text is laid out by FormatOptionLine, which wraps each description into a
 * fixed-width column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Aldanix.BPDeployer.BL;
using Jalnora.Aldanix.BPDeployer.UI.Resources;
using System.IO;
using System.Runtime.InteropServices;

namespace Jalnora.Aldanix.BPDeployer.UI
{
    /// <summary>
    /// Static entry class that holds the process exit codes: 0 for success or help, 1 for bad
    /// arguments, 2 to 4 for batch input problems and 5 for a failed deployment.
    /// </summary>
    class Program
    {
        /// <summary>
        /// FreeConsole from kernel32 detaches the process from its console, so later Console output
        /// no longer reaches the window that started the program.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern int FreeConsole();

        /// <summary>
        /// Printed on both sides of the text of a Step line, which frames each step heading in the
        /// batch output.
        /// </summary>
        private const string SECTION_DELIMITER = "==========";
        /// <summary>
        /// Resolved against the application base directory, not the working directory, so
        /// LoadConfig and SaveConfig use the same file wherever the program is started from.
        /// </summary>
        private const string CONFIG_FILE_NAME = "Config.xml";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // forceConfig holds only what the command line set. It is the object that reaches the
            // deployer or the wizard, and it is the one that is saved.
            BPDeployConfig forceConfig;
            bool printHelp;
            string errorMsg;
            // A false result means an argument was rejected. errorMsg then says why, and Main
            // prints it followed by the usage text.
            if (ParseArguments(args, out forceConfig, out printHelp, out errorMsg))
            {
                // With help requested the try/finally is skipped, so a help run neither loads nor
                // saves the config file.
                if (!printHelp)
                {
                    try
                    {
                        // Batch mode never reads Config.xml. Only the values given on the command
                        // line take part in the deployment.
                        if (forceConfig.NoGui)
                        {
                            // BatchDeploy's return code becomes the process exit code. The finally
                            // block still runs first and saves forceConfig.
                            return BatchDeploy(forceConfig);
                        }
                        else
                        {
                            //load configuration from configuration file
                            BPDeployConfig config = LoadConfig();
                            // The config loaded from the file is passed to
                            // forceConfig.SetNullStringValues. The wizard then gets forceConfig,
                            // not the loaded object.
                            forceConfig.SetNullStringValues(config);

                            //detach the console only if it is a GUI
                            FreeConsole();
                            // Blocks until the wizard window closes. Main then returns 0 whatever
                            // happened inside the wizard.
                            Application.Run(new ImpactWizard(forceConfig));
                        }
                    }
                    finally
                    {
                        // Runs after a batch run, after the wizard closes, and also when an
                        // exception escapes either branch. The exception still propagates once the
                        // save attempt is done.
                        SaveConfig(forceConfig);
                    }
                }
                else
                {
                    PrintHelp();
                }
            }
            else
            {
                // The exit code 1 tells callers that the arguments were rejected before any
                // deployment started.
                Console.WriteLine(errorMsg);
                Console.WriteLine();
                PrintHelp();
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Walks args left to right, setting a field of config for each recognized option. It
        /// returns false on the first unknown option, a misplaced positional argument, or an option
        /// that is missing its value. An option that takes a value consumes the next argument
        /// whatever its text, so a value beginning with '-' is accepted. Repeating an option makes
        /// the last value win.
        /// </summary>
        static bool ParseArguments(string[] args, out BPDeployConfig config, out bool printHelp, out string errorMsg)
        {
            config = new BPDeployConfig();

            //workaround because ServerHost is by default evaluated with '\n\\y', meaning ServerHost IS forced by default
            config.ConnectionConfig.ServerHost = null;

            errorMsg = "";
            printHelp = false;
            // Set on the first error. The loop condition checks it, so parsing stops without
            // reading further arguments.
            bool stop = false;
            for (int i = 0; !stop && i < args.Length; i++)
            {
                //if parameter starts with '-', then this is an option
                if (args[i].StartsWith("-"))
                {
                    // The leading '-' is removed and the rest is lowercased before being compared
                    // with the Messages option names, so the match ignores the case of what the
                    // user typed.
                    string option = args[i].Substring(1).ToLower();
                    if (option == Messages.OptionHelp)
                    {
                        // break ends the loop at once, so any arguments after the help option are
                        // neither read nor validated, and the method still returns true.
                        printHelp = true;
                        break;
                    }
                    else if (option == Messages.OptionNoNewVersion)
                    {
                        config.NoNewVersion = true;
                    }
                    else if (option == Messages.OptionNoAsk)
                    {
                        config.NoAsk = true;
                    }
                    else if (option == Messages.OptionNoGui)
                    {
                        config.NoGui = true;
                    }
                    else if (option == Messages.OptionForceCreateDB)
                    {
                        config.ForceCreateDB = true;
                    }
                    else if (option == Messages.OptionCurrentRuntimeVersion)
                    {
                        // Advance past the option to its value. If nothing follows, i equals
                        // args.Length and args[i - 1] is the option as the user typed it, which
                        // the error message quotes.
                        i++;
                        if (i < args.Length)
                        {
                            config.CurrentWFRuntimeVersion = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionServerHost)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.ServerHost = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionServerPort)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.ServerPort = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionUserId)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.DecUserId = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionUserPwd)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.DecUserPassword = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionDBName)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.DBName = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionDBSchema)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.DBSchema = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionAdditionalConnAttrs)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.AdditionalConnectionAttrs = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionJdbcDriver)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.JdbcDriver = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionJdbcUrl)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.JdbcUrl = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionIfxServerInstance)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.InformixServerInstance = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionClasspath)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.Classpath = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionInterpreter)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.InterpreterPath = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionNetLogLevel)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            // int.TryParse sets netLogLevel to 0 on text that is not a number, so
                            // a bad value quietly becomes 0 and is not an error. The two numeric
                            // options below behave the same way.
                            int netLogLevel = 0;
                            int.TryParse(args[i], out netLogLevel);
                            config.ConnectionConfig.NetLogLevel = netLogLevel;
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionNetLogOutput)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            int netLogOutput = 0;
                            int.TryParse(args[i], out netLogOutput);
                            config.ConnectionConfig.NetLogOutput = netLogOutput;
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionNetLogFile)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            config.ConnectionConfig.NetLogFile = args[i];
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionJdbcLogDetail)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            int jdbcLogDetail = 0;
                            int.TryParse(args[i], out jdbcLogDetail);
                            config.ConnectionConfig.JdbcLogDetail = jdbcLogDetail;
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else if (option == Messages.OptionJdbcLogFile)
                    {
                        i++;
                        if (i < args.Length)
                        {
                            // Giving a JDBC log file path also turns JDBC logging on, so no
                            // separate switch is needed.
                            config.ConnectionConfig.JdbcLogFilePath = args[i];
                            config.ConnectionConfig.JdbcLogEnabled = true;
                        }
                        else
                        {
                            stop = true;
                            errorMsg = string.Format(Messages.OptionRequiresParameter, args[i - 1]);
                        }
                    }
                    else
                    {
                        // The whole argument, with its dash and original case, goes into the
                        // message.
                        stop = true;
                        errorMsg = string.Format(Messages.InvalidOption, args[i]);
                    }
                }
                //parameter does not start with '-' so we assume it is the export path. if it is the last argument, it is the path
                else if (i == args.Length - 1)
                {
                    // The export path is accepted only in the final position. With three
                    // arguments, a non-option at index 2 becomes ExportPath, while one at index 0
                    // or 1 is rejected. A final argument that was taken as an option's value never
                    // reaches this branch.
                    config.ExportPath = args[i];
                }
                //parameter does not start with '-' but is not the last parameter... invalid param
                else
                {
                    stop = true;
                    errorMsg = string.Format(Messages.InvalidOption, args[i]);
                }
            }

            // Runs after the loop even on error or help, so the custom-driver flag always matches
            // whether JdbcUrl is non-null at the end of parsing.
            config.ConnectionConfig.UseCustomJdbcDriver = (config.ConnectionConfig.JdbcUrl != null);

            return !stop;
        }

        /// <summary>
        /// The checks run in a fixed order. A missing path returns 2, a path that is neither a file
        /// nor a directory returns 3, an unrecognized deploy file returns 4, and a failed Deploy
        /// returns 5. Only the first check that fails is reported.
        /// </summary>
        static int BatchDeploy(BPDeployConfig config)
        {
            // ExportPath stays null unless ParseArguments saw a final positional argument.
            if (config.ExportPath == null)
            {
                Console.WriteLine(Messages.MustProvideDeployFile);
                Console.WriteLine();
                Console.WriteLine(Messages.Usage);
                return 2;
            }
            else if (!File.Exists(config.ExportPath) && !Directory.Exists(config.ExportPath))
            {
                // Printed as an Error line, so it gets the same error prefix as messages coming
                // from the deployer.
                PrintFormattedLine(new LineEventArgs(LineEventType.Error, string.Format(Messages.FileDoesNotExist, config.ExportPath)));
                return 3;
            }
            else
            {
                //get deserializer by analyzing deploy file
                PlatformSpecificDeployer deployer = null;
                // DeployerFactory examines the export path to pick the platform deployer and
                // reports the DBMS type and version. These are copied into the connection config
                // before Deploy is called. Only InvalidDeployFileException is turned into an exit
                // code here; any other exception goes up to Main.
                try
                {
                    int dbmsType;
                    string dbmsVersion;
                    DeployerFactory.GetDeployer(config.ExportPath, out deployer, out dbmsType, out dbmsVersion);
                    config.ConnectionConfig.DbmsType = dbmsType;
                    config.ConnectionConfig.DbmsVersion = dbmsVersion;
                }
                catch (InvalidDeployFileException)
                {
                    PrintFormattedLine(new LineEventArgs(LineEventType.Error, string.Format(Messages.InvalidDeployFile, config.ExportPath)));
                    return 4;
                }
                // Both handlers are attached before Deploy starts, so every output line and every
                // reorganization question during the run reaches the console.
                deployer.BeforeReorganization += deployer_BeforeReorganization;
                deployer.OutputLine += deployer_OutputLine;

                // Deploy receives the same config that was given the DBMS details above.
                if (!deployer.Deploy(config))
                {
                    return 5;
                }
            }
            return 0;
        }

        private static void deployer_OutputLine(LineEventArgs args)
        {
            PrintFormattedLine(args);
        }

        /// <summary>
        /// Asks on the console whether the reorganization or table creation may go ahead and
        /// records the answer in args.Cancel. The question is repeated until the trimmed reply
        /// exactly equals Messages.YesKey or Messages.NoKey, using a case-sensitive comparison.
        /// Only the NoKey reply sets Cancel to true.
        /// </summary>
        private static void deployer_BeforeReorganization(ReorganizationCancelEventArgs args)
        {
            Console.WriteLine();
            bool ok = false;
            while (!ok)
            {
                // The question text depends on whether the deployer reports that tables must be
                // created or that existing ones need reorganizing.
                string msg = args.CreateTables ? Messages.CreateTablesNeededConfirm : Messages.ReorgNeededConfirm;
                Console.Write(msg + " (" + Messages.YesKey + "/" + Messages.NoKey + "): ");
                string response = Console.ReadLine();

                ok = response.Trim() == Messages.YesKey || response.Trim() == Messages.NoKey;
                if (ok)
                    args.Cancel = response.Trim() == Messages.NoKey;
            }
        }
        /// <summary>
        /// Turns a deployer event into one console line according to its type. Info text is printed
        /// as is, Warning and Error get a prefix, and a Step heading is framed by the delimiter.
        /// For example, a Step line "X" prints as the delimiter, X, the Started text and the
        /// delimiter again. A StepDone line is followed by the Success or Failed text, based on
        /// args.Success.
        /// </summary>
        private static void PrintFormattedLine(LineEventArgs args)
        {
            // Starts as the raw line, so a LineEventType value that no case handles is printed
            // unchanged.
            string lineToOutput = args.Line;
            switch (args.Type)
            {
                case LineEventType.Info:
                    lineToOutput = args.Line;
                    break;
                case LineEventType.Warning:
                    lineToOutput = Messages.WarningPrefix + " : " + args.Line;
                    break;
                case LineEventType.Error:
                    lineToOutput = Messages.ErrorPrefix + " : " + args.Line;
                    break;
                case LineEventType.Step:
                    lineToOutput = string.Format("{0} {1} {2} {0}", SECTION_DELIMITER, args.Line, Messages.Started);
                    break;
                case LineEventType.StepDone:
                    lineToOutput = string.Format("{0} {1}", args.Line, args.Success ? Messages.Success : Messages.Failed);
                    break;
            }
            Console.WriteLine(lineToOutput);
        }

        /// <summary>
        /// Builds one help entry: "-" plus the option, padded so the description starts at column
        /// leftMargin, then the description wrapped to lines of at most maxLen characters, each
        /// later line indented by leftMargin spaces. The result ends with a newline. Because the
        /// caller uses Console.WriteLine, a blank line follows each entry.
        /// </summary>
        static string FormatOptionLine(int leftMargin, int maxLen, string option, string line)
        {
            // Splitting on spaces with RemoveEmptyEntries collapses runs of spaces. An empty
            // description leaves no words, so only the padded option label and a newline are
            // returned.
            List<string> words = new List<string>(line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            string margin = new string(' ', leftMargin);
            // The padding is leftMargin minus the option length minus one for the dash. With a
            // margin of 29, "-help" gets 24 spaces and is 29 characters long. Math.Max keeps at
            // least one space when the option is too long for the margin.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("-" + option + new String(' ', Math.Max(1, leftMargin - option.Length - 1)));
            // Counts the characters on the current output line after the margin, including the
            // separating spaces. Comparing it with maxLen decides where the text wraps.
            int totalLen = 0;
            while (words.Count > 0)
            {
                string word = words[0];
                words.RemoveAt(0);
                // Worked case with maxLen 10 and the words "aaaa bbbbb cc": "aaaa" makes the count
                // 4, and its trailing space makes 5. "bbbbb" reaches exactly 10, so the line
                // breaks with no trailing space. "cc" then starts the next line with a count of 2.
                if (word.Length + totalLen <= maxLen)
                {
                    sb.Append(word);
                    totalLen += word.Length;
                    if (words.Count > 0)
                    {
                        // A line filled exactly to maxLen is broken here, before the next word is
                        // read, so no trailing space is added past the column.
                        if (totalLen == maxLen)
                        {
                            totalLen = 0;
                            sb.AppendLine();
                            sb.Append(margin);
                        }
                        else
                        {
                            sb.Append(' ');
                            ++totalLen;
                        }
                    }
                }
                else
                {
                    //split word if its length is bigger than column width
                    if (word.Length > maxLen)
                    {
                        // A word longer than the whole column fills the rest of the current line,
                        // and its remainder is put back in the queue. With maxLen 10 and an empty
                        // line, a 14-character word prints 10 characters here and the other 4 on
                        // the next line.
                        sb.Append(word.Substring(0, maxLen - totalLen));
                        word = word.Substring(maxLen - totalLen);
                    }
                    words.Insert(0, word);
                    totalLen = 0;
                    sb.AppendLine();
                    sb.Append(margin);
                }
            }
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Prints the usage title, one wrapped entry per documented option, and the usage notes.
        /// The descriptions start at column 29 and wrap at 50 characters.
        /// </summary>
        static void PrintHelp()
        {
            // The margin width is fixed, so option labels of 28 characters or more push the
            // description to the right instead of lining up.
            int leftMargin = 29;
            int maxLen = 50;
            Console.WriteLine(Messages.UsageTitle);
            Console.WriteLine();

            Console.WriteLine(FormatOptionLine(leftMargin, maxLen, Messages.OptionHelp, Messages.OptionHelpDesc));

            Console.WriteLine(FormatOptionLine(leftMargin, maxLen, Messages.OptionNoNewVersion, Messages.OptionNoNewVersionDesc));

            Console.WriteLine(FormatOptionLine(leftMargin, maxLen, Messages.OptionNoGui, Messages.OptionNoGuiDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen, Messages.OptionForceCreateDB, Messages.OptionForceCreateDBDesc));
            // Options that take a value print a label made by
            // Messages.FormatOptionCmdWithParamsFormat from the option name and its value
            // placeholder.
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionCurrentRuntimeVersion, Messages.OptionCurrentRuntimeVersionParam),
                    Messages.FormatOptionCurrentRuntimeVersionDesc(Messages.OptionCurrentRuntimeVersionParam)));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen, Messages.OptionNoAsk, Messages.OptionNoAskDesc));

            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionServerHost, Messages.OptionServerHostParam),
                    Messages.OptionServerHostDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionServerPort, Messages.OptionServerPortParam),
                    Messages.OptionServerPortDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionDBName, Messages.OptionDBNameParam),
                    Messages.OptionDBNameDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionDBSchema, Messages.OptionDBSchemaParam),
                    Messages.OptionDBSchemaDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionUserId, Messages.OptionUserIdParam),
                    Messages.OptionUserIdDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionUserPwd, Messages.OptionUserPwdParam),
                    Messages.OptionUserPwdDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionAdditionalConnAttrs, Messages.OptionAdditionalConnAttrsParam),
                    Messages.OptionAdditionalConnAttrsDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionJdbcDriver, Messages.OptionJdbcDriverParam),
                    Messages.OptionJdbcDriverDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionJdbcUrl, Messages.OptionJdbcUrlParam),
                    Messages.OptionJdbcUrlDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionIfxServerInstance, Messages.OptionIfxServerInstanceParam),
                    Messages.OptionIfxServerInstanceDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionInterpreter, Messages.OptionInterpreterParam),
                    Messages.OptionInterpreterDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionClasspath, Messages.OptionClasspathParam),
                    Messages.OptionClasspathDesc));

            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionNetLogLevel, Messages.OptionNetLogLevelParam),
                    Messages.OptionNetLogLevelDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionNetLogFile, Messages.OptionNetLogFileParam),
                    Messages.OptionNetLogFileDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionJdbcLogDetail, Messages.OptionJdbcLogDetailParam),
                    Messages.OptionJdbcLogDetailDesc));
            Console.WriteLine(FormatOptionLine(leftMargin, maxLen,
                    Messages.FormatOptionCmdWithParamsFormat(Messages.OptionJdbcLogFile, Messages.OptionJdbcLogFileParam),
                    Messages.OptionJdbcLogFileDesc));

            Console.WriteLine();
            Console.WriteLine(Messages.UsageNotes);
        }


        /// <summary>
        /// Loads config from a config file, if the file doesn't exists, returns a default config with no server info
        /// </summary>
        private static BPDeployConfig LoadConfig()
        {
            // Created first so that a missing, unreadable or malformed file leaves a default
            // config to return.
            BPDeployConfig config = new BPDeployConfig();
            try
            {
                //load from configurationfile
                config = BPDeployConfig.DeserializeFromXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME));
            }
            catch{}
            return config;
        }

        /// <summary>
        /// Saves config in CONFIG_FILE_NAME
        /// </summary>
        private static void SaveConfig(BPDeployConfig config)
        {
            try
            {
                //serialize user settings
                string configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
                BPDeployConfig.SerializeToXml(config, configFilePath);
            }
            catch { }
        }
    }
}
