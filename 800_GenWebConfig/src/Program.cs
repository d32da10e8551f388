/*
 * Reads a web.config template, fills its {DataStores} placeholder with <add key=... value=... />
 * entries describing two database connections named GAM and Default, and writes the result to an
 * output file. Main first calls ParseArgs, which walks the command-line options into two DataStore
 * values and stores them, together with the template and output paths, in the static fields. Main
 * then reads those fields to build the entries. Options prefixed -gam_ fill the GAM connection;
 * when none of them is given, GAM takes a copy of every field of the Default connection.
 * GetDbmsName turns the numeric DBMS code into the name written for each connection, and user
 * names and passwords go through TwoFishHelper unless they already end in "==". The exit code
 * tells which stage stopped the run.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace GenWebConfig
{
    static class Program
    {
        /// <summary>
        /// Path of the template, relative to the working directory unless absolute; ParseArgs
        /// replaces it when -tempalte_file is given.
        /// </summary>
        static string TemplateFilePath = "Template.web.config";
        /// <summary>
        /// Null until ParseArgs assigns it; Main reads it through .Value only after ParseArgs has
        /// run.
        /// </summary>
        static DataStore? Default = null;
        /// <summary>
        /// Settings written under the Connection-GAM- keys; ParseArgs always assigns it, either
        /// from -gam_ options or as a copy of Default.
        /// </summary>
        static DataStore? Gam = null;
        /// <summary>
        /// Set only by the -output option; there is no default, so it stays null when that option
        /// is missing.
        /// </summary>
        static string OutputPath;
        /// <summary>
        /// Options recognised by ParseArgs: the StringValue attribute holds the exact text each
        /// argument is compared with, and every member's value is a distinct power of two, so
        /// several can be OR-ed into one mask.
        /// </summary>
        internal enum CmdLineCommands
        {
            [StringValue("-tempalte_file")]
            TempalteFile = 0x00000001,
            [StringValue("-dbms")]
            DbmsCode = 0x00000002,
            [StringValue("-srv_host")]
            ServerHost = 0x00000004,
            [StringValue("-srv_port")]
            ServerPort = 0x00000008,
            [StringValue("-db_name")]
            DBName = 0x00000010,
            [StringValue("-conn_string_additional_args")]
            AdditionalConnectionStringParameters = 0x00000020,
            [StringValue("-use_nt_sec")]
            UseNTSecurity = 0x00000040,
            [StringValue("-db_user")]
            DBUser = 0x00000080,
            [StringValue("-db_pass")]
            DBPassword = 0x00000100,
            [StringValue("-informix_srv")]
            InformixServerInstance = 0x00000200,
            [StringValue("-output")]
            GeneratedFilePath = 0x00000400,
            [StringValue("-gam_dbms")]
            GamDbmsCode = 0x00000800,
            [StringValue("-gam_srv_host")]
            GamServerHost = 0x00001000,
            [StringValue("-gam_srv_port")]
            GamServerPort = 0x00002000,
            [StringValue("-gam_db_name")]
            GamDBName = 0x00004000,
            [StringValue("-gam_conn_string_additional_args")]
            GamAdditionalConnectionStringParameters = 0x00008000,
            [StringValue("-gam_use_nt_sec")]
            GamUseNTSecurity = 0x00010000,
            [StringValue("-gam_db_user")]
            GamDBUser = 0x00020000,
            [StringValue("-gam_db_pass")]
            GamDBPassword = 0x00040000,
            [StringValue("-gam_informix_srv")]
            GamInformixServerInstance = 0x00080000,
        }

        /// <summary>
        /// Numeric DBMS codes for -dbms and -gam_dbms; ParseArgs stores the raw number, and
        /// GetDbmsName maps only some of these to a name, so 9 (DB2400) falls to the default and
        /// yields "sqlserver".
        /// </summary>
        internal enum DbmsCodes
        {
            DBFCDX = 1,
            DBFIDX = 2,
            ACCESS = 3,
            AS400 = 4,
            DB2Common = 5,
            Oracle = 7,
            DB2400 = 9,
            Informix = 11,
            SQLServer = 12,
            POSTGRESQL = 15,
            ADOCE = 16,
            SQLCE = 17,
            MySQL = 18
        }

        /// <summary>
        /// Exit codes: -1 when no arguments are given, -2 when the template cannot be read, -3 when
        /// the output cannot be written, -4 for any other exception while building the entries, and
        /// 0 otherwise.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // With a null or empty argument array nothing is read or written.
            if (args != null && args.Length > 0)
            {
                string errorMsg;
                // ParseArgs fills the static fields; when it returns false, errorMsg holds the
                // first problem it met and no output file is produced.
                if (!Program.ParseArgs(args, out errorMsg))
                {
                    Program.PrintUsage(errorMsg);
                }
                else
                {
                    try
                    {
                        string data = string.Empty;
                        try
                        {
                            // The whole template is read into memory; a missing or locked file
                            // throws here and the run ends with -2. StreamReader picks the
                            // encoding from a byte order mark and reads UTF-8 otherwise.
                            using (StreamReader sr = new StreamReader(Program.TemplateFilePath))
                                data = sr.ReadToEnd();
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(string.Format("Excepcion capturada al intentar leer el archivo template {0}: {1}.\nStackTrace:",
                                Program.TemplateFilePath, ex.Message, ex.StackTrace));
                            return -2;
                        }

                        // Collects every entry in order. Each entry ends with "\r\n\t", so
                        // consecutive entries land on separate lines, each after a tab.
                        StringBuilder sb = new StringBuilder();
                        string dbms = string.Empty;
                        string encryptedUserID = string.Empty;
                        string encryptedPassword = string.Empty;

                        //Append GAM DataStore config
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "DataStore1","GAM"));
	                    // DataStore1 names GAM and DataStore2 names Default; these two entries
	                    // come before all the connection keys.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "DataStore2","Default"));
	
	                    // ParseArgs has assigned Gam before Main gets here, so .Value holds the
	                    // parsed struct. For example, with no -gam_ options and "-dbms 18", the
	                    // GAM copy has code 18 and this writes value="mysql".
	                    dbms=Program.GetDbmsName(Program.Gam.Value.DbmsCode);
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-DBMS", dbms));
	
	                    // A port of 0, which is what an unset port holds, or a negative port
	                    // leaves out the Port key entirely. With "-gam_srv_port 5432" the entry
	                    // carries value="5432".
	                    if (Program.Gam.Value.ServerPort > 0)
	                    {
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-GAM-Port",
			                    Program.Gam.Value.ServerPort));
	                    }

	                    // LockTimeout 0, LockRetryCount 10 and, further down, TrnInt 1 are fixed
	                    // values that no option can change.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-LockTimeout", "0"));
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-LockRetryCount", "10"));

	                    // When no host option was given ServerHost is null, and string.Format
	                    // renders null as an empty string, so value="" is written.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-Datasource", Program.Gam.Value.ServerHost));

	                    // A user name is joined with a checksum of length getCheckSumLength()
	                    // computed from it, then passed to TwoFishHelper.Encrypt64 with the key
	                    // from GetServerKey. A name that already ends in "==" skips this and is
	                    // written as given.
	                    if (!string.IsNullOrEmpty(Program.Gam.Value.ServerUser) &&
			                    !Program.Gam.Value.ServerUser.EndsWith("=="))
	                    {
		                    encryptedUserID =
			                    TwoFishHelper.Encrypt64(Program.Gam.Value.ServerUser +
				                    TwoFishHelper.CheckSum(Program.Gam.Value.ServerUser,
					                    TwoFishHelper.getCheckSumLength()),
				                    TwoFishHelper.GetServerKey());
	                    }
	                    else
	                    {
		                    // Null or empty becomes empty; a value ending in "==" is kept
		                    // unchanged.
		                    encryptedUserID =
			                    (string.IsNullOrEmpty(Program.Gam.Value.ServerUser)?
				                    string.Empty :
				                    Program.Gam.Value.ServerUser);
	                    }

	                    // The User key is left out when the result is empty, that is when no user
	                    // name was given.
	                    if (!string.IsNullOrEmpty(encryptedUserID))
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-GAM-User", encryptedUserID));
	
	                    encryptedUserID=string.Empty;
	                    // The password follows the same rule as the user name: checksum appended,
	                    // then Encrypt64, unless it is empty or already ends in "==".
	                    if (!string.IsNullOrEmpty(Program.Gam.Value.ServerPass) &&
			                    !Program.Gam.Value.ServerPass.EndsWith("=="))
	                    {
		                    encryptedPassword =
			                    TwoFishHelper.Encrypt64(Program.Gam.Value.ServerPass +
				                    TwoFishHelper.CheckSum(Program.Gam.Value.ServerPass,
					                    TwoFishHelper.getCheckSumLength()),
				                    TwoFishHelper.GetServerKey());
	                    }
	                    else
	                    {
		                    encryptedPassword =
			                    (string.IsNullOrEmpty(Program.Gam.Value.ServerPass)?
				                    string.Empty :
				                    Program.Gam.Value.ServerPass);
	                    }

	                    // No Password key is written when no password was given.
	                    if (!string.IsNullOrEmpty(encryptedPassword))
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-GAM-Password", encryptedPassword));

	                    encryptedPassword=string.Empty;

	                    // A missing database name is written as an empty value, as with the host.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-DB", Program.Gam.Value.DbName));
	                    // The options string carries only the integrated security setting:
	                    // ";Integrated Security=yes;" when the matching use_nt_sec option was
	                    // seen, ";Integrated Security=no;" otherwise.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-Opts",
		                    string.Format(";Integrated Security={0};",
			                    (Program.Gam.Value.UseNetSecurity?"yes":"no"))));
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-GAM-TrnInt", "1"));
	
	                    // The Default connection repeats the GAM steps under the
	                    // Connection-Default- prefix, using the values from the options without
	                    // the -gam_ prefix.
	                    dbms=Program.GetDbmsName(Program.Default.Value.DbmsCode);
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-DBMS", dbms));
	
	                    // Same rule as for GAM: only a positive port produces a Port key.
	                    if (Program.Default.Value.ServerPort > 0)
	                    {
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-Default-Port",
			                    Program.Default.Value.ServerPort));
	                    }

	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-LockTimeout", "0"));
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-LockRetryCount", "10"));

	                    // A null host again renders as an empty value.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-Datasource", Program.Default.Value.ServerHost));

	                    // Same encryption rule as the GAM user name, applied to the Default user
	                    // name.
	                    if (!string.IsNullOrEmpty(Program.Default.Value.ServerUser) &&
			                    !Program.Default.Value.ServerUser.EndsWith("=="))
	                    {
		                    encryptedUserID =
			                    TwoFishHelper.Encrypt64(Program.Default.Value.ServerUser +
				                    TwoFishHelper.CheckSum(Program.Default.Value.ServerUser,
					                    TwoFishHelper.getCheckSumLength()),
				                    TwoFishHelper.GetServerKey());
	                    }
	                    else
	                    {
		                    encryptedUserID =
			                    (string.IsNullOrEmpty(Program.Default.Value.ServerUser)?
				                    string.Empty :
				                    Program.Default.Value.ServerUser);
	                    }

	                    if (!string.IsNullOrEmpty(encryptedUserID))
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-Default-User", encryptedUserID));
	
	                    encryptedUserID=string.Empty;
	                    // Same encryption rule as the GAM password, applied to the Default
	                    // password.
	                    if (!string.IsNullOrEmpty(Program.Default.Value.ServerPass) &&
			                    !Program.Default.Value.ServerPass.EndsWith("=="))
	                    {
		                    encryptedPassword =
			                    TwoFishHelper.Encrypt64(Program.Default.Value.ServerPass +
				                    TwoFishHelper.CheckSum(Program.Default.Value.ServerPass,
					                    TwoFishHelper.getCheckSumLength()),
				                    TwoFishHelper.GetServerKey());
	                    }
	                    else
	                    {
		                    encryptedPassword =
			                    (string.IsNullOrEmpty(Program.Default.Value.ServerPass)?
				                    string.Empty :
				                    Program.Default.Value.ServerPass);
	                    }

	                    if (!string.IsNullOrEmpty(encryptedPassword))
		                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
			                    "Connection-Default-Password", encryptedPassword));

	                    encryptedPassword=string.Empty;

	                    // A missing database name gives an empty value here as well.
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-DB", Program.Default.Value.DbName));
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-Opts",
		                    string.Format(";Integrated Security={0};",
			                    (Program.Default.Value.UseNetSecurity?"yes":"no"))));
	                    sb.Append(string.Format("<add key=\"{0}\" value=\"{1}\" />\r\n\t",
		                    "Connection-Default-TrnInt", "1"));

                        // Replace substitutes every occurrence of the exact text {DataStores}. If
                        // the template lacks it, the output is a copy of the template.
                        data = data.Replace("{DataStores}", sb.ToString());
                        // Any existing output file is removed first. This sits outside the inner
                        // try, so a failing Delete is caught by the outer handler and yields -4
                        // rather than -3.
                        if (File.Exists(Program.OutputPath))
                            File.Delete(Program.OutputPath);
                        try
                        {
                            // Without -output, OutputPath is null: File.Exists returns false for
                            // null and the StreamWriter constructor throws, so this catch returns
                            // -3. StreamWriter writes UTF-8 by default.
                            using (StreamWriter sw = new StreamWriter(Program.OutputPath))
                                sw.Write(data);
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(string.Format("Excepcion capturada al intentar escribir en el archivo de salida {0}: {1}.\nStackTrace:",
                                Program.OutputPath, ex.Message, ex.StackTrace));
                            return -3;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches anything thrown while building the entries, such as an exception
                        // from TwoFishHelper, and also a failing Delete.
                        System.Console.WriteLine(string.Format("Excepcion capturada al configurar el template: {0}\nStackTrace: {1}",
                            ex.Message, ex.StackTrace));
                        return -4;
                    }
                }
            }
            else
            {
                return -1;
            }
            // Reached after a successful write, and also after PrintUsage when parsing returned
            // false.
            return 0;
        }

        private static void PrintUsage(string errorMsg)
        {
        }

        /// <summary>
        /// Walks the arguments once from left to right. An option that takes a value reads the next
        /// argument by advancing i itself. When a value is missing or malformed it sets errorMsg,
        /// returns false and stops at that point. Default and Gam are assigned even then. A
        /// repeated option overwrites the earlier value.
        /// </summary>
        private static bool ParseArgs(string[] args, out string errorMsg)
        {
            UInt32 flags = 0x00000000;
            bool ret = true;
            errorMsg = string.Empty;
            // ds collects the plain options and gamDs the -gam_ ones. Both start with null
            // strings, code 0, port 0 and false.
            DataStore ds = new DataStore();
            DataStore gamDs = new DataStore();
            // Any -gam_ option sets this; it decides at the end whether GAM gets its own values or
            // a copy of Default.
            bool gamDsSpecified = false;

            // The loop ends at the first error because ret turns false. An argument that matches
            // no option is passed over, so "-foo -dbms 12" still reads 12.
            for (int i = 0; i < args.Length && ret != false; ++i)
            {
                // String == compares ordinally and with case, so "-DBMS" matches no option.
                if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.AdditionalConnectionStringParameters))
                {
                    flags |= 0x00000020;
                    // Moves i onto the value, and the loop's own ++i then steps past it. For
                    // "-db_name Sales -dbms 12": i=0 matches, i becomes 1 to read "Sales", and the
                    // next pass starts at 2.
                    ++i;
                    if (i < args.Length)
                    {
                        ds.AdditionalConnectionArgs = args[i];
                    }
                    else
                    {
                        errorMsg = "Expected additional connection arguments, but end of arguments was found.";
                        ret = false;
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.DbmsCode))
                {
                    flags |= 0x00000002;
                    ++i;
                    if (i < args.Length)
                    {
                        int num;
                        // Any int is accepted, including negatives or codes GetDbmsName does not
                        // list; "abc" fails and ends parsing.
                        if (Int32.TryParse(args[i], out num))
                        {
                            ds.DbmsCode = num;
                        }
                        else
                        {
                            ret = false;
                            errorMsg = string.Format("Invalid format for argument {0}. The given DBMS code is incorrect, must be a number.",
                                (string)EnumStringValue.GetStringValue(CmdLineCommands.DbmsCode));
                        }
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS code, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.DBName))
                {
                    flags |= 0x00000010;
                    ++i;
                    if (i < args.Length)
                    {
                        ds.DbName = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database name, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.DBPassword))
                {
                    flags |= 0x00000100;
                    ++i;
                    if (i < args.Length)
                    {
                        ds.ServerPass = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database user password, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.DBUser))
                {
                    flags |= 0x00000080;
                    ++i;
                    if (i < args.Length)
                    {
                        ds.ServerUser = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database user name, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.ServerHost))
                {
                    flags |= 0x00000004;
                    ++i;
                    if (i < args.Length)
                    {
                        ds.ServerHost = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS server host, but end of arguments was found";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.ServerPort))
                {
                    flags |= 0x00000008;
                    ++i;
                    if (i < args.Length)
                    {
                        short psh;
                        // Int16 allows -32768 to 32767, so "70000" fails and ends parsing. A
                        // negative port parses, but Main writes no Port key for it.
                        if (Int16.TryParse(args[i], out psh))
                            ds.ServerPort = psh;
                        else
                        {
                            ret = false;
                            errorMsg = string.Format("Invalid format for argument {0}. The given port must be a short number.",
                                (string)EnumStringValue.GetStringValue(CmdLineCommands.ServerPort));
                        }
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS server port, but end of arguments was found";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.UseNTSecurity))
                {
                    // A flag option takes no value, so i is not advanced.
                    flags |= 0x00000040;
                    ds.UseNetSecurity = true;
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamAdditionalConnectionStringParameters))
                {
                    // Any single -gam_ option, even only -gam_use_nt_sec, prevents copying from
                    // Default. The GAM fields it does not set keep their defaults, giving DBMS
                    // "sqlserver", no port, no user and no password.
                    gamDsSpecified = true;
                    flags |= 0x00000020;
                    ++i;
                    if (i < args.Length)
                    {
                        gamDs.AdditionalConnectionArgs = args[i];
                    }
                    else
                    {
                        errorMsg = "Expected additional connection arguments, but end of arguments was found.";
                        ret = false;
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamDbmsCode))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000002;
                    ++i;
                    if (i < args.Length)
                    {
                        int num;
                        if (Int32.TryParse(args[i], out num))
                        {
                            gamDs.DbmsCode = num;
                        }
                        else
                        {
                            ret = false;
                            errorMsg = string.Format("Invalid format for argument {0}. The given DBMS code is incorrect, must be a number.",
                                (string)EnumStringValue.GetStringValue(CmdLineCommands.DbmsCode));
                        }
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS code, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamDBName))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000010;
                    ++i;
                    if (i < args.Length)
                    {
                        gamDs.DbName = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database name, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamDBPassword))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000100;
                    ++i;
                    if (i < args.Length)
                    {
                        gamDs.ServerPass = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database user password, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamDBUser))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000080;
                    ++i;
                    if (i < args.Length)
                    {
                        gamDs.ServerUser = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected database user name, but end of arguments was found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamServerHost))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000004;
                    ++i;
                    if (i < args.Length)
                    {
                        gamDs.ServerHost = args[i];
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS server host, but end of arguments was found";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamServerPort))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000008;
                    ++i;
                    if (i < args.Length)
                    {
                        short psh;
                        if (Int16.TryParse(args[i], out psh))
                            gamDs.ServerPort = psh;
                        else
                        {
                            ret = false;
                            errorMsg = string.Format("Invalid format for argument {0}. The given port must be a short number.",
                                (string)EnumStringValue.GetStringValue(CmdLineCommands.ServerPort));
                        }
                    }
                    else
                    {
                        ret = false;
                        errorMsg = "Expected DBMS server port, but end of arguments was found";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GamUseNTSecurity))
                {
                    gamDsSpecified = true;
                    flags |= 0x00000040;
                    gamDs.UseNetSecurity = true;
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.TempalteFile))
                {
                    // Replaces the default Template.web.config path.
                    flags |= 0x00000001;
                    ++i;
                    if (i < args.Length)
                        Program.TemplateFilePath = args[i];
                    else
                    {
                        ret = false;
                        errorMsg = "Expected tempalte file path, but end of arguments found.";
                    }
                }
                else if (args[i] == (string)EnumStringValue.
                    GetStringValue(CmdLineCommands.GeneratedFilePath))
                {
                    flags |= 0x00000400;
                    ++i;
                    // Only this option sets the output path.
                    if (i < args.Length)
                        Program.OutputPath = args[i];
                    else
                    {
                        ret = false;
                        errorMsg = "Expected tempalte file path, but end of arguments found.";
                    }
                }
            }
            // DataStore is a struct, so this stores a copy of ds; later changes to ds would not
            // reach Default.
            Program.Default = ds;

            // Copies every DataStore field when no -gam_ option was given, so both connections get
            // identical entries apart from their key prefixes.
            if (!gamDsSpecified)
            {
                gamDs.AdditionalConnectionArgs = ds.AdditionalConnectionArgs;
                gamDs.DbmsCode = ds.DbmsCode;
                gamDs.DbName = ds.DbName;
                gamDs.InformixServerInstance = ds.InformixServerInstance;
                gamDs.ServerHost = ds.ServerHost;
                gamDs.ServerPass = ds.ServerPass;
                gamDs.ServerPort = ds.ServerPort;
                gamDs.ServerUser = ds.ServerUser;
                gamDs.UseNetSecurity = ds.UseNetSecurity;
            }
            // Both static fields are assigned before returning, whatever ret holds.
            Program.Gam = gamDs;
            return ret;
        }

        /// <summary>
        /// Maps a DBMS code to the name written in the DBMS keys. 7 gives "oracle7", 5 "db2", 4
        /// "as400", 11 "informix", 15 "postgresql", 18 "mysql". 12 and every other code, including
        /// 0 when no -dbms option was given, give "sqlserver".
        /// </summary>
        private static string GetDbmsName(int dbmsCode)
        {
            string dbmsName = string.Empty;
            switch (dbmsCode)
            {
                case 5:
                    dbmsName = "db2";
                    break;
                case 4:
                    dbmsName = "as400";
                    break;
                case 11:
                    dbmsName = "informix";
                    break;
                case 18:
                    dbmsName = "mysql";
                    break;
                case 7:
                    dbmsName = "oracle7";
                    break;
                case 15:
                    dbmsName = "postgresql";
                    break;
                case 12:
                default:
                    dbmsName = "sqlserver";
                    break;
            }

            return dbmsName;
        }
    }

    /// <summary>
    /// Holds one connection's settings. As a value type, assigning it copies all fields.
    /// </summary>
    struct DataStore
    {
        public int DbmsCode;
        public string ServerHost;
        /// <summary>
        /// A short limits the port to the Int16 range that ParseArgs parses with.
        /// </summary>
        public short ServerPort;
        public string DbName;
        public string ServerUser;
        public string ServerPass;
        public string AdditionalConnectionArgs;
        public string InformixServerInstance;
        public bool UseNetSecurity;
    }
}
